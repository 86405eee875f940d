/*
 * Reads every static non-public Bitmap property of Resources by reflection and checks that each
 * one returns an image.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using MAESTROrmanager.Properties;
using Xunit;

namespace MAESTROrmanager.Tests
{
	/// <summary>
	/// Reads every equipment image through <see cref="Resources"/>.
	/// </summary>
	public class ResourcesTests
	{
		[Fact]
		public void EveryBitmapPropertyReturnsAnImage()
		{
			PropertyInfo[] images = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
				.Where(p => p.PropertyType == typeof(Bitmap)).ToArray();
			string[] missing = images.Where(p => p.GetValue(null) == null).Select(p => p.Name).ToArray();

			// The fixed count fails the test when images are added or removed, or when the
			// BindingFlags stop finding them.
			Assert.Equal(1100, images.Length);
			Assert.Empty(missing);
		}
	}
}
