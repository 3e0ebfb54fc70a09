/*
 * Xunit tests that the work state reads out of, and writes into, a flag value without touching the
 * other bits.
 */
using BRATEREX.Library.BELSADEX.Doc;
using Xunit;

namespace BRATEREX.Library.BELSADEX.Tests
{
	public class WorkFlagSupportTests
	{
		[Fact]
		public void GetWorkFlagReadsOnlyTheWorkState()
		{
			// The other DocFlag bits and the low 0x3 bits act as noise around one work state.
			int flag = (int)(DocFlag.OrderOutKMUpdated | DocFlag.OrderOutWorkStarted | DocFlag.OrderOutKMSendToRPZV) | 0x3;

			Assert.Equal(DocFlag.OrderOutWorkStarted, WorkFlagSupport.GetWorkFlag(flag));
		}

		[Fact]
		public void SetWorkFlagReplacesTheWorkStateAndKeepsOtherBits()
		{
			int flag = (int)(DocFlag.OrderOutKMUpdated | DocFlag.OrderOutWorkStarted) | 0x3;

			int set = WorkFlagSupport.SetWorkFlag(flag, DocFlag.OrderOutWorkFinished);

			Assert.Equal((int)(DocFlag.OrderOutKMUpdated | DocFlag.OrderOutWorkFinished) | 0x3, set);
			Assert.Equal(DocFlag.OrderOutWorkFinished, WorkFlagSupport.GetWorkFlag(set));
			// From int.MinValue, the result is exactly the ready state, so that sign bit does not
			// survive SetWorkFlag.
			Assert.Equal((int)DocFlag.OrderOutWorkReady, WorkFlagSupport.SetWorkFlag(int.MinValue, DocFlag.OrderOutWorkReady));
		}
	}
}
