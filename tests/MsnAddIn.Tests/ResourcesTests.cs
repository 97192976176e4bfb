/*
 * Reflects over the generated Resources class and requires every Bitmap-typed property to return a
 * Bitmap, so each embedded image resource must load.
 */
using System.Drawing;
using System.Reflection;
using Xunit;

namespace MsnAddIn.Tests
{
	public class ResourcesTests
	{
		[Fact]
		public void EveryBitmapLoadsFromTheEmbeddedResources()
		{
			System.Type resources = typeof(MessengerMenuItemPanel).Assembly.GetType("MsnAddIn.Properties.Resources");
			foreach (PropertyInfo property in resources.GetProperties(BindingFlags.Static | BindingFlags.NonPublic))
			{
				if (property.PropertyType == typeof(Bitmap))
					Assert.IsType<Bitmap>(property.GetValue(null));
			}
		}
	}
}
