/*
 * Runs VimConnector.getESXVCStats against a stub server that is started from a Python script and
 * given a generated inventory. It then checks the counts, totals, per-VM flags and growth figures
 * in the returned summary. Helpers build each inventory object as single-quoted text through
 * string.Format, where doubled braces produce literal braces. Each test disposes its stub server
 * through using once its checks finish.
 */
using VimUtils;
using Xunit;

namespace VMStats.Tests {
	public class VimConnectorTests {
		/// <summary>
		/// Shared by every test that contacts the stub server.
		/// </summary>
		private static readonly CollectionParameters THRESHOLDS = new CollectionParameters( 80, 20, 30, 20 );

		private static string vm( string id, string power, string host, int cpus, int memoryMB, int cpuUsage, int memoryUsage, long committed, long uncommitted, string datastore, string more ) {
			// Placeholder 10 appends extra fields such as latency after the id. Passing "template"
			// appends nothing there and sets config.template to true instead.
			return string.Format( "{{'type': 'VirtualMachine', 'id': '{0}'{10}, 'properties': {{'config.template': {11}, 'runtime.powerState': '{1}'," +
				" 'runtime.host': {{'type': 'HostSystem', 'value': '{2}'}}, 'config.hardware.numCPU': {3}, 'config.hardware.memoryMB': {4}," +
				" 'summary.quickStats.overallCpuUsage': {5}, 'summary.quickStats.guestMemoryUsage': {6}, 'summary.storage.committed': {7}," +
				" 'summary.storage.uncommitted': {8}, 'datastore': [{{'type': 'Datastore', 'value': '{9}'}}]}}}}",
				id, power, host, cpus, memoryMB, cpuUsage, memoryUsage, committed, uncommitted, datastore, more == "template" ? "" : more, more == "template" ? "true" : "false" );
		}

		private static string host( string id, int mhz, int cores, int pkgs, long memory, int cpuUsage, int memoryUsage ) {
			return string.Format( "{{'type': 'HostSystem', 'id': '{0}', 'properties': {{'summary.hardware.cpuMhz': {1}, 'summary.hardware.numCpuCores': {2}," +
				" 'summary.hardware.numCpuPkgs': {3}, 'summary.hardware.memorySize': {4}, 'summary.quickStats.overallCpuUsage': {5}," +
				" 'summary.quickStats.overallMemoryUsage': {6}}}}}", id, mhz, cores, pkgs, memory, cpuUsage, memoryUsage );
		}

		private static string datastore( string id, long capacity, long freeSpace ) {
			return string.Format( "{{'type': 'Datastore', 'id': '{0}', 'properties': {{'summary.capacity': {1}, 'summary.freeSpace': {2}}}}}", id, capacity, freeSpace );
		}

		private static string inventory( params string[] objects ) {
			// Every inventory carries the login the stub checks, so the tests pass root with the
			// matching password, and a different password fails.
			return "{'login': {'user': 'root', 'password': 'vmware'}, 'objects': [" + string.Join( ", ", objects ) + "]}";
		}

		[Fact]
		public void getESXVCStatsSummarizesTheInventory() {
			string environment = inventory( "{'type': 'Datacenter', 'id': 'dc-1'}", "{'type': 'ClusterComputeResource', 'id': 'c-1'}",
				"{'type': 'ResourcePool', 'id': 'rp-1'}", "{'type': 'ResourcePool', 'id': 'rp-2'}",
				host( "host-1", 2000, 8, 2, 34359738368, 4000, 8192 ), host( "host-2", 3000, 4, 1, 17179869184, 2000, 12288 ),
				datastore( "ds-1", 1000000000000, 100000000000 ), datastore( "ds-2", 2000000000000, 1500000000000 ),
				// CPU 90% and on the full datastore, slow disk; CPU 5%, memory 93%, storage 10% committed; memory 9%
				vm( "vm-1", "poweredOn", "host-1", 2, 4096, 3600, 2048, 40000000000, 10000000000, "ds-1", ", 'latency': 45" ),
				vm( "vm-2", "poweredOn", "host-2", 4, 8192, 600, 7680, 10000000000, 90000000000, "ds-2", ", 'latency': 10" ),
				vm( "vm-3", "poweredOn", "host-2", 1, 2048, 1500, 200, 50000000000, 0, "ds-2", ", 'latency': 30" ),
				vm( "vm-4", "poweredOff", "host-1", 2, 2048, 0, 0, 20000000000, 20000000000, "ds-1", "" ),
				vm( "tmpl-1", "poweredOff", "host-1", 4, 4096, 0, 0, 30000000000, 0, "ds-1", "template" ) );
			using( StubServer vc = new StubServer( "vcenter/vcenter.py", environment ) ) {
				VCSummary vs = VimConnector.getESXVCStats( vc.Url, "root", "vmware", THRESHOLDS );
				Assert.Equal( "", vs.ErrorMessage );
				// Template tmpl-1 is left out of every VM count, which leaves 3 VMs powered on, 1
				// off and 4 in total.
				Assert.Equal( new long[] { 1, 1, 2, 2, 2, 3, 1, 4 }, new long[] { vs.DataCenters, vs.Clusters, vs.Hosts, vs.DataStores, vs.ResourcePools, vs.PoweredOnVms, vs.PoweredOffVms, vs.TotalVms } );
				// Host Hz is MHz × cores summed over hosts: 2000 × 8 + 3000 × 4 = 28000 MHz.
				Assert.Equal( 28000000000, vs.HostCpuHz );
				Assert.Equal( 3, vs.HostCpuPkgs );
				Assert.Equal( 12, vs.HostCpuCores );
				Assert.Equal( 51539607552, vs.HostMemory );
				Assert.Equal( 3000000000000, vs.StorageMemory );
				Assert.Equal( 9, vs.VirtualCpuCount );
				// Each VM contributes its CPU count × its host's MHz: 4000 + 12000 + 3000 + 4000 =
				// 23000 MHz. The template's 4 CPUs are not added.
				Assert.Equal( 23000000000, vs.VirtualCpuHz );
				// Memory sums the configured MB of the four VMs, 16384 MB. Storage sums committed
				// plus uncommitted: 50 + 100 + 50 + 40 = 240 GB, again without the template.
				Assert.Equal( 17179869184, vs.VirtualMemory );
				Assert.Equal( 240000000000, vs.VirtualStorageMemory );
				// vm-1 uses 3600 of 2 × 2000 MHz, and vm-2 uses 7680 of 8192 MB. vm-2 also uses
				// 600 of 4 × 3000 MHz and commits 10 of its 100 GB.
				Assert.Equal( new long[] { 1, 1, 2, 1, 1, 1, 1 }, new long[] { vs.InsufficientCpuVms, vs.InsufficientMemoryVms, vs.InsufficientStorageVms,
					vs.HighIoLatencyVms, vs.ExcessiveCpuVms, vs.ExcessiveMemoryVms, vs.ExcessiveStorageVms } );
				// storage is the most used (46%); memory is the first to reach 80% with 5 more average VMs
				Assert.Equal( 54, vs.GrowthRemaining );
				Assert.Equal( 5, vs.VmsMayBeAdded );
			}
		}

		[Fact]
		public void aWrongPasswordGivesTheServersReasonAndNoCounts() {
			using( StubServer vc = new StubServer( "vcenter/vcenter.py", inventory( host( "host-1", 2000, 8, 2, 34359738368, 4000, 8192 ) ) ) ) {
				VCSummary vs = VimConnector.getESXVCStats( vc.Url, "root", "wrong", THRESHOLDS );
				// The reason text comes from the server's reply, and no host from the inventory is
				// counted.
				Assert.Contains( "incorrect user name or password", vs.ErrorMessage );
				Assert.Equal( 0, vs.Hosts );
			}
		}

		[Fact]
		public void aFullResourceLeavesNoGrowthAndNoRoomForVms() {
			// the host's CPU is used past its capacity
			string environment = inventory( host( "host-1", 1000, 2, 1, 8589934592, 2200, 1024 ), datastore( "ds-1", 1000000000000, 900000000000 ),
				vm( "vm-1", "poweredOn", "host-1", 2, 1024, 1000, 512, 10000000000, 0, "ds-1", "" ) );
			using( StubServer vc = new StubServer( "vcenter/vcenter.py", environment ) ) {
				VCSummary vs = VimConnector.getESXVCStats( vc.Url, "root", "vmware", THRESHOLDS );
				// Capacity is 1000 MHz × 2 cores = 2000 MHz against 2200 in use, or 110%, so
				// growth stops at 0 instead of going negative.
				Assert.Equal( 0, vs.GrowthRemaining );
				Assert.Equal( 0, vs.VmsMayBeAdded );
			}
		}

		[Fact]
		public void url2mobKeepsSchemeHostAndPort() {
			// The path is replaced by /mob while scheme, host and port stay. A bare host name gets
			// https.
			Assert.Equal( "https://vc.example.test:8443/mob", VimConnector.url2mob( "https://vc.example.test:8443/sdk/vimService" ) );
			Assert.Equal( "http://esx01/mob", VimConnector.url2mob( "http://esx01/" ) );
			Assert.Equal( "https://esx01/mob", VimConnector.url2mob( "esx01" ) );
		}
	}
}
