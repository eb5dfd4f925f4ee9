using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Xml.Serialization;
using Xunit;

// the status window is one per program, and the settings folder one per process
[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace VMStats.Tests {
	static class Support {
		/// <summary>Points the settings folder at a new, empty temporary folder, never the user's own.</summary>
		public static void useTemporarySettings() {
			Environment.SetEnvironmentVariable( "XDG_CONFIG_HOME", Path.Combine( Path.GetTempPath(), "vmstats-tests-" + Guid.NewGuid() ) );
		}

		/// <summary>Writes a settings file for the address, as the Configure dialog would.</summary>
		public static configOptions writeSettings( string url, string user, string password ) {
			useTemporarySettings();
			configOptions config = new configOptions { urlAdress = url, serviceAdress = url + "/TrayWebService", userName = user, password = configOptions.encryptString( password ) };
			Directory.CreateDirectory( configureTool.getConfigFolder() );
			using( FileStream file = File.Create( configureTool.getConfigFilePath() ) ) {
				new XmlSerializer( typeof( configOptions ) ).Serialize( file, config );
			}
			return config;
		}

		/// <summary>Drops the status window that an earlier test built, so that getMainForm builds it anew.</summary>
		public static void forgetMainForm() {
			typeof( mainForm ).GetField( "form", BindingFlags.NonPublic | BindingFlags.Static ).SetValue( null, null );
		}

		public static T control<T>( System.Windows.Forms.Control parent, string name ) where T : System.Windows.Forms.Control {
			return (T)parent.Controls.Find( name, true )[0];
		}

		/// <summary>A private field of the owner, such as a component of the status window.</summary>
		public static T field<T>( object owner, string name ) {
			return (T)owner.GetType().GetField( name, BindingFlags.NonPublic | BindingFlags.Instance ).GetValue( owner );
		}

		/// <summary>Raises an event of a control, timer or tray icon through its own On... method, as the framework does.</summary>
		public static void raise( object target, string onEvent, EventArgs e ) {
			target.GetType().GetMethod( onEvent, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance ).Invoke( target, new object[] { e } );
		}

		/// <summary>Waits up to ten seconds for the condition; a throw counts as not yet.</summary>
		public static bool waitFor( Func<bool> condition ) {
			for( int i = 0; i < 100; i++ ) {
				try {
					if( condition() ) {
						return true;
					}
				} catch( Exception ) {
				}
				Thread.Sleep( 100 );
			}
			return false;
		}

		public static int freePort() {
			TcpListener listener = new TcpListener( IPAddress.Loopback, 0 );
			listener.Start();
			int port = ( (IPEndPoint)listener.LocalEndpoint ).Port;
			listener.Stop();
			return port;
		}
	}

	/// <summary>A stand-in server of stubs/ on a free loopback port, serving a JSON file written with ' for ".</summary>
	sealed class StubServer : IDisposable {
		public readonly string Url;
		private readonly Process process;

		public StubServer( string script, string json ) {
			string data = Path.GetTempFileName();
			File.WriteAllText( data, json.Replace( '\'', '"' ) );
			string root = AppDomain.CurrentDomain.BaseDirectory;
			while( !Directory.Exists( Path.Combine( root, "stubs" ) ) ) {
				root = Path.GetDirectoryName( root.TrimEnd( Path.DirectorySeparatorChar ) );
			}
			int port = Support.freePort();
			Url = "http://127.0.0.1:" + port;
			process = Process.Start( new ProcessStartInfo( "python3", string.Format( "\"{0}\" {1} \"{2}\"", Path.Combine( root, "stubs", script ), port, data ) ) { UseShellExecute = false } );
			for( int i = 0; i < 100; i++ ) {
				try {
					new TcpClient( "127.0.0.1", port ).Close();
					return;
				} catch( SocketException ) {
					Thread.Sleep( 100 );
				}
			}
			Dispose();
			throw new TimeoutException( script + " did not start" );
		}

		public void Dispose() {
			if( !process.HasExited ) {
				process.Kill();
			}
		}
	}
}
