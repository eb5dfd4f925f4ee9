/*
 * Runs the appliance client and the status window against a Python stub appliance that serves a
 * chosen JSON document. The tests check the parsed statistic, the login and ticket failures, the
 * fault raised while the appliance is still collecting, the once-a-day usage report sent to a
 * local listener, and the applet states that the panel refreshes set from savings.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using VMStats.TrayWebService;
using Xunit;

namespace VMStats.Tests {
	public class OpApplianceTests {
		/// <summary>
		/// Builds the appliance's JSON with single quotes, which StubServer turns into double
		/// quotes; the state is "ready" or "collecting".
		/// </summary>
		internal static string data( string state ) {
			return "{'login': {'user': 'admin', 'password': 'secret'}, 'state': '" + state + "'," +
				"'virtualEnvironmentDto': {'hosts': 8, 'powerOnVms': 96, 'totalCPUHz': '153.6 GHz', 'virtualMemoryBytes': '420 GB'}," +
				"'capacityView': {'performanceProblems': {'vmsWithInsufficientCPU': 3}, 'overAllocatedResources': {'vmsWithExcessiveMemory': 7}," +
				" 'availableCapacity': {'vmsMayBeAdded': 24, 'growthRemaining': 0.35}}," +
				"'rightsizerDto': {'connectionStatus': 'OK', 'costCurrency': '$', 'money': 345000, 'vmCount': 18, 'cpu': '12 GHz'}," +
				"'wastefinderDto': {'wastedMoneySaves': 3000, 'zombieMoneySaves': 500, 'wastedStorage': '850 GB', 'snaphots': '9'}}";
		}

		[Fact]
		public void getStatisticBringsTheAppliancesValuesAndGetTicketAGuid() {
			using( StubServer op = new StubServer( "op-appliance/op-appliance.py", data( "ready" ) ) ) {
				configOptions config = Support.writeSettings( op.Url, "admin", "secret" );
				webServiceStatisticDto dto = commonClasses.getStatistic( config );
				Assert.True( dto.isUserLogin );
				Assert.Equal( 8, dto.virtualEnvironmentDto.hosts );
				Assert.Equal( 96, dto.virtualEnvironmentDto.powerOnVms );
				Assert.Equal( "153.6 GHz", dto.virtualEnvironmentDto.totalCPUHz );
				Assert.Equal( "420 GB", dto.virtualEnvironmentDto.virtualMemoryBytes );
				Assert.Equal( 3, dto.capacityView.performanceProblems.vmsWithInsufficientCPU );
				Assert.Equal( 7, dto.capacityView.overAllocatedResources.vmsWithExcessiveMemory );
				Assert.Equal( 24, dto.capacityView.availableCapacity.vmsMayBeAdded );
				Assert.Equal( 0.35, dto.capacityView.availableCapacity.growthRemaining );
				Assert.Equal( "OK", dto.rightsizerDto.connectionStatus );
				Assert.Equal( 345000, dto.rightsizerDto.money );
				Assert.Equal( 18, dto.rightsizerDto.vmCount );
				Assert.Equal( "12 GHz", dto.rightsizerDto.cpu );
				// The two savings add up to 3000 + 500 = 3500.
				Assert.Equal( 3500, dto.wastefinderDto.wastedMoneySaves + dto.wastefinderDto.zombieMoneySaves );
				Assert.Equal( "850 GB", dto.wastefinderDto.wastedStorage );
				Assert.Equal( "9", dto.wastefinderDto.snaphots );
				Guid.Parse( commonClasses.getTicket( "RightSizer" ).guid );
			}
		}

		[Fact]
		public void aWrongPasswordGivesNoLoginAndNoTicket() {
			using( StubServer op = new StubServer( "op-appliance/op-appliance.py", data( "ready" ) ) ) {
				webServiceStatisticDto dto = commonClasses.getStatistic( Support.writeSettings( op.Url, "admin", "wrong" ) );
				Assert.False( dto.isUserLogin );
				// After a failed login the statistic keeps isUserLogin false and carries no
				// environment values.
				Assert.Null( dto.virtualEnvironmentDto );
				Assert.Null( commonClasses.getTicket( "WasteFinder" ) );
			}
		}

		[Fact]
		public void theCollectingStateReachesTheCallerAsAnException() {
			using( StubServer op = new StubServer( "op-appliance/op-appliance.py", data( "collecting" ) ) ) {
				Exception e = Assert.ThrowsAny<Exception>( () => commonClasses.getStatistic( Support.writeSettings( op.Url, "admin", "secret" ) ) );
				// The appliance's fault reaches the caller as an exception whose message names the
				// fault type.
				Assert.Contains( "BadConnectionsExceptionDto", e.Message );
			}
		}

		[Fact]
		public void aCollectionReportsTheCountsOnceADay() {
			List<string> queries = new List<string>();
			string counterUrl = "http://127.0.0.1:" + Support.freePort() + "/";
			HttpListener counter = new HttpListener();
			counter.Prefixes.Add( counterUrl );
			counter.Start();
			// The listener thread logs the query string of each request. Closing the listener in
			// the finally block makes GetContext throw, and the empty catch then ends the thread.
			new Thread( () => {
				try {
					while( true ) {
						HttpListenerContext request = counter.GetContext();
						// The test thread reads the list while this thread adds to it, so both
						// sides lock it.
						lock( queries ) {
							queries.Add( request.Request.Url.Query );
						}
						request.Response.Close();
					}
				} catch( Exception ) {
				}
			} ) { IsBackground = true }.Start();
			string vendorCounter = mainForm.VMS_COUNTER_URL;
			// The report goes to the local listener for this test and is set back to its old value
			// in the finally block.
			mainForm.VMS_COUNTER_URL = counterUrl + "cVMStats";
			try {
				using( StubServer op = new StubServer( "op-appliance/op-appliance.py", data( "ready" ) ) ) {
					Support.writeSettings( op.Url, "admin", "secret" );
					Support.forgetMainForm();
					mainForm.getMainForm(); // collects at once, as at the program's start
					string today = DateTime.Now.DayOfYear.ToString();
					// lastReportDate holds the day of the year as text, for example "45". Its
					// being today's value shows the report was sent.
					Assert.True( Support.waitFor( () => commonClasses.getConfigOptions( configureTool.getConfigFilePath() ).lastReportDate == today ) );
					// After the report the daily usage count reads "0".
					Assert.Equal( "0", commonClasses.getConfigOptions( configureTool.getConfigFilePath() ).daylyUsageCount );
					string query = Assert.Single( queries );
					// The & on both sides match the whole number, so "&h=8&" does not match h=80.
					// The values come from hosts, powerOnVms and vmsMayBeAdded in data().
					Assert.Contains( "&h=8&", query );
					Assert.Contains( "&pon=96&", query );
					Assert.Contains( "&vca=24&", query );

					// a second collection the same day, on a thread of its own as collect starts it
					Thread second = new Thread( () => typeof( mainForm ).GetMethod( "startCollect", BindingFlags.NonPublic | BindingFlags.Static ).Invoke( null, null ) );
					second.Start();
					second.Join();
					// The report already went out today, so the second collection adds no request.
					Assert.Single( queries );
				}
			} finally {
				mainForm.VMS_COUNTER_URL = vendorCounter;
				counter.Close();
			}
		}

		[Fact]
		public void aRightsizerRefreshDisposesTheDetailsOfTheOneBefore() {
			mainForm form = mainForm.getMainForm();
			Panel detail = Support.control<Panel>( form, "rightsizerDetail" );
			form.refreshRightsizerPanel( new rightsizerWebServiceStatisticDto { money = 2500, vmCount = 2, cpu = "2 GHz" } );
			// The panel's current children are copied out, because the refresh replaces the
			// contents of the collection.
			Control[] before = new Control[detail.Controls.Count];
			detail.Controls.CopyTo( before, 0 );
			Assert.NotEmpty( before );
			form.refreshRightsizerPanel( new rightsizerWebServiceStatisticDto { money = 2500, vmCount = 2, cpu = "2 GHz" } );
			Assert.All( before, control => Assert.True( control.IsDisposed ) );
		}

		[Fact]
		public void panelsSetTheAppletStatesBySavings() {
			mainForm form = mainForm.getMainForm();
			// Savings of 1500 give NORMAL, 2500 give WARNING and 6000 give ALARM. A "Collecting"
			// status gives NORMAL whatever the amount.
			form.refreshRightsizerPanel( new rightsizerWebServiceStatisticDto { money = 1500, vmCount = 2 } );
			Assert.Equal( states.NORMAL, appletsState.rightsizerState );
			form.refreshRightsizerPanel( new rightsizerWebServiceStatisticDto { money = 2500, vmCount = 2 } );
			Assert.Equal( states.WARNING, appletsState.rightsizerState );
			form.refreshRightsizerPanel( new rightsizerWebServiceStatisticDto { money = 6000, vmCount = 2 } );
			Assert.Equal( states.ALARM, appletsState.rightsizerState );
			form.refreshRightsizerPanel( new rightsizerWebServiceStatisticDto { connectionStatus = "Collecting", money = 6000 } );
			Assert.Equal( states.NORMAL, appletsState.rightsizerState );

			// The wastefinder state follows the sum of both savings: 1500 + 1000 = 2500 is
			// WARNING, 5000 + 1000 = 6000 is ALARM, and 500 is NORMAL. "COLLECTING" in capitals
			// also gives NORMAL.
			form.refreshWastefinderPanel( new wastefinderWebServiceStatisticDto { wastedMoneySaves = 1500, zombieMoneySaves = 1000 } );
			Assert.Equal( states.WARNING, appletsState.wastefinderState );
			form.refreshWastefinderPanel( new wastefinderWebServiceStatisticDto { wastedMoneySaves = 5000, zombieMoneySaves = 1000 } );
			Assert.Equal( states.ALARM, appletsState.wastefinderState );
			form.refreshWastefinderPanel( new wastefinderWebServiceStatisticDto { wastedMoneySaves = 500 } );
			Assert.Equal( states.NORMAL, appletsState.wastefinderState );
			form.refreshWastefinderPanel( new wastefinderWebServiceStatisticDto { connectionStatus = "COLLECTING", wastedMoneySaves = 6000 } );
			Assert.Equal( states.NORMAL, appletsState.wastefinderState );
		}
	}
}
