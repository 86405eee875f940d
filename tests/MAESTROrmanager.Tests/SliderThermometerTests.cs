using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValvoNia.Classes;
using ValvoNia.Instrumentation.Standard;
using ValvoNia.Types;
using Xunit;
using static MAESTROrmanager.Tests.Ui;

namespace MAESTROrmanager.Tests
{
	/// <summary>
	/// Slider's keys, wheel, mouse and picture, and the thermometer's column.
	/// </summary>
	public class SliderThermometerTests
	{
		private static MouseEventArgs Mouse(int y, int delta = 0)
		{
			return new MouseEventArgs(MouseButtons.Left, 1, 30, y, delta);
		}

		/// <summary>
		/// A slider on Span 200 at value 50 that records the new values its ValueChanged reports.
		/// </summary>
		private static Slider NewSlider(List<double> changes)
		{
			var slider = new Slider();
			slider.ScaleRange.Span = 200;
			slider.Value.AsDouble = 50;
			slider.ValueChanged += (s, e) => { Assert.Same(slider, s); changes.Add(e.ValueNew); };
			return slider;
		}

		[Theory]
		[InlineData(Keys.Up, UIStepSizeStyle.Percent, 50, 52)]
		[InlineData(Keys.Right, UIStepSizeStyle.Percent, 50, 52)]
		[InlineData(Keys.Down, UIStepSizeStyle.Absolute, 50, 49)]
		[InlineData(Keys.Left, UIStepSizeStyle.Percent, 50, 48)]
		[InlineData(Keys.PageUp, UIStepSizeStyle.Percent, 50, 70)]
		[InlineData(Keys.PageDown, UIStepSizeStyle.Absolute, 50, 40)]
		[InlineData(Keys.PageUp, UIStepSizeStyle.Percent, 190, 200)]
		[InlineData(Keys.PageDown, UIStepSizeStyle.Percent, 5, 0)]
		[InlineData(Keys.Home, UIStepSizeStyle.Percent, 50, 0)]
		[InlineData(Keys.End, UIStepSizeStyle.Percent, 50, 200)]
		public void SliderKeysStepTheValueAndRaiseValueChanged(Keys key, UIStepSizeStyle style, double start, double expected)
		{
			var changes = new List<double>();
			using (var slider = NewSlider(changes))
			{
				slider.Value.AsDouble = start;
				slider.UIControl.StepSizeStyle = style;
				changes.Clear();
				Call(slider, "OnKeyDown", new KeyEventArgs(key));
				Assert.Equal(expected, slider.Value.AsDouble, 6);
				Assert.Equal(new[] { expected }, changes);
			}
		}

		[Theory]
		[InlineData(120, UIStepSizeStyle.Percent, 52)]
		[InlineData(-360, UIStepSizeStyle.Percent, 48)]
		[InlineData(0, UIStepSizeStyle.Absolute, 49)]
		public void SliderWheelMovesOneStepBySignOfDelta(int delta, UIStepSizeStyle style, double expected)
		{
			var changes = new List<double>();
			using (var slider = NewSlider(changes))
			{
				slider.UIControl.StepSizeStyle = style;
				changes.Clear();
				Call(slider, "OnMouseWheel", Mouse(50, delta));
				Assert.Equal(expected, slider.Value.AsDouble, 6);
				Assert.Equal(new[] { expected }, changes);
			}
		}

		[Fact]
		public void SliderIgnoresKeysAndWheelWhenSwitchedOff()
		{
			var changes = new List<double>();
			using (var slider = NewSlider(changes))
			{
				slider.UIControl.KeyboardEnabled = false;
				slider.UIControl.MouseWheelEnabled = false;
				Call(slider, "OnKeyDown", new KeyEventArgs(Keys.Up));
				Call(slider, "OnMouseWheel", Mouse(50, 120));
				Assert.Equal(50, slider.Value.AsDouble);
				Assert.Empty(changes);
			}
		}

		[Fact]
		public void SliderClickToGotoSetsTheValueUnderTheMouse()
		{
			var changes = new List<double>();
			using (var slider = NewSlider(changes))
			{
				Render(slider).Dispose();
				// Ends at PixelsHigh (Min) and PixelsLow (Max); a quarter of the way up is 50 on Span 200.
				int quarter = slider.ScaleDisplay.PixelsHigh - slider.ScaleDisplay.PixelsSpan / 4;
				Call(slider, "OnMouseDown", Mouse(quarter - 40));
				Call(slider, "OnMouseMove", Mouse(quarter));
				Assert.Equal(50, slider.Value.AsDouble, 0);
				// Above the top end the value stops at Max.
				Call(slider, "OnMouseMove", Mouse(0));
				Call(slider, "OnMouseUp", Mouse(0));
				Call(slider, "OnMouseMove", Mouse(quarter));
				Assert.Equal(200, slider.Value.AsDouble);
				Assert.Equal(3, changes.Count);
				Assert.InRange(changes[0], 85, 115);
			}
		}

		[Theory]
		[InlineData(false, -1, 90)]
		[InlineData(true, -1, 10)]
		[InlineData(false, -4, 200)]
		public void SliderSlideMovesTheValueByTheDrag(bool reverse, int fifths, double expected)
		{
			var changes = new List<double>();
			using (var slider = NewSlider(changes))
			{
				slider.UIControl.MouseControlStyle = MouseControlStyleSlider.Slide;
				slider.ScaleRange.Reverse = reverse;
				Render(slider).Dispose();
				// A drag of a fifth of the scale moves the value by a fifth of Span 200: 40.
				int dy = fifths * slider.ScaleDisplay.PixelsSpan / 5;
				Call(slider, "OnMouseDown", Mouse(100));
				Assert.Empty(changes);
				Call(slider, "OnMouseMove", Mouse(100 + dy / 2));
				Call(slider, "OnMouseMove", Mouse(100 + dy));
				Call(slider, "OnMouseUp", Mouse(100 + dy));
				Assert.InRange(slider.Value.AsDouble, expected - 1, expected + 1);
				Assert.Equal(slider.Value.AsDouble, changes[changes.Count - 1]);
			}
		}

		[Theory]
		[InlineData(SideDirection.LeftOrTop, PointerStyleSlider.Bar)]
		[InlineData(SideDirection.RightOrBottom, PointerStyleSlider.Bar)]
		[InlineData(SideDirection.LeftOrTop, PointerStyleSlider.Pointer)]
		[InlineData(SideDirection.RightOrBottom, PointerStyleSlider.Pointer)]
		public void SliderDrawsThePointerAtTheValueOppositeItsScale(SideDirection direction, PointerStyleSlider style)
		{
			using (var slider = new Slider { Size = new Size(80, 200) })
			{
				slider.ScaleDisplay.Direction = direction;
				slider.Pointer.Style = style;
				slider.Pointer.Color = Color.Blue;
				slider.Value.AsDouble = 30;
				using (Bitmap bitmap = Render(slider))
				{
					int y = slider.ScaleDisplay.ValueToPixels(30), top = int.MaxValue, bottom = -1, left = int.MaxValue, right = -1, ink = 0;
					bool right_side = direction == SideDirection.LeftOrTop;
					for (int py = 0; py < bitmap.Height; py++)
						for (int px = 0; px < bitmap.Width; px++)
						{
							Color c = bitmap.GetPixel(px, py);
							if (c.B > 200 && c.R < 80)
							{
								top = Math.Min(top, py);
								bottom = Math.Max(bottom, py);
								left = Math.Min(left, px);
								right = Math.Max(right, px);
							}
						}
					// No scale ink lies in the pointer's column above or below the pointer.
					for (int py = 0; py < bitmap.Height; py++)
						for (int px = left; px <= right; px++)
						{
							Color c = bitmap.GetPixel(px, py);
							if ((py < top - 2 || py > bottom + 2) && c.R < 60 && c.G < 60 && c.B < 60)
								ink++;
						}
					Assert.InRange((top + bottom) / 2.0, y - 1.5, y + 1.5);
					Assert.True(right_side ? left >= bitmap.Width / 2 : right < bitmap.Width / 2);
					Assert.Equal(0, ink);
					// An arrow's tip row reaches further toward the scale than its top row.
					int reach = ScaleSideEdge(bitmap, y, right_side) - ScaleSideEdge(bitmap, top, right_side);
					Assert.True(style == PointerStyleSlider.Pointer ? reach > 2 : reach == 0);
				}
			}
		}

		/// <summary>
		/// How far toward the scale the blue pointer reaches on row y.
		/// </summary>
		private static int ScaleSideEdge(Bitmap bitmap, int y, bool scaleOnLeft)
		{
			for (int i = 0; i < bitmap.Width; i++)
			{
				int x = scaleOnLeft ? i : bitmap.Width - 1 - i;
				Color c = bitmap.GetPixel(x, y);
				if (c.B > 200 && c.R < 80)
					return bitmap.Width - i;
			}
			return 0;
		}

		[Fact]
		public void ThermometerColumnRisesWithItsValue()
		{
			using (var thermometer = new Thermometer { Size = new Size(70, 200) })
			{
				var tops = new List<int>();
				foreach (double value in new[] { 20.0, 65.0, 100.0 })
				{
					thermometer.Value.AsDouble = value;
					using (Bitmap bitmap = Render(thermometer))
					{
						int top = -1;
						for (int y = 0; y < bitmap.Height && top < 0; y++)
							for (int x = 0; x < bitmap.Width; x++)
							{
								Color c = bitmap.GetPixel(x, y);
								if (c.R > 150 && c.R > c.G + 80)
								{
									top = y;
									break;
								}
							}
						Assert.InRange(top, thermometer.ScaleDisplay.ValueToPixels(value) - 3, thermometer.ScaleDisplay.ValueToPixels(value) + 3);
						tops.Add(top);
					}
				}
				Assert.True(tops[0] > tops[1] && tops[1] > tops[2]);
			}
		}
		[Fact]
		public void EmptyPointerColoursAreTheControlsBackColor()
		{
			using (var slider = new Slider { Size = new Size(80, 200) })
			using (var thermometer = new Thermometer { Size = new Size(70, 200) })
			{
				// The slider's solid thumb turns lighter while it is pressed.
				Render(slider).Dispose();
				int y = slider.ScaleDisplay.ValueToPixels(slider.Value.AsDouble);
				Call(slider, "OnMouseDown", Mouse(y));
				using (Bitmap bitmap = Render(slider))
					Assert.Equal(iColors.Lighten3(slider.BackColor).ToArgb(), bitmap.GetPixel(80 - slider.Pointer.Width / 2, y).ToArgb());
				// The thermometer's empty tube above the column is shaded, not left out.
				thermometer.Value.AsDouble = 0;
				using (Bitmap bitmap = Render(thermometer))
				{
					int top = thermometer.ScaleDisplay.ValueToPixels(100) + 10, run = 0, longest = 0;
					for (int x = 0; x < bitmap.Width; x++)
					{
						run = bitmap.GetPixel(x, top).ToArgb() != thermometer.BackColor.ToArgb() ? run + 1 : 0;
						longest = Math.Max(longest, run);
					}
					Assert.InRange(longest, thermometer.Pointer.TubeWidth - 2, thermometer.Pointer.TubeWidth + 2);
				}
			}
		}

		/// <summary>
		/// The runs of rows that hold dark label ink, as (first row, row count).
		/// </summary>
		private static List<Point> InkRuns(Bitmap bitmap)
		{
			var runs = new List<Point>();
			for (int y = 0; y < bitmap.Height; y++)
			{
				bool ink = false;
				for (int x = 0; x < bitmap.Width && !ink; x++)
				{
					Color c = bitmap.GetPixel(x, y);
					ink = c.R < 60 && c.G < 60 && c.B < 60;
				}
				// Gaps of up to three rows (between turned glyphs) stay within one run.
				if (ink && runs.Count > 0 && runs[runs.Count - 1].X + runs[runs.Count - 1].Y >= y - 3)
					runs[runs.Count - 1] = new Point(runs[runs.Count - 1].X, y - runs[runs.Count - 1].X + 1);
				else if (ink)
					runs.Add(new Point(y, 1));
			}
			return runs;
		}

		[Fact]
		public void ScaleEndLabelsAreDrawnWholeAndApart()
		{
			using (var thermometer = new Thermometer { Size = new Size(70, 180) })
			using (var slider = new Slider { Size = new Size(80, 180) })
			{
				// Without tick lines only the labels leave dark ink: the thermometer's six (0 to 100 by 20) are all as tall as
				// a whole label, though the scale ends at both clip ends.
				thermometer.Pointer.ForeColor = Color.Yellow;
				thermometer.ScaleDisplay.TickMajor.Color = thermometer.ScaleDisplay.TickMinor.Color = Color.Empty;
				slider.ScaleDisplay.TickMajor.Color = slider.ScaleDisplay.TickMinor.Color = Color.Empty;
				List<Point> runs;
				using (Bitmap bitmap = Render(thermometer))
					runs = InkRuns(bitmap);
				Assert.Equal(6, runs.Count);
				Assert.All(runs, r => Assert.Equal(runs[2].Y, r.Y));
				// The slider's turned labels are as long as their text, so its end labels are spaced wider and do not meet.
				using (Bitmap bitmap = Render(slider))
					runs = InkRuns(bitmap);
				int longest;
				using (Graphics g = slider.CreateGraphics())
					longest = (int)Math.Ceiling(g.MeasureString("100.0", slider.Font).Width);
				Assert.InRange(runs.Count, 3, 6);
				Assert.All(runs, r => Assert.InRange(r.Y, 8, longest));
			}
		}
	}
}
