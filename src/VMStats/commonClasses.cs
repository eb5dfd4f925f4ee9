using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using VMStats.TrayWebService;

namespace VMStats {
	/// <summary>
	/// Helpers shared by the status window and the Configure dialog.
	/// </summary>
	public static class commonClasses {
		private const int BORDER_WIDTH = 2;

		/// <summary>The settings in the file; throws when it is missing or unreadable.</summary>
		public static configOptions getConfigOptions( string path ) {
			using( FileStream file = new FileStream( path, FileMode.Open, FileAccess.Read ) ) {
				return (configOptions)new XmlSerializer( typeof( configOptions ) ).Deserialize( file );
			}
		}

		/// <summary>The text made safe inside RTF: \, { and } escaped, each character past ASCII as \uN?.</summary>
		public static string string2UnicodeRtf( string text ) {
			StringBuilder rtf = new StringBuilder();
			foreach( char c in text ?? "" ) {
				if( c == '\\' || c == '{' || c == '}' ) {
					rtf.Append( '\\' ).Append( c );
				} else if( c > 127 ) {
					rtf.Append( "\\u" ).Append( (short)c ).Append( '?' );
				} else {
					rtf.Append( c );
				}
			}
			return rtf.ToString();
		}

		/// <summary>Draws the hover border inside the panel's edge.</summary>
		public static void drawAppBorder( Graphics g, Color color, Panel panel ) {
			using( Pen pen = new Pen( color, BORDER_WIDTH ) ) {
				g.DrawRectangle( pen, borderRectangle( panel ) );
			}
		}

		/// <summary>Paints the hover border over in the panel's back colour.</summary>
		public static void clearAppBorder( Graphics g, Panel panel ) {
			drawAppBorder( g, panel.BackColor, panel );
		}

		private static Rectangle borderRectangle( Panel panel ) {
			Rectangle r = panel.ClientRectangle;
			return new Rectangle( r.X + BORDER_WIDTH / 2, r.Y + BORDER_WIDTH / 2, r.Width - BORDER_WIDTH, r.Height - BORDER_WIDTH );
		}

		/// <summary>Opens the address in the browser. Where the platform is Unix it runs xdg-open itself,
		/// since Mono's shell-execute for an address never reaches xdg-open and throws instead.</summary>
		public static void openUrl( string url ) {
			if( Environment.OSVersion.Platform == PlatformID.Unix ) {
				Process.Start( "xdg-open", url );
			} else {
				Process.Start( url );
			}
		}

		/// <summary>The OP appliance's statistic, asked with the settings' login.</summary>
		public static webServiceStatisticDto getStatistic( configOptions config ) {
			getStatisticRequest request = new getStatisticRequest( new getStatisticBody { login = config.userName, password = configOptions.decryptString( config.password ) } );
			return ( (TrayWebService.TrayWebService)new TrayWebServiceClient( config.serviceAdress ) ).getStatistic( request ).body.@return;
		}

		/// <summary>An auto-login ticket of the OP appliance for the location, or null where it gives none.</summary>
		public static ticketDto getTicket( string remoteLocation ) {
			configOptions config = getConfigOptions( configureTool.getConfigFilePath() );
			getTicketRequest request = new getTicketRequest( new getTicketBody { login = config.userName, password = configOptions.decryptString( config.password ), location = remoteLocation } );
			return ( (TrayWebService.TrayWebService)new TrayWebServiceClient( config.serviceAdress ) ).getTicket( request ).body.@return;
		}
	}
}
