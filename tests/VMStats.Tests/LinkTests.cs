/*
 * Checks which address a click on a status-window link hands to xdg-open. A fake xdg-open, put
 * first on PATH, writes its argument to a log file that the test reads back.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace VMStats.Tests {
	public class LinkTests {
		/// <summary>What the click asked xdg-open to open, with a fake xdg-open first on PATH that logs it.</summary>
		private static string opened( Control clicked ) {
			string bin = Path.Combine( Path.GetTempPath(), "vmstats-xdg-" + Guid.NewGuid() );
			string log = Path.Combine( bin, "opened" );
			Directory.CreateDirectory( bin );
			// The script writes to a .part file and renames it, so the log exists only once it is
			// whole and the wait below never reads half a line.
			File.WriteAllText( Path.Combine( bin, "xdg-open" ), "#!/bin/sh\necho \"$1\" > \"" + log + ".part\" && mv \"" + log + ".part\" \"" + log + "\"\n" );
			Process.Start( "chmod", "+x \"" + Path.Combine( bin, "xdg-open" ) + "\"" ).WaitForExit();
			string path = Environment.GetEnvironmentVariable( "PATH" );
			Environment.SetEnvironmentVariable( "PATH", bin + Path.PathSeparator + path );
			try {
				Support.raise( clicked, "OnClick", EventArgs.Empty );
			} finally {
				// PATH is restored even when the click throws, so later tests do not find the fake
				// xdg-open.
				Environment.SetEnvironmentVariable( "PATH", path );
			}
			// xdg-open may start only after the click returns, so this polls for up to ten seconds
			// before failing.
			Assert.True( Support.waitFor( () => File.Exists( log ) ), "xdg-open was not run" );
			return File.ReadAllText( log ).Trim();
		}

		[Fact]
		public void fixItOpensTheApplianceWithATicketElseTheBareAddress() {
			using( StubServer op = new StubServer( "op-appliance/op-appliance.py", "{'login': {'user': 'admin', 'password': 'secret'}}" ) ) {
				Support.writeSettings( op.Url, "admin", "secret" );
				PictureBox fixit = Support.control<PictureBox>( mainForm.getMainForm(), "rightsizerFixit" );
				string prefix = op.Url + "#location=RightSizer&ticket=";
				string url = opened( fixit );
				Assert.StartsWith( prefix, url );
				// Guid.Parse throws on anything that is not a GUID, so this fails the test if the
				// ticket is malformed.
				Guid.Parse( url.Substring( prefix.Length ) );

				Support.writeSettings( op.Url, "admin", "wrong" );
				// With the wrong password no ticket is issued, so the click opens the bare
				// appliance address without the fragment.
				Assert.Equal( op.Url, opened( fixit ) );

				File.Delete( configureTool.getConfigFilePath() ); // no settings: the click opens nothing and throws nothing
				Support.raise( fixit, "OnClick", EventArgs.Empty );
			}
		}

		[Fact]
		public void aVendorLinkOpensItsAddress() {
			Assert.Equal( mainForm.PERFORMANCE_PROBLEMS_URL, opened( Support.control<Button>( mainForm.getMainForm(), "fixItCa" ) ) );
		}
	}
}
