/*
 * Command-line demo that parses a partner business-condition flag value, an order flag value and a
 * work state. It prints the flag dial and which flags the first value holds, then reads and
 * replaces the work state inside the order flag.
 */
using System;
using BRATEREX.Library.BELSADEX.Contact;
using BRATEREX.Library.BELSADEX.Doc;
using BRATEREX.Library.Contact;

namespace BRATEREX.Library.BELSADEX.Example
{
	/// <summary>
	/// Example: does the part of the host program (BRATEREX, not in this repo) that calls the subsystem's flags.
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			// Exactly three arguments are required; any other count prints usage and exits with
			// code 2.
			if (args.Length != 3)
			{
				Console.Error.WriteLine("usage: <partner_biz_cond.flag> <order_out.flag> <DocFlag work state>");
				return 2;
			}

			// int.Parse and Enum.Parse throw on malformed input rather than returning an error
			// code.
			int bizCondFlag = int.Parse(args[0]);
			int orderOutFlag = int.Parse(args[1]);
			var workFlag = (DocFlag)Enum.Parse(typeof(DocFlag), args[2]);

			IPartnerBizCondFlagSupport support = new PartnerBizCondFlagSupport();
			foreach (var item in support.GetDial())
				Console.WriteLine("dial {0}: {1}", item.Item1, item.Item2);
			Console.WriteLine("partner_biz_cond.flag {0} holds: {1}", bizCondFlag, String.Join(", ", support.GetList(bizCondFlag)));
			Console.WriteLine("SelfBilling: {0}", PartnerBizCondFlagSupport.HasFlag(bizCondFlag, PartnerBizCondFlag.SelfBilling));

			int newFlag = WorkFlagSupport.SetWorkFlag(orderOutFlag, workFlag);
			Console.WriteLine("order_out.flag {0} work state: {1}", orderOutFlag, WorkFlagSupport.GetWorkFlag(orderOutFlag));
			Console.WriteLine("order_out.flag after SetWorkFlag({0}): {1}, work state: {2}", workFlag, newFlag, WorkFlagSupport.GetWorkFlag(newFlag));
			return 0;
		}
	}
}
