using System.Drawing;
using Xunit;

namespace MAESTROrmanager.Tests
{
	/// <summary>
	/// Renders the real cut-away control and reads its pixels.
	/// </summary>
	public class CutAwayControlTests
	{
		private static readonly Color Fill = Color.FromArgb(0, 0, 255);

		/// <summary>
		/// Renders a 40x100 control at the given position with the given text.
		/// </summary>
		private static Bitmap Render(string text, params float[] positions)
		{
			using (var control = new CutAwayControl.CutAwayControl { Size = new Size(40, 100), Color = Fill, ForeColor = Color.White, ShowSurface = false, Value = text })
			{
				foreach (float position in positions)
					control.Position = position;
				var bitmap = new Bitmap(40, 100);
				control.DrawToBitmap(bitmap, new Rectangle(0, 0, 40, 100));
				return bitmap;
			}
		}

		/// <summary>
		/// The first row from the top, in the middle column, that has the fill colour.
		/// </summary>
		private static int FillTop(Bitmap bitmap)
		{
			for (int y = 0; y < bitmap.Height; y++)
				if (bitmap.GetPixel(20, y).ToArgb() == Fill.ToArgb())
					return y;
			return bitmap.Height;
		}

		/// <summary>
		/// The number of near-white pixels, which only the text draws.
		/// </summary>
		private static int BrightPixels(Bitmap bitmap)
		{
			int count = 0;
			for (int y = 0; y < bitmap.Height; y++)
				for (int x = 0; x < bitmap.Width; x++)
				{
					Color c = bitmap.GetPixel(x, y);
					if (c.R > 200 && c.G > 200 && c.B > 200)
						count++;
				}
			return count;
		}

		[Fact]
		public void FillReachesTheHeightOfThePosition()
		{
			using (Bitmap bitmap = Render(null, 30f))
			{
				Assert.Equal(70, FillTop(bitmap));
				Assert.Equal(Fill.ToArgb(), bitmap.GetPixel(20, 98).ToArgb());
			}
		}

		[Fact]
		public void PositionOutsideZeroToHundredIsIgnored()
		{
			using (Bitmap bitmap = Render(null, 40f, 150f, -5f))
				Assert.Equal(60, FillTop(bitmap));
		}

		[Fact]
		public void ASurfaceOfNoWidthIsLeftOut()
		{
			using (Bitmap without = Render(null, 30f))
			using (var control = new CutAwayControl.CutAwayControl { Size = new Size(40, 100), Color = Fill, ForeColor = Color.White, SurfaceWidth = 0, Position = 30f })
			using (var bitmap = new Bitmap(40, 100))
			{
				control.DrawToBitmap(bitmap, new Rectangle(0, 0, 40, 100));
				for (int y = 0; y < 100; y++)
					for (int x = 0; x < 40; x++)
						Assert.Equal(without.GetPixel(x, y), bitmap.GetPixel(x, y));
			}
		}

		[Fact]
		public void ValueTextIsDrawn()
		{
			using (Bitmap without = Render(null, 30f))
			using (Bitmap with = Render("88", 30f))
			{
				Assert.Equal(0, BrightPixels(without));
				Assert.True(BrightPixels(with) > 5);
			}
		}
	}
}
