using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValvoNia.Classes;
using ValvoNia.Instrumentation.Standard;
using Xunit;
using static MAESTROrmanager.Tests.Ui;

namespace MAESTROrmanager.Tests
{
	/// <summary>
	/// LedBar and LedSpiral: which segments light, where, and in which colour.
	/// </summary>
	public class LedTests
	{
		/// <summary>
		/// The segments down the bar's centre column, top first: each run of pixels that is not the
		/// black outline, given by its colour.
		/// </summary>
		private static List<Color> BarSegments(LedBar bar)
		{
			var runs = new List<Color>();
			using (Bitmap bitmap = Render(bar))
			{
				bool inRun = false;
				for (int y = 0; y < bitmap.Height; y++)
				{
					Color c = bitmap.GetPixel(bitmap.Width / 2, y);
					bool segment = c.R + c.G + c.B > 30;
					if (segment && !inRun)
						runs.Add(c);
					inRun = segment;
				}
			}
			return runs;
		}

		private static LedBar Bar(double value)
		{
			var bar = new LedBar();
			bar.ColorSections.Add(new ColorSection { Start = 70, Stop = 90, Color = Color.Yellow });
			bar.ColorSections.Add(new ColorSection { Start = 90, Stop = 100, Color = Color.Red });
			bar.Value.AsDouble = value;
			return bar;
		}

		[Theory]
		[InlineData(50)]
		[InlineData(100)]
		public void BarLightsSegmentsFromTheBottomUpToTheValueInTheirSectionColour(double value)
		{
			using (LedBar bar = Bar(value))
			{
				List<Color> segments = BarSegments(bar);
				segments.Reverse();
				int n = segments.Count, lit = 0;
				Assert.InRange(n, 95, 100);
				for (int k = 0; k < n; k++)
				{
					double at = 100.0 * k / n;
					Color section = at >= 90 ? Color.Red : at >= 70 ? Color.Yellow : Color.Lime;
					bool on = at < value;
					Assert.Equal((on ? section : iColors.ToOffColor(section)).ToArgb(), segments[k].ToArgb());
					if (on)
						lit++;
				}
				Assert.InRange(lit, n * value / 100 - 1, n * value / 100 + 1);
			}
		}

		[Fact]
		public void ReversedBarFillsFromTheTopAndLeavesUnlitSegmentsOutWhenShowOffSegmentsIsOff()
		{
			using (LedBar bar = Bar(50))
			{
				bar.ScaleRange.Reverse = true;
				bar.Segments.ShowOffSegments = false;
				List<Color> segments = BarSegments(bar);
				Assert.InRange(segments.Count, 48, 51);
				Assert.All(segments, c => Assert.Equal(Color.Lime.ToArgb(), c.ToArgb()));
				using (Bitmap bitmap = Render(bar))
				{
					Assert.Equal(Color.Lime.ToArgb(), bitmap.GetPixel(8, 10).ToArgb());
					Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(8, 190).ToArgb());
				}
			}
		}

		/// <summary>
		/// With the scale starting at the bottom and sweeping the full circle, a segment lights when
		/// it starts before the value's angle: the lit arc ends within one segment (about 6 degrees)
		/// past that angle and every dimmed pixel lies after it.
		/// </summary>
		[Theory]
		[InlineData(0, 0)]
		[InlineData(70, 0)]
		[InlineData(80, 50)]
		public void SpiralLightsSegmentsUpToTheValuesAngle(double value, double min)
		{
			using (var spiral = new LedSpiral { Size = new Size(150, 150) })
			{
				spiral.ScaleRange.Min = min;
				spiral.Value.AsDouble = value;
				double valueAngle = (value - min) * 3.6, litEnd = -1;
				int dimmed = 0;
				using (Bitmap b = Render(spiral))
					for (int y = 0; y < b.Height; y++)
						for (int x = 0; x < b.Width; x++)
						{
							Color c = b.GetPixel(x, y);
							double angle = (Math2.PointToAngle(new Point(75, 75), x, y) + 180) % 360;
							if (c.G > 200 && c.R < 100 && c.B < 100)
							{
								Assert.True(angle < valueAngle + 8, "lit at " + angle);
								litEnd = System.Math.Max(litEnd, angle);
							}
							else if (c.G > 40 && c.G < 90 && c.R < 30 && c.B < 30)
							{
								Assert.True(angle > valueAngle - 8, "dimmed at " + angle);
								dimmed++;
							}
						}
				if (value > min)
					Assert.InRange(litEnd, valueAngle - 2, valueAngle + 8);
				else
					Assert.Equal(-1, litEnd);
				Assert.True(dimmed > 100);
			}
		}
	}
}
