/*
 * Turns the partner business-condition flag integer into PartnerBizCondFlag values. GetDial pairs
 * every enum value, including None, with its resource name. GetList splits a stored value into the
 * defined bits it contains.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRATEREX.Library.BELSADEX.Contact
{
	[Flags]
	public enum PartnerBizCondFlag
	{
		None = 0,
		SelfBilling = 0x00100000,
	};

	/// <summary>
	/// Podsustav BELSADEX: Upravljanje poslovnim subjektima - Poslovni uvjeti.
	/// partner_biz_cond.flag.
	/// </summary>
	public class PartnerBizCondFlagSupport : BRATEREX.Library.Contact.IPartnerBizCondFlagSupport
	{
		public static Boolean HasFlag(int flag, PartnerBizCondFlag flagToTest)
		{
			// True only when every bit of flagToTest is set; testing None always returns true,
			// since masking with zero gives zero.
			return (flag & (int)flagToTest) == (int)flagToTest;
		}

		public List<Tuple<Int32, String>> GetDial()
		{
			var ret = new List<Tuple<Int32, String>>();
			
			foreach (PartnerBizCondFlag flag in Enum.GetValues(typeof(PartnerBizCondFlag)))
			{
				ret.Add(new Tuple<int, string>((int)flag, GetName(flag)));
			}

			return ret;
		}

		private String GetName(PartnerBizCondFlag flag)
		{
			switch (flag)
			{
				case PartnerBizCondFlag.None:
					return Properties.Resources.PartnerBizCondFlag_None;
				case PartnerBizCondFlag.SelfBilling:
					return Properties.Resources.PartnerBizCondFlag_SelfBilling;
			}

			// Reached for an enum value with no case above, which makes GetDial throw as well.
			throw new NotImplementedException();
		}

		public List<Int32> GetList(int usageFlagValue)
		{
			var ret = new List<Int32>();

			if (usageFlagValue == (int)PartnerBizCondFlag.None)
				ret.Add((int)PartnerBizCondFlag.None);
			else
			{
				foreach (var flag in Enum.GetValues(typeof(PartnerBizCondFlag)).Cast<int>())
				{
					// None is skipped because it would always match; for example, 0x00100005
					// yields only 0x00100000, and undefined bits are ignored.
					if ((flag != (int)PartnerBizCondFlag.None) && ((usageFlagValue & flag) == flag))
						ret.Add(flag);
				}
			}

			return ret;
		}

	}
}
