/*
 * Reflection test that every public static string on Resources yields non-empty text, plus one
 * exact value.
 */
using System.Linq;
using System.Reflection;
using BRATEREX.Library.BELSADEX.Properties;
using Xunit;

namespace BRATEREX.Library.BELSADEX.Tests
{
	public class ResourcesTests
	{
		[Fact]
		public void EveryPropertyGivesItsText()
		{
			var properties = typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static)
				.Where(p => p.PropertyType == typeof(string)).ToList();

			// The property name is the failure message, so a failing run names the missing
			// resource.
			Assert.All(properties, p => Assert.False(string.IsNullOrEmpty((string)p.GetValue(null)), p.Name));
			Assert.Equal("SPZ", Resources.VehicleData_SPZ);
		}
	}
}
