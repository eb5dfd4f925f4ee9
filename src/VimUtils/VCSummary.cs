/*
 * Holds the totals of one collection and turns its raw amounts into display text and back. The
 * Normalized properties scale Hz by 1000 and bytes by 1024 into the largest unit that keeps the
 * number at least 1. parseStringValue reads such text back, so amounts can travel as strings and
 * become numbers again, losing only what the two decimals drop.
 */
using System;
using System.Globalization;

namespace VimUtils {
	/// <summary>
	/// What one collection found in an ESX host or vCenter: counts, amounts and capacity indicators.
	/// </summary>
	public class VCSummary {
		/// <summary>
		/// Units in increasing size; a unit's index is the power of the step it stands for.
		/// </summary>
		private static readonly string[] HZ_UNITS = { "Hz", "KHz", "MHz", "GHz", "THz" };
		private static readonly string[] BYTE_UNITS = { "Bytes", "KB", "MB", "GB", "TB" };

		public int DataCenters;
		public int Clusters;
		public int Hosts;
		public int DataStores;
		public int ResourcePools;
		public int PoweredOnVms;
		public int PoweredOffVms;
		public int TotalVms;

		/// <summary>Amounts: CPU in Hz, memory and storage in bytes.</summary>
		public long HostCpuHz;
		public long HostCpuPkgs;
		public long HostCpuCores;
		public long HostMemory;
		public long StorageMemory;
		public long VirtualCpuHz;
		public long VirtualCpuCount;
		public long VirtualMemory;
		public long VirtualStorageMemory;

		public int InsufficientCpuVms;
		public int InsufficientMemoryVms;
		public int InsufficientStorageVms;
		public int HighIoLatencyVms;
		public int ExcessiveCpuVms;
		public int ExcessiveMemoryVms;
		public int ExcessiveStorageVms;
		public long VmsMayBeAdded;
		/// <summary>Percent.</summary>
		public long GrowthRemaining;

		/// <summary>"" when the collection succeeded, else its reason.</summary>
		public string ErrorMessage = "";

		/// <summary>
		/// E.g. 24500000000 Hz is divided by 1000 three times and shows as 24.5 GHz.
		/// </summary>
		public string HostCpuHzNormalized { get { return normalize( HostCpuHz, 1000, HZ_UNITS ); } }
		public string VirtualCpuHzNormalized { get { return normalize( VirtualCpuHz, 1000, HZ_UNITS ); } }
		public string HostMemoryNormalized { get { return normalize( HostMemory, 1024, BYTE_UNITS ); } }
		public string StorageMemoryNormalized { get { return normalize( StorageMemory, 1024, BYTE_UNITS ); } }
		public string VirtualMemoryNormalized { get { return normalize( VirtualMemory, 1024, BYTE_UNITS ); } }
		public string VirtualStorageMemoryNormalized { get { return normalize( VirtualStorageMemory, 1024, BYTE_UNITS ); } }

		/// <summary>
		/// The host amount given to VMs, truncated: 48 GB of memory against 64 GB gives 75, and no
		/// host amount gives 0. Results above 100 occur when VMs are given more than the hosts
		/// have.
		/// </summary>
		public long VirtualCpuHzPercent { get { return percent( VirtualCpuHz, HostCpuHz ); } }
		public long VirtualMemoryPercent { get { return percent( VirtualMemory, HostMemory ); } }
		public long VirtualStorageMemoryPercent { get { return percent( VirtualStorageMemory, StorageMemory ); } }

		private static long percent( long part, long whole ) {
			return whole == 0 ? 0 : ( part * 100 ) / whole;
		}

		/// <summary>
		/// Divides until the amount drops below the step or the largest unit is reached, so values
		/// beyond 1000 TB stay in TB. Values below the step, negatives included, keep the base
		/// unit. The invariant culture writes a '.' separator, which parseStringValue expects.
		/// </summary>
		private static string normalize( long value, long step, string[] units ) {
			double amount = value;
			int unit = 0;
			while( amount >= step && unit < units.Length - 1 ) {
				amount /= step;
				unit++;
			}
			return amount.ToString( "0.##", CultureInfo.InvariantCulture ) + " " + units[unit];
		}

		/// <summary>
		/// The reverse of the normalized text: "24.5 GHz" gives 24500000000, "64 GB" gives 68719476736.
		/// Null, empty or unreadable text gives 0.
		/// </summary>
		public static long parseStringValue( string value ) {
			if( string.IsNullOrEmpty( value ) ) {
				return 0;
			}
			// Expects exactly a number and a unit; extra spaces are ignored, but a missing or
			// extra part gives 0.
			string[] parts = value.Trim().Split( new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries );
			double amount;
			if( parts.Length != 2 || !double.TryParse( parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out amount ) ) {
				return 0;
			}
			// Hz units are tried before byte units, and no name appears in both lists, so the step
			// follows from the list that matched. Case is ignored, so "gb" reads as GB.
			int unit = Array.FindIndex( HZ_UNITS, u => u.Equals( parts[1], StringComparison.OrdinalIgnoreCase ) );
			long step = 1000;
			if( unit < 0 ) {
				unit = Array.FindIndex( BYTE_UNITS, u => u.Equals( parts[1], StringComparison.OrdinalIgnoreCase ) );
				step = 1024;
			}
			if( unit < 0 ) {
				return 0;
			}
			// Round trip example: 1500 bytes shows as "1.46 KB", which reads back as 1.46 * 1024 =
			// 1495.04 and rounds to 1495.
			return (long)Math.Round( amount * Math.Pow( step, unit ) );
		}
	}
}
