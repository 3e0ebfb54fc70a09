/*
 * Reads and replaces the five work-state bits of an order flag integer, leaving the two KM bits
 * and others intact.
 */
using System;

namespace BRATEREX.Library.BELSADEX.Doc
{
	[Flags]
	public enum DocFlag
	{
		None = 0,
		OrderOutKMUpdated = 0x00100000,
		OrderOutWorkReady = 0x00200000,
		OrderOutWorkStarted = 0x00400000,
		OrderOutWorkFinished = 0x00800000,
		OrderOutWorkDeferred = 0x01000000,
		OrderOutKMSendToRPZV = 0x02000000,
		OrderOutWorkUnchecked = 0x04000000
	}

	/// <summary>
	/// Podsystem BELSADEX -> technical flags of order_out.flag.
	/// </summary>
	public static class WorkFlagSupport
	{
		public static DocFlag GetWorkFlag(int flag)
		{
			// May hold several work bits at once if more than one is set.
			return (DocFlag)(
				(flag & (int)DocFlag.OrderOutWorkReady) |
				(flag & (int)DocFlag.OrderOutWorkStarted) |
				(flag & (int)DocFlag.OrderOutWorkFinished) |
				(flag & (int)DocFlag.OrderOutWorkDeferred) |
				(flag & (int)DocFlag.OrderOutWorkUnchecked));
		}

		public static int SetWorkFlag(int flag, DocFlag workFlag)
		{
			// int.MinValue is treated as unset and becomes 0; & binds tighter than |, so the work
			// bits are cleared before workFlag is added, e.g. 0x00300000 with Finished gives
			// 0x00900000.
			return (flag == int.MinValue ? 0 : flag) &
				~(int)DocFlag.OrderOutWorkReady &
				~(int)DocFlag.OrderOutWorkStarted &
				~(int)DocFlag.OrderOutWorkFinished &
				~(int)DocFlag.OrderOutWorkDeferred &
				~(int)DocFlag.OrderOutWorkUnchecked |
				(int)workFlag;
		}
	}
}
