/*
 * Drives the status window through its tray icon, timer, menu and panels by raising their events
 * directly. The tests check that the window toggles and use is counted, how the tray alert cycle
 * depends on the window being visible, that a tick survives a statistic cleared mid-way, the hover
 * frame of a panel, and leaving through the tray menu.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VMStats.Tests {
	public class StatusWindowTests {
		private static readonly MouseEventArgs LEFT_CLICK = new MouseEventArgs( MouseButtons.Left, 1, 0, 0, 0 );

		[Fact]
		public void aLeftClickOnTheTrayIconTogglesTheWindowAndCountsTheUse() {
			// Nothing listens on this free port, so the window has no appliance to collect from.
			Support.writeSettings( "http://127.0.0.1:" + Support.freePort(), "admin", "secret" );
			Support.forgetMainForm();
			mainForm form = mainForm.getMainForm();
			NotifyIcon tray = Support.field<NotifyIcon>( form, "notifyIconMainForm" );
			Support.raise( tray, "OnMouseClick", new MouseEventArgs( MouseButtons.Right, 1, 0, 0, 0 ) );
			Assert.False( form.Visible );
			// A right click neither shows the window nor counts a use, so the count stays unset.
			Assert.Null( commonClasses.getConfigOptions( configureTool.getConfigFilePath() ).daylyUsageCount );

			Support.raise( tray, "OnMouseClick", LEFT_CLICK );
			Assert.True( form.Visible );
			Assert.Equal( "1", commonClasses.getConfigOptions( configureTool.getConfigFilePath() ).daylyUsageCount );
			Support.raise( tray, "OnMouseClick", LEFT_CLICK );
			Assert.False( form.Visible );

			Support.field<ToolStripMenuItem>( form, "viewChartsItem" ).PerformClick();
			Assert.True( form.Visible );
			form.Hide();
		}

		[Fact]
		public void aWorseStatisticPutsTheAlertIntoTheTrayCycleOnlyWhileTheWindowIsHidden() {
			// Only the disk latency problem is set; every other section is empty.
			string data = "{'login': {'user': 'admin', 'password': 'secret'}, 'virtualEnvironmentDto': {'hosts': 8}," +
				"'capacityView': {'performanceProblems': {'vmsWithHighDiskIoLatency': 3}, 'overAllocatedResources': {}, 'availableCapacity': {'growthRemaining': 0.5}}," +
				"'rightsizerDto': {}, 'wastefinderDto': {}}";
			using( StubServer op = new StubServer( "op-appliance/op-appliance.py", data ) ) {
				Support.writeSettings( op.Url, "admin", "secret" );
				Support.forgetMainForm();
				mainForm form = mainForm.getMainForm(); // collects at once; the indicators before are all clear
				form.Show();
				form.Close(); // to the tray, as a user closes the window after the start
				Timer mainTimer = Support.field<Timer>( form, "mainTimer" );
				List<Icon> iconCycle = Support.field<List<Icon>>( form, "iconList" );
				// Ticks repeat until the hosts label shows the collected statistic, which the
				// background collection fills in.
				Assert.True( Support.waitFor( () => {
					Support.raise( mainTimer, "OnTick", EventArgs.Empty );
					return Support.control<Label>( form, "hostsCount" ).Text == "8 Hosts";
				} ) );
				Assert.Single( iconCycle ); // bt_alert; the applets are normal

				// Once the indicators are reset and the window is visible, a tick leaves the cycle
				// empty.
				form.resetVirtualEnvironmentPanel();
				form.Show();
				Support.raise( mainTimer, "OnTick", EventArgs.Empty );
				Assert.Empty( iconCycle );
				form.Hide();
			}
		}

		[Fact]
		public void aCollectionThatClearsTheStatisticWhileATickReadsItLeavesTheTickWhole() {
			using( StubServer op = new StubServer( "op-appliance/op-appliance.py", OpApplianceTests.data( "ready" ) ) ) {
				Support.writeSettings( op.Url, "admin", "secret" );
				Support.forgetMainForm();
				mainForm form = mainForm.getMainForm();
				Timer mainTimer = Support.field<Timer>( form, "mainTimer" );
				Assert.True( Support.waitFor( () => {
					Support.raise( mainTimer, "OnTick", EventArgs.Empty );
					return Support.control<Label>( form, "hostsCount" ).Text == "8 Hosts";
				} ) );
				// the next collection starts, on its own thread, while the tick is between its panels
				bool cleared = false;
				// The handler runs when a refresh removes the old rightsizer details, which
				// happens in the middle of a tick. It nulls the static statistic there to act like
				// a collection starting. The tick must still end without an exception, and cleared
				// proves that the handler ran.
				ControlEventHandler collectionStarts = ( sender, e ) => {
					typeof( mainForm ).GetField( "webStatisticDto", BindingFlags.NonPublic | BindingFlags.Static ).SetValue( null, null );
					cleared = true;
				};
				Panel rightsizerDetail = Support.control<Panel>( form, "rightsizerDetail" );
				rightsizerDetail.ControlRemoved += collectionStarts;
				try {
					Support.raise( mainTimer, "OnTick", EventArgs.Empty );
				} finally {
					rightsizerDetail.ControlRemoved -= collectionStarts;
				}
				Assert.True( cleared );
			}
		}

		[Fact]
		public void theRightsizerPanelIsFramedGreenWhileTheMouseIsOverIt() {
			Panel panel = Support.control<Panel>( mainForm.getMainForm(), "rightsizerPanel" );
			Support.raise( panel, "OnMouseEnter", EventArgs.Empty );
			Assert.Equal( Color.Green.ToArgb(), borderColor( panel ) );
			// The cursor is placed 20 pixels above the panel before the leave event, so it really
			// is outside when the event runs.
			Cursor.Position = panel.PointToScreen( new Point( panel.Width / 2, -20 ) );
			Support.raise( panel, "OnMouseLeave", EventArgs.Empty );
			Assert.Equal( panel.BackColor.ToArgb(), borderColor( panel ) );
		}

		/// <summary>
		/// Draws the panel and samples one pixel just inside its left edge at half height, for
		/// example (1, 40) for a panel 80 pixels high. That pixel lies on the frame.
		/// </summary>
		private static int borderColor( Panel panel ) {
			using( Bitmap picture = new Bitmap( panel.Width, panel.Height ) ) {
				panel.DrawToBitmap( picture, new Rectangle( Point.Empty, panel.Size ) );
				return picture.GetPixel( 1, panel.Height / 2 ).ToArgb();
			}
		}

		[Fact]
		public void exitFromTheTrayMenuHidesTheIconAndEndsTheMessageLoop() {
			Support.useTemporarySettings();
			Support.forgetMainForm();
			mainForm form = mainForm.getMainForm();
			bool stuck = false;
			// Once the message loop is running, after 100 ms, this timer clicks the exit item. If
			// the loop is still running after 10 seconds, the second timer marks the test stuck
			// and ends the loop itself.
			Timer exit = new Timer { Interval = 100 };
			exit.Tick += ( sender, e ) => { exit.Stop(); Support.field<ToolStripMenuItem>( form, "turnOffItem" ).PerformClick(); };
			Timer giveUp = new Timer { Interval = 10000 };
			giveUp.Tick += ( sender, e ) => { stuck = true; Application.ExitThread(); };
			exit.Start();
			giveUp.Start();
			// Blocks until the message loop ends.
			Application.Run( form );
			giveUp.Stop();
			Support.forgetMainForm(); // under Mono, Application.Exit disposes the window without its FormClosed
			Assert.False( stuck );
			Assert.False( Support.field<NotifyIcon>( form, "notifyIconMainForm" ).Visible );
			Assert.False( form.Visible );
		}
	}
}
