namespace VimUtils {
	/// <summary>
	/// The thresholds that a collection judges the virtual environment by.
	/// </summary>
	public class CollectionParameters {
		/// <summary>Percent of use above which a VM or resource is insufficient.</summary>
		public long MaxUtil;
		/// <summary>Percent of use below which a VM is over-allocated.</summary>
		public long MinUtil;
		/// <summary>Disk latency in milliseconds above which a VM has a problem.</summary>
		public long MaxLatency;
		/// <summary>Percent of growth that should remain.</summary>
		public long GrowthCapacity;

		public CollectionParameters( long maxUtil, long minUtil, long maxLatency, long growthCapacity ) {
			MaxUtil = maxUtil;
			MinUtil = minUtil;
			MaxLatency = maxLatency;
			GrowthCapacity = growthCapacity;
		}
	}
}
