using System;
using System.Windows.Forms;

namespace VMStats {
	static class Program {
		/// <summary>
		/// Starts the tray program; the status window hides itself when closed, and Exit in the tray menu ends it.
		/// </summary>
		[STAThread]
		static void Main() {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault( false );
			Application.Run( mainForm.getMainForm() );
		}
	}
}
