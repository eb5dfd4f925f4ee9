/*
 * Drives the Configure dialog through its fields and buttons, then checks the settings file it
 * writes and the address label on the status window. It also checks the number parsing and RTF
 * escaping helpers in configOptions and commonClasses.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace VMStats.Tests {
	public class SettingsTests {
		[Fact]
		public void configureSavesTheSettingsAndTheStatusWindowCollectsWithThem() {
			Support.useTemporarySettings();
			string url = "http://127.0.0.1:" + Support.freePort() + "/";
			configureTool tool = configureTool.getConfigureTool();
			tool.Show();
			tool.urlText.Text = url;
			tool.userText.Text = "admin";
			tool.passwordText.Text = "s3cret";
			tool.maxUtilText.Text = "75";
			tool.saveButton.PerformClick();

			configOptions saved = commonClasses.getConfigOptions( configureTool.getConfigFilePath() );
			Assert.Equal( url, saved.urlAdress );
			Assert.Equal( url.TrimEnd( '/' ) + "/TrayWebService", saved.serviceAdress );
			Assert.Equal( "admin", saved.userName );
			// The password is stored encrypted, and decryptString turns it back into the typed
			// text.
			Assert.NotEqual( "s3cret", saved.password );
			Assert.Equal( "s3cret", configOptions.decryptString( saved.password ) );
			Assert.Equal( "75", saved.maxUtilization );
			Assert.Equal( "Virtual Environment - " + url.Substring( 7 ).TrimEnd( '/' ), Support.control<Label>( mainForm.getMainForm(), "veAddress" ).Text );
			// After a save, getConfigureTool returns a new dialog rather than the one just used.
			Assert.NotSame( tool, configureTool.getConfigureTool() );
		}

		[Fact]
		public void configureRefusesAnEmptyAddressAndWritesNothing() {
			Support.useTemporarySettings();
			configureTool tool = configureTool.getConfigureTool();
			tool.Show();
			// An address of a single space counts as empty.
			tool.urlText.Text = " ";
			tool.saveButton.PerformClick();
			Assert.False( File.Exists( configureTool.getConfigFilePath() ) );
			Assert.NotEqual( "", tool.messageLabel.Text );
			tool.cancelButton.PerformClick();
		}

		[Fact]
		public void parseValueTakesANumberElseTheDefault() {
			Assert.Equal( 45, configOptions.parseValue( "45", configOptions.MAX_UTIL_DEFAULT ) );
			Assert.Equal( configOptions.MAX_UTIL_DEFAULT, configOptions.parseValue( "lots", configOptions.MAX_UTIL_DEFAULT ) );
		}

		[Fact]
		public void string2UnicodeRtfEscapesRtfAndNonAsciiCharacters() {
			Assert.Equal( @"\{a\\b\} \u8364?5", commonClasses.string2UnicodeRtf( "{a\\b} \u20ac5" ) );
		}
	}
}
