/*
 * Shows a single settings dialog whose eight fields are loaded from the settings file. A number
 * whose stored text is missing or not a number shows its default instead. Save rewrites the whole
 * file, keeping the fields the dialog does not show, and then has the status window collect again;
 * Cancel only closes. Closing in any way clears the shared instance, so the next getConfigureTool
 * builds a new form that reads the file again.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace VMStats {
	/// <summary>
	/// The Configure dialog: edits the settings file and has the status window collect again with them.
	/// </summary>
	public class configureTool : Form {
		/// <summary>
		/// The open dialog, or null; getConfigureTool sets it and configureTool_FormClosed clears
		/// it, so a closed form is never handed out again.
		/// </summary>
		private static configureTool tool = null;

		internal TextBox urlText = new TextBox();
		internal TextBox userText = new TextBox();
		internal TextBox passwordText = new TextBox();
		internal TextBox periodText = new TextBox();
		internal TextBox maxUtilText = new TextBox();
		internal TextBox minUtilText = new TextBox();
		internal TextBox latencyText = new TextBox();
		internal TextBox growthText = new TextBox();
		internal Label messageLabel = new Label();
		internal Button saveButton = new Button();
		internal Button cancelButton = new Button();

		private configureTool() {
			configOptions config = currentOptions();
			addRow( 0, "Address (OP, ESX or vCenter)", urlText, config.urlAdress );
			addRow( 1, "User name", userText, config.userName );
			// The stored text is hexadecimal ciphertext; decryptString turns it back into the
			// plain password for editing, and an empty stored value gives an empty box.
			addRow( 2, "Password", passwordText, configOptions.decryptString( config.password ) );
			addRow( 3, "Collection period (ms)", periodText, configOptions.parseValue( config.collectionPeriod, configOptions.PERIOD_DEFAULT ).ToString() );
			addRow( 4, "Max utilization (%)", maxUtilText, configOptions.parseValue( config.maxUtilization, configOptions.MAX_UTIL_DEFAULT ).ToString() );
			addRow( 5, "Min utilization (%)", minUtilText, configOptions.parseValue( config.minUtilization, configOptions.MIN_UTIL_DEFAULT ).ToString() );
			addRow( 6, "Max latency (ms)", latencyText, configOptions.parseValue( config.maxLatency, configOptions.LATENCY_DEFAULT ).ToString() );
			addRow( 7, "Growth capacity (%)", growthText, configOptions.parseValue( config.growthCapacity, configOptions.GROWTH_DEFAULT ).ToString() );
			passwordText.PasswordChar = '*';
			// Rows sit 28 pixels apart from y 12, so the last row (7) ends at 228 and the message
			// line goes just below it.
			messageLabel.SetBounds( 12, 236, 446, 20 );
			messageLabel.ForeColor = Color.Red;
			saveButton.Text = "Save";
			saveButton.SetBounds( 302, 262, 75, 25 );
			saveButton.Click += new EventHandler( saveButton_Click );
			cancelButton.Text = "Cancel";
			cancelButton.SetBounds( 383, 262, 75, 25 );
			cancelButton.Click += new EventHandler( cancelButton_Click );
			Controls.AddRange( new Control[] { messageLabel, saveButton, cancelButton } );
			// Enter triggers Save and Escape triggers Cancel.
			AcceptButton = saveButton;
			CancelButton = cancelButton;
			ClientSize = new Size( 470, 299 );
			Font = new Font( "Tahoma", 8.25F );
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Configure TorvaRa Capacity View";
			FormClosed += new FormClosedEventHandler( configureTool_FormClosed );
		}

		public static configureTool getConfigureTool() {
			if( tool == null ) {
				tool = new configureTool();
			}
			return tool;
		}

		public static string getConfigFolder() {
			return Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.ApplicationData ), "VMStats" );
		}

		public static string getConfigFilePath() {
			return Path.Combine( getConfigFolder(), "config.xml" );
		}

		/// <summary>
		/// Any failure reading the file, such as a first run with no file yet, gives empty
		/// settings. The dialog then opens with blank texts and default numbers, and Save writes a
		/// complete new file.
		/// </summary>
		private static configOptions currentOptions() {
			try {
				return commonClasses.getConfigOptions( getConfigFilePath() );
			} catch( Exception ) {
				return new configOptions();
			}
		}

		/// <summary>
		/// The label sits 3 pixels lower than its box so their texts line up: row 2 puts the box at
		/// y 68 and the label at y 71.
		/// </summary>
		private void addRow( int row, string label, TextBox box, string value ) {
			Label text = new Label();
			text.Text = label;
			text.SetBounds( 12, 15 + row * 28, 200, 20 );
			box.SetBounds( 218, 12 + row * 28, 240, 20 );
			box.Text = value;
			Controls.Add( text );
			Controls.Add( box );
		}

		private void saveButton_Click( object sender, EventArgs e ) {
			string url = urlText.Text.Trim();
			// Only the address is required. The numeric fields are stored as typed, and parseValue
			// later uses the default for any text that is not a whole number.
			if( url.Length == 0 ) {
				messageLabel.Text = "Please enter the address of the OP appliance, ESX host or vCenter.";
				return;
			}
			// daylyUsageCount and lastReportDate stay as the file has them
			configOptions config = currentOptions();
			config.urlAdress = url;
			// Trailing slashes are trimmed first, so an address ending in / and the same address
			// without it give the same service address.
			config.serviceAdress = url.TrimEnd( '/' ) + "/TrayWebService";
			config.userName = userText.Text;
			config.password = configOptions.encryptString( passwordText.Text );
			config.collectionPeriod = periodText.Text;
			config.maxUtilization = maxUtilText.Text;
			config.minUtilization = minUtilText.Text;
			config.maxLatency = latencyText.Text;
			config.growthCapacity = growthText.Text;
			// Creates the settings folder on first save and does nothing when it already exists.
			Directory.CreateDirectory( getConfigFolder() );
			// FileMode.Create truncates an existing file, so the file holds only this
			// serialization.
			using( FileStream file = new FileStream( getConfigFilePath(), FileMode.Create, FileAccess.Write ) ) {
				new XmlSerializer( typeof( configOptions ) ).Serialize( file, config );
			}
			// The using block has already closed the file, so the collection started next sees the
			// saved settings. Close also raises FormClosed, which clears tool.
			Close();
			mainForm.getMainForm().collect();
		}

		private void cancelButton_Click( object sender, EventArgs e ) {
			Close();
		}

		private void configureTool_FormClosed( object sender, FormClosedEventArgs e ) {
			tool = null;
		}
	}
}
