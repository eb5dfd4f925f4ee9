/*
 * Checks VCSummary's unit texts, its text parsing and its percent properties on summaries built
 * from values directly, with no server.
 */
using VimUtils;
using Xunit;

namespace VMStats.Tests {
	public class VCSummaryTests {
		[Fact]
		public void normalizedTextsAndParseStringValueAgreeForHzAndBytes() {
			// Hz texts scale by 1000 and byte texts by 1024. So 24500000000 Hz reads 24.5 GHz, and
			// 68719476736 bytes is 64 × 1024³, which reads 64 GB. 1023 stays in Bytes while 1024
			// becomes 1 KB.
			VCSummary vs = new VCSummary { HostCpuHz = 24500000000, VirtualCpuHz = 999, HostMemory = 68719476736, StorageMemory = 1023, VirtualMemory = 1024 };
			Assert.Equal( "24.5 GHz", vs.HostCpuHzNormalized );
			Assert.Equal( "999 Hz", vs.VirtualCpuHzNormalized );
			Assert.Equal( "64 GB", vs.HostMemoryNormalized );
			Assert.Equal( "1023 Bytes", vs.StorageMemoryNormalized );
			Assert.Equal( "1 KB", vs.VirtualMemoryNormalized );
			Assert.Equal( "0 Bytes", vs.VirtualStorageMemoryNormalized );
			Assert.Equal( 24500000000, VCSummary.parseStringValue( "24.5 GHz" ) );
			Assert.Equal( 68719476736, VCSummary.parseStringValue( "64 GB" ) );
			Assert.Equal( 1000, VCSummary.parseStringValue( "1 KHz" ) );
			Assert.Equal( 1536, VCSummary.parseStringValue( "1.5 KB" ) );
		}

		[Fact]
		public void parseStringValueGivesZeroForNullEmptyOrGarbage() {
			// Text with no number or an unknown unit yields 0 instead of throwing.
			Assert.Equal( 0, VCSummary.parseStringValue( null ) );
			Assert.Equal( 0, VCSummary.parseStringValue( "" ) );
			Assert.Equal( 0, VCSummary.parseStringValue( "fast" ) );
			Assert.Equal( 0, VCSummary.parseStringValue( "12 parsecs" ) );
		}

		[Fact]
		public void percentIsZeroWhereThePhysicalAmountIsZero() {
			// HostCpuHz stays 0, so the CPU percent comes out 0, while 50 of 200 bytes gives 25.
			VCSummary vs = new VCSummary { VirtualCpuHz = 5000, HostMemory = 200, VirtualMemory = 50 };
			Assert.Equal( 0, vs.VirtualCpuHzPercent );
			Assert.Equal( 25, vs.VirtualMemoryPercent );
		}
	}
}
