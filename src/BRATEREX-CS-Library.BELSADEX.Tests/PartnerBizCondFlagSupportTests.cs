/*
 * Xunit tests that check the flag dial and its resource texts. They also check that GetList and
 * HasFlag keep only defined flag bits of a value.
 */
using System;
using System.Collections.Generic;
using BRATEREX.Library.BELSADEX.Contact;
using BRATEREX.Library.BELSADEX.Properties;
using BRATEREX.Library.Contact;
using Xunit;

namespace BRATEREX.Library.BELSADEX.Tests
{
	public class PartnerBizCondFlagSupportTests
	{
		[Fact]
		public void GetDialListsEachFlagWithItsText()
		{
			IPartnerBizCondFlagSupport support = new PartnerBizCondFlagSupport();
			var dial = support.GetDial();

			// Order matters: None comes first, then SelfBilling with its mask.
			Assert.Equal(new List<Tuple<Int32, String>>
			{
				Tuple.Create(0, Resources.PartnerBizCondFlag_None),
				Tuple.Create(0x00100000, Resources.PartnerBizCondFlag_SelfBilling),
			}, dial);
			Assert.Equal("Samofakturace", dial[1].Item2);
		}

		[Fact]
		public void GetListSplitsValueIntoHeldFlags()
		{
			IPartnerBizCondFlagSupport support = new PartnerBizCondFlagSupport();

			Assert.Equal(new List<Int32> { 0 }, support.GetList(0));
			// Bits 0x5 belong to no defined flag and are dropped from the list.
			Assert.Equal(new List<Int32> { 0x00100000 }, support.GetList(0x00100000 | 0x5));
			// With no defined bit set, the result is empty rather than holding None; None appears
			// only for an exact 0.
			Assert.Empty(support.GetList(0x5));
		}

		[Fact]
		public void HasFlagTestsOneFlag()
		{
			Assert.True(PartnerBizCondFlagSupport.HasFlag(0x00100000 | 0x5, PartnerBizCondFlag.SelfBilling));
			Assert.False(PartnerBizCondFlagSupport.HasFlag(0x5, PartnerBizCondFlag.SelfBilling));
		}
	}
}
