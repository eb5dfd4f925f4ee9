/*
 * Logs in to the server's SDK endpoint, reads the whole inventory in one property query, asks the
 * performance manager for the latest disk latency of each running VM, and logs out. summarize then
 * counts objects, adds up host, datastore and VM amounts, and judges each VM against the
 * CollectionParameters thresholds. Any exception becomes a VCSummary with only ErrorMessage set,
 * so callers get a result in every case.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Vim25Api;

namespace VimUtils {
	/// <summary>
	/// Collects a VCSummary straight from an ESX host or vCenter over the vSphere API.
	/// </summary>
	public class VimConnector {
		/// <summary>
		/// The counter is looked up by its group and name keys because its numeric id is read from
		/// the server.
		/// </summary>
		private const string LATENCY_GROUP = "disk";
		private const string LATENCY_NAME = "maxTotalLatency";
		/// <summary>
		/// Interval id sent with each performance query to ask for real-time samples.
		/// </summary>
		private const int REAL_TIME_INTERVAL = 20;

		// the object types of the inventory and the properties read of each
		private static readonly string[][] INVENTORY = {
			new string[] { "Datacenter" },
			new string[] { "ClusterComputeResource" },
			new string[] { "HostSystem", "summary.hardware.cpuMhz", "summary.hardware.numCpuCores", "summary.hardware.numCpuPkgs",
				"summary.hardware.memorySize", "summary.quickStats.overallCpuUsage", "summary.quickStats.overallMemoryUsage" },
			new string[] { "Datastore", "summary.capacity", "summary.freeSpace" },
			new string[] { "ResourcePool" },
			new string[] { "VirtualMachine", "config.template", "runtime.powerState", "runtime.host", "config.hardware.numCPU",
				"config.hardware.memoryMB", "summary.storage.committed", "summary.storage.uncommitted",
				"summary.quickStats.overallCpuUsage", "summary.quickStats.guestMemoryUsage", "datastore" },
		};

		/// <summary>The address's scheme, host and port with the path /mob; no scheme is taken as https.</summary>
		public static string url2mob( string url ) {
			return hostUrl( url ) + "/mob";
		}

		private static string hostUrl( string url ) {
			return new Uri( url.Contains( "://" ) ? url : "https://" + url ).GetLeftPart( UriPartial.Authority );
		}

		public static VCSummary getESXVCStats( string url, string user, string password, CollectionParameters p ) {
			try {
				VimService service = new VimService();
				service.Url = hostUrl( url ) + "/sdk";
				// The ServiceInstance reference yields the session manager, property collector,
				// performance manager and root folder used below.
				ServiceContent content = service.RetrieveServiceContent( new ManagedObjectReference { type = "ServiceInstance", Value = "ServiceInstance" } );
				service.Login( content.sessionManager, user, password );
				// Logout is in finally, so the session closes whether reading and summarizing
				// succeed or throw; a failed Login never reaches this try.
				try {
					// A null result is replaced by an empty array, so summarize produces zero
					// counts.
					ObjectContent[] inventory = service.RetrieveProperties( content.propertyCollector, new PropertyFilterSpec[] { inventorySpec( content.rootFolder ) } ) ?? new ObjectContent[0];
					return summarize( inventory, latencies( service, content.perfManager, poweredOn( inventory ) ), p );
				} finally {
					service.Logout( content.sessionManager );
				}
			} catch( Exception e ) {
				VCSummary failed = new VCSummary();
				failed.ErrorMessage = e.Message;
				return failed;
			}
		}

		/// <summary>
		/// From the root folder, the specs walk folders into their children, datacenters into their
		/// host, VM and datastore lists, compute resources into hosts and pools, and pools into
		/// nested pools. Each spec applies the specs whose names it lists, so the names must match.
		/// Types with no paths come back without values and are only counted.
		/// </summary>
		private static PropertyFilterSpec inventorySpec( ManagedObjectReference rootFolder ) {
			return new PropertyFilterSpec {
				propSet = INVENTORY.Select( t => new PropertySpec { type = t[0], pathSet = t.Skip( 1 ).ToArray() } ).ToArray(),
				objectSet = new ObjectSpec[] { new ObjectSpec { obj = rootFolder, selectSet = new SelectionSpec[] {
					traverse( "folder", "Folder", "childEntity", "folder", "dcHosts", "dcVms", "dcStores", "crHosts", "crPools" ),
					traverse( "dcHosts", "Datacenter", "hostFolder", "folder" ),
					traverse( "dcVms", "Datacenter", "vmFolder", "folder" ),
					traverse( "dcStores", "Datacenter", "datastore" ),
					traverse( "crHosts", "ComputeResource", "host" ),
					traverse( "crPools", "ComputeResource", "resourcePool", "rpPools" ),
					traverse( "rpPools", "ResourcePool", "resourcePool", "rpPools" ),
				} } },
			};
		}

		private static TraversalSpec traverse( string name, string type, string path, params string[] next ) {
			return new TraversalSpec { name = name, type = type, path = path, selectSet = next.Select( n => new SelectionSpec { name = n } ).ToArray() };
		}

		/// <summary>
		/// Templates and powered-off VMs are left out, so only running VMs are queried for latency.
		/// </summary>
		private static List<ObjectContent> poweredOn( ObjectContent[] inventory ) {
			return ofType( inventory, "VirtualMachine" ).Where( vm => !isTemplate( vm ) && isPoweredOn( vm ) ).ToList();
		}

		/// <summary>The latest real-time sample of disk.maxTotalLatency (ms) of each VM, by its id.</summary>
		private static Dictionary<string, long> latencies( VimService service, ManagedObjectReference perfManager, List<ObjectContent> vms ) {
			Dictionary<string, long> result = new Dictionary<string, long>();
			ObjectContent[] manager = service.RetrieveProperties( perfManager, new PropertyFilterSpec[] { new PropertyFilterSpec {
				propSet = new PropertySpec[] { new PropertySpec { type = "PerformanceManager", pathSet = new string[] { "perfCounter" } } },
				objectSet = new ObjectSpec[] { new ObjectSpec { obj = perfManager } },
			} } );
			ArrayOfPerfCounterInfo counters = manager == null ? null : value( manager[0], "perfCounter" ) as ArrayOfPerfCounterInfo;
			PerfCounterInfo counter = counters?.PerfCounterInfo?.FirstOrDefault( c => c.groupInfo.key == LATENCY_GROUP && c.nameInfo.key == LATENCY_NAME );
			// Without the counter or without running VMs, no query is made and HighIoLatencyVms
			// stays 0.
			if( counter == null || vms.Count == 0 ) {
				return result;
			}
			// One spec per VM asks for one sample; the empty instance asks for the VM-wide value
			// rather than a per-disk one.
			PerfQuerySpec[] specs = vms.Select( vm => new PerfQuerySpec {
				entity = vm.obj, maxSample = 1, intervalId = REAL_TIME_INTERVAL,
				metricId = new PerfMetricId[] { new PerfMetricId { counterId = counter.key, instance = "" } },
			} ).ToArray();
			foreach( PerfEntityMetric metric in ( service.QueryPerf( perfManager, specs ) ?? new PerfEntityMetricBase[0] ).OfType<PerfEntityMetric>() ) {
				foreach( PerfMetricIntSeries series in ( metric.value ?? new PerfMetricSeries[0] ).OfType<PerfMetricIntSeries>() ) {
					if( series.value != null && series.value.Length > 0 ) {
						// The last value is the newest sample; when a VM has several series, the
						// last one read wins.
						result[metric.entity.Value] = series.value[series.value.Length - 1];
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Hosts are summed first and datastores second, because the VM pass needs each host's MHz
		/// and the set of full datastores.
		/// </summary>
		private static VCSummary summarize( ObjectContent[] inventory, Dictionary<string, long> latency, CollectionParameters p ) {
			VCSummary vs = new VCSummary();
			vs.DataCenters = ofType( inventory, "Datacenter" ).Count();
			vs.Clusters = ofType( inventory, "ClusterComputeResource" ).Count();
			vs.ResourcePools = ofType( inventory, "ResourcePool" ).Count();

			Dictionary<string, long> hostMhz = new Dictionary<string, long>();
			long cpuUsedMhz = 0, memoryUsedMB = 0;
			foreach( ObjectContent host in ofType( inventory, "HostSystem" ) ) {
				long mhz = number( host, "summary.hardware.cpuMhz" ), cores = number( host, "summary.hardware.numCpuCores" );
				hostMhz[host.obj.Value] = mhz;
				vs.Hosts++;
				// MHz per core times cores, in Hz: 2400 MHz with 8 cores adds 19200000000.
				vs.HostCpuHz += mhz * cores * 1000000;
				vs.HostCpuPkgs += number( host, "summary.hardware.numCpuPkgs" );
				vs.HostCpuCores += cores;
				vs.HostMemory += number( host, "summary.hardware.memorySize" );
				cpuUsedMhz += number( host, "summary.quickStats.overallCpuUsage" );
				memoryUsedMB += number( host, "summary.quickStats.overallMemoryUsage" );
			}

			HashSet<string> fullDatastores = new HashSet<string>();
			long storageUsed = 0;
			foreach( ObjectContent ds in ofType( inventory, "Datastore" ) ) {
				long capacity = number( ds, "summary.capacity" ), used = capacity - number( ds, "summary.freeSpace" );
				vs.DataStores++;
				vs.StorageMemory += capacity;
				storageUsed += used;
				// A datastore is full above MaxUtil percent used: capacity 1000 with 100 free is
				// 90 % used, above the default 80.
				if( capacity > 0 && used * 100 / capacity > p.MaxUtil ) {
					fullDatastores.Add( ds.obj.Value );
				}
			}

			long vmCpuUsedMhz = 0, vmMemoryUsedMB = 0, vmCommitted = 0;
			// Powered-off VMs count towards amounts and storage checks, but not towards the
			// use-based checks after the continue.
			foreach( ObjectContent vm in ofType( inventory, "VirtualMachine" ).Where( vm => !isTemplate( vm ) ) ) {
				long cpus = number( vm, "config.hardware.numCPU" ), memoryMB = number( vm, "config.hardware.memoryMB" );
				long committed = number( vm, "summary.storage.committed" ), allocated = committed + number( vm, "summary.storage.uncommitted" );
				ManagedObjectReference host = value( vm, "runtime.host" ) as ManagedObjectReference;
				// A VM whose host was not collected gets 0 MHz, which adds nothing to VirtualCpuHz
				// and skips its CPU check.
				long mhz = host != null && hostMhz.ContainsKey( host.Value ) ? hostMhz[host.Value] : 0;
				ArrayOfManagedObjectReference datastores = value( vm, "datastore" ) as ArrayOfManagedObjectReference;
				vs.VirtualCpuCount += cpus;
				vs.VirtualCpuHz += cpus * mhz * 1000000;
				// Shifting by 20 turns MB into bytes: 4096 MB gives 4294967296.
				vs.VirtualMemory += memoryMB << 20;
				vs.VirtualStorageMemory += allocated;
				if( datastores?.ManagedObjectReference != null && datastores.ManagedObjectReference.Any( d => fullDatastores.Contains( d.Value ) ) ) {
					vs.InsufficientStorageVms++;
				}
				// 10 GB committed of 100 GB allocated is 10 %, below the default 20, so the VM
				// counts as having excessive storage.
				if( allocated > 0 && committed * 100 / allocated < p.MinUtil ) {
					vs.ExcessiveStorageVms++;
				}
				if( !isPoweredOn( vm ) ) {
					vs.PoweredOffVms++;
					continue;
				}
				vs.PoweredOnVms++;
				long cpuUsage = number( vm, "summary.quickStats.overallCpuUsage" ), memoryUsage = number( vm, "summary.quickStats.guestMemoryUsage" );
				vmCpuUsedMhz += cpuUsage;
				vmMemoryUsedMB += memoryUsage;
				vmCommitted += committed;
				if( cpus * mhz > 0 ) {
					// 2 CPUs on a 2400 MHz host using 4000 MHz gives 4000 * 100 / 4800 = 83, above
					// the default 80, so insufficient.
					long use = cpuUsage * 100 / ( cpus * mhz );
					if( use > p.MaxUtil ) { vs.InsufficientCpuVms++; }
					if( use < p.MinUtil ) { vs.ExcessiveCpuVms++; }
				}
				if( memoryMB > 0 ) {
					long use = memoryUsage * 100 / memoryMB;
					if( use > p.MaxUtil ) { vs.InsufficientMemoryVms++; }
					if( use < p.MinUtil ) { vs.ExcessiveMemoryVms++; }
				}
				// VMs without a latency sample are never counted.
				if( latency.ContainsKey( vm.obj.Value ) && latency[vm.obj.Value] > p.MaxLatency ) {
					vs.HighIoLatencyVms++;
				}
			}
			vs.TotalVms = vs.PoweredOnVms + vs.PoweredOffVms;

			// Uses the hosts' own usage figures; the busiest resource sets the result: CPU 45,
			// memory 70 and storage 60 % leave 30.
			long highestShare = Math.Max( share( cpuUsedMhz * 1000000, vs.HostCpuHz ),
				Math.Max( share( memoryUsedMB << 20, vs.HostMemory ), share( storageUsed, vs.StorageMemory ) ) );
			vs.GrowthRemaining = Math.Max( 0, 100 - highestShare );

			// each resource: the average use of a powered-on VM, the capacity and what is used, in MHz, MB and bytes
			long mayBeAdded = long.MaxValue;
			int n = vs.PoweredOnVms;
			foreach( double[] r in new double[][] {
				new double[] { n == 0 ? 0 : (double)vmCpuUsedMhz / n, vs.HostCpuHz / 1e6, cpuUsedMhz },
				new double[] { n == 0 ? 0 : (double)vmMemoryUsedMB / n, vs.HostMemory / 1048576.0, memoryUsedMB },
				new double[] { n == 0 ? 0 : (double)vmCommitted / n, vs.StorageMemory, storageUsed } } ) {
				// A resource with no average use, as when no VM is running, does not limit the
				// count.
				if( r[0] > 0 ) {
					// 65536 MB with MaxUtil 80 allows 52428.8 MB; with 40000 MB used and 2048 MB
					// per VM, floor(6.07) gives 6.
					long fit = (long)Math.Floor( ( r[1] * p.MaxUtil / 100 - r[2] ) / r[0] );
					mayBeAdded = Math.Min( mayBeAdded, fit );
				}
			}
			// long.MaxValue means no resource limited the count and becomes 0; a negative fit,
			// where use already exceeds MaxUtil, also becomes 0.
			vs.VmsMayBeAdded = mayBeAdded == long.MaxValue ? 0 : Math.Max( 0, mayBeAdded );
			return vs;
		}

		private static long share( long used, long capacity ) {
			return capacity == 0 ? 0 : used * 100 / capacity;
		}

		private static IEnumerable<ObjectContent> ofType( ObjectContent[] inventory, string type ) {
			return inventory.Where( o => o.obj.type == type );
		}

		private static bool isTemplate( ObjectContent vm ) {
			// True only for a boxed true; a missing value counts as not a template.
			return true.Equals( value( vm, "config.template" ) );
		}

		private static bool isPoweredOn( ObjectContent vm ) {
			// Compares the power state's name, so a missing state counts as not powered on.
			return "poweredOn".Equals( value( vm, "runtime.powerState" )?.ToString() );
		}

		private static object value( ObjectContent o, string path ) {
			DynamicProperty property = o.propSet?.FirstOrDefault( d => d.name == path );
			return property?.val;
		}

		private static long number( ObjectContent o, string path ) {
			object v = value( o, path );
			// Missing properties count as 0.
			return v == null ? 0 : Convert.ToInt64( v );
		}
	}
}
