/*
 * Shared fixed identifiers: two GUID-formatted strings, one numeric string and an integer catalog
 * value.
 */
namespace BRATEREX.Library.BELSADEX.Common
{
	public static class Constants
	{
		public const string GPDGUID = "06C2E96B-617D-11D6-9DF0-0001021C22C9";
		public const string GPDNUMID = "25031881";
		public const string GPDSKGUID = "AE8DD21A-D059-4AE7-912E-DC979793073C";
		public const int GPDCATALOG = 1;
	}
}
