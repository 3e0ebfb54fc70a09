using System;
using System.Collections.Generic;

namespace BRATEREX.Library.Contact
{
	/// <summary>
	/// Contract through which the host program (BRATEREX) calls the partner business-condition flags (partner_biz_cond.flag).
	/// </summary>
	public interface IPartnerBizCondFlagSupport
	{
		/// <summary>
		/// Each tuple pairs a flag value with its display text.
		/// </summary>
		List<Tuple<Int32, String>> GetDial();

		/// <summary>
		/// Splits a flag value into the flags it holds.
		/// </summary>
		List<Int32> GetList(int usageFlagValue);
	}
}
