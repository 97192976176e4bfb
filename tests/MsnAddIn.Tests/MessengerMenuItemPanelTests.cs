/*
 * Checks how MessengerMenuItemPanel's image properties treat what they are given. The floating
 * image sizes its picture box. The overlap and background images get one colour made fully
 * transparent: magenta, unless TransparencyColor names another.
 */
using System.Drawing;
using Xunit;

namespace MsnAddIn.Tests
{
	public class MessengerMenuItemPanelTests
	{
		[Fact]
		public void FloatingImageResizesItsBoxAndNullLeavesTheSize()
		{
			MessengerMenuItemPanel panel = new MessengerMenuItemPanel();
			panel.FloatingImage = new Bitmap(40, 20);
			Assert.Equal(new Size(40, 20), panel.floatingImagePictureBox.Size);
			panel.FloatingImage = null;
			Assert.Null(panel.floatingImagePictureBox.Image);
			// Null clears the image, but the box keeps its last size of 40 by 20.
			Assert.Equal(new Size(40, 20), panel.floatingImagePictureBox.Size);
		}

		[Fact]
		public void OverlapAndBackgroundImagesMakeMagentaTransparent()
		{
			MessengerMenuItemPanel panel = new MessengerMenuItemPanel();
			panel.OverlapImage = TwoPixels(Color.Magenta, Color.Blue);
			panel.BackgroundImage = TwoPixels(Color.Magenta, Color.Blue);
			foreach (Bitmap image in new[] { panel.OverlapImage, panel.BackgroundImage })
			{
				Assert.Equal(0, image.GetPixel(0, 0).A);
				Assert.Equal(Color.Blue.ToArgb(), image.GetPixel(1, 0).ToArgb());
			}
		}

		[Fact]
		public void ChangingTheTransparencyColorMakesItTransparentInBothImages()
		{
			MessengerMenuItemPanel panel = new MessengerMenuItemPanel();
			panel.OverlapImage = TwoPixels(Color.Red, Color.Blue);
			panel.BackgroundImage = TwoPixels(Color.Red, Color.Blue);
			// Set after both images are assigned, so the new colour must be applied to images the
			// panel already holds.
			panel.TransparencyColor = Color.Red;
			foreach (Bitmap image in new[] { panel.OverlapImage, panel.BackgroundImage })
			{
				Assert.Equal(0, image.GetPixel(0, 0).A);
				Assert.Equal(Color.Blue.ToArgb(), image.GetPixel(1, 0).ToArgb());
			}
		}

		/// <summary>
		/// A 2 by 1 bitmap: pixel (0,0) takes the colour to be removed, and (1,0) a colour that
		/// must survive.
		/// </summary>
		private static Bitmap TwoPixels(Color left, Color right)
		{
			Bitmap bitmap = new Bitmap(2, 1);
			bitmap.SetPixel(0, 0, left);
			bitmap.SetPixel(1, 0, right);
			return bitmap;
		}
	}
}
