/*
 * Tests Knob and GaugeAngular through their input handlers and their renderings. Key, wheel and
 * mouse events are built in the test and passed to the protected handlers through the Ui helper
 * Call. Mouse points are placed by angle around the knob centre using Math2.ToRotatedPoint.
 * Rendered bitmaps are sampled at positions worked out from ScaleRange.ValueToAngle.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ValvoNia.Classes;
using ValvoNia.Instrumentation.Standard;
using ValvoNia.Interfaces;
using ValvoNia.Types;
using Xunit;
using static MAESTROrmanager.Tests.Ui;

namespace MAESTROrmanager.Tests
{
	/// <summary>
	/// Knob and GaugeAngular with the angular scale, and the linear scale's pixel mapping.
	/// </summary>
	public class KnobGaugeTests
	{
		/// <summary>
		/// Builds a left-button event 40 pixels from the centre at the given angle; delta is the
		/// wheel amount.
		/// </summary>
		private static MouseEventArgs Mouse(Point center, double angle, int delta = 0)
		{
			Point pt = Math2.ToRotatedPoint(angle, 40, center);
			return new MouseEventArgs(MouseButtons.Left, 1, pt.X, pt.Y, delta);
		}

		/// <summary>
		/// Presses at fromAngle about the knob centre, moves to toAngle and releases.
		/// </summary>
		private static void Drag(Knob knob, double fromAngle, double toAngle)
		{
			// Reads the centre the knob keeps in a private field. Tests that drag render the knob
			// at its current size first, then call Drag.
			var center = (Point)typeof(Knob).GetField("m_CenterPoint", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(knob);
			Call(knob, "OnMouseDown", Mouse(center, fromAngle));
			Call(knob, "OnMouseMove", Mouse(center, toAngle));
			Call(knob, "OnMouseUp", Mouse(center, toAngle));
		}

		/// <summary>
		/// With Reverse off, 50 maps to 225°; reversed, 25 maps to 247.5°. Each mapping must invert
		/// back to its value to 6 decimal places.
		/// </summary>
		[Theory]
		[InlineData(false, 50, 225)]
		[InlineData(true, 25, 247.5)]
		public void GaugeRangeMapsValuesToAnglesAndBack(bool reverse, double value, double angle)
		{
			using (var gauge = new GaugeAngular())
			{
				gauge.ScaleRange.Reverse = reverse;
				Assert.Equal(angle, gauge.ScaleRange.ValueToAngle(value), 6);
				Assert.Equal(value, gauge.ScaleRange.AngleToValue(angle), 6);
			}
		}

		/// <summary>
		/// With a span of 200, Percent steps are 2 (1%) and page steps are 20 (10%). Absolute steps
		/// are 1 and 10 value units. Home and End jump to 0 and 200. Each key raises exactly one
		/// ValueChanged, with the knob as sender.
		/// </summary>
		[Theory]
		[InlineData(Keys.Up, UIStepSizeStyle.Percent, 52)]
		[InlineData(Keys.Right, UIStepSizeStyle.Percent, 52)]
		[InlineData(Keys.Down, UIStepSizeStyle.Percent, 48)]
		[InlineData(Keys.Left, UIStepSizeStyle.Absolute, 49)]
		[InlineData(Keys.PageUp, UIStepSizeStyle.Percent, 70)]
		[InlineData(Keys.PageDown, UIStepSizeStyle.Absolute, 40)]
		[InlineData(Keys.Home, UIStepSizeStyle.Percent, 0)]
		[InlineData(Keys.End, UIStepSizeStyle.Percent, 200)]
		public void KnobKeysStepTheValueAndRaiseValueChanged(Keys key, UIStepSizeStyle style, double expected)
		{
			using (var knob = new Knob())
			{
				knob.ScaleRange.Span = 200;
				knob.UIControl.StepSizeStyle = style;
				knob.Value.AsDouble = 50;
				var changes = new List<double>();
				knob.ValueChanged += (s, e) => { Assert.Same(knob, s); changes.Add(e.ValueNew); };
				Call(knob, "OnKeyDown", new KeyEventArgs(key));
				Assert.Equal(new[] { expected }, changes);
			}
		}

		/// <summary>
		/// One 120 wheel notch moves the value by one: up from 60 to 61, down to 59. From 99.5 the
		/// step stops at the top end, 100.
		/// </summary>
		[Theory]
		[InlineData(120, 60, 61)]
		[InlineData(-120, 60, 59)]
		[InlineData(120, 99.5, 100)]
		public void KnobWheelStepsOnePercentWithinTheRange(int delta, double start, double expected)
		{
			using (var knob = new Knob())
			{
				knob.Value.AsDouble = start;
				Call(knob, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, delta));
				Assert.Equal(expected, knob.Value.AsDouble, 6);
			}
		}

		/// <summary>
		/// Dragging 27° clockwise moves 50 by about 10, roughly 270° for every 100 units. Dragging
		/// from 350° to 5° crosses 0° and still counts as +15°, about +5.6, ending between 64 and
		/// 67.
		/// </summary>
		[Fact]
		public void KnobDragTurnsTheValueByTheSweptAngle()
		{
			using (var knob = new Knob { Size = new Size(160, 130) })
			{
				knob.Value.AsDouble = 50;
				Render(knob).Dispose();
				bool raised = false;
				knob.ValueChanged += (s, e) => raised = e.UserUpdate;
				Drag(knob, 0, 27);
				Assert.True(raised);
				Assert.InRange(knob.Value.AsDouble, 59, 61);
				Drag(knob, 350, 5);
				Assert.InRange(knob.Value.AsDouble, 64, 67);
			}
		}

		/// <summary>
		/// Pressing and releasing at the angle of 75 without moving sets the value under the
		/// pointer instead of stepping from the current value.
		/// </summary>
		[Fact]
		public void KnobClickToGotoSetsTheValueUnderTheMouse()
		{
			using (var knob = new Knob { Size = new Size(160, 130) })
			{
				knob.UIControl.MouseControlStyle = MouseControlStyleKnob.ClickToGoto;
				Render(knob).Dispose();
				double angle = knob.ScaleRange.ValueToAngle(75);
				Drag(knob, angle, angle);
				Assert.InRange(knob.Value.AsDouble, 74, 76);
			}
		}

		/// <summary>
		/// At value 0, dragging 10° back from 225° turns the switch off and leaves the value at 0.
		/// Dragging forward turns it on again. After a render, a click in the middle of
		/// HitRectangle turns it off, and End turns it back on.
		/// </summary>
		[Fact]
		public void KnobOffSwitchTurnsOffBelowMinAndBackOn()
		{
			using (var knob = new Knob { Size = new Size(160, 130) })
			{
				knob.OffSwitch.Enabled = true;
				knob.Value.AsDouble = 0;
				Render(knob).Dispose();
				Drag(knob, 225, 215);
				Assert.False(knob.OffSwitch.On);
				Assert.Equal(0, knob.Value.AsDouble);
				Drag(knob, 225, 240);
				Assert.True(knob.OffSwitch.On);
				Render(knob).Dispose();
				Rectangle hit = knob.OffSwitch.HitRectangle;
				Assert.False(hit.IsEmpty);
				var click = new MouseEventArgs(MouseButtons.Left, 1, hit.X + hit.Width / 2, hit.Y + hit.Height / 2, 0);
				Call(knob, "OnMouseDown", click);
				Call(knob, "OnMouseUp", click);
				Assert.False(knob.OffSwitch.On);
				Call(knob, "OnKeyDown", new KeyEventArgs(Keys.End));
				Assert.True(knob.OffSwitch.On);
			}
		}

		/// <summary>
		/// At 200x200 the body radius plus the scale margin and major tick length stays under 100,
		/// half the side. The radius is also at least 30 larger than at 100x100.
		/// </summary>
		[Fact]
		public void KnobResizeFitsTheBodyAndScaleToTheSpace()
		{
			using (var knob = new Knob())
			{
				knob.CreateControl();
				knob.Size = new Size(100, 100);
				int small = knob.Body.Radius;
				knob.Size = new Size(200, 200);
				int large = knob.Body.Radius;
				Assert.InRange(small, 1, large - 30);
				Assert.InRange(large + knob.ScaleDisplay.Margin + knob.ScaleDisplay.TickMajor.Length, 50, 99);
			}
		}

		/// <summary>
		/// A knob sized before its form is shown still fills its 300 pixel square. Its body radius
		/// is between 100 and 149, and its scale needs less than 300 each way.
		/// </summary>
		[Fact]
		public void KnobSizedBeforeItIsShownFillsItsSize()
		{
			using (var form = new Form { ClientSize = new Size(320, 320) })
			{
				var knob = new Knob { Size = new Size(300, 300) };
				form.Controls.Add(knob);
				form.Show();
				Assert.InRange(knob.Body.Radius, 100, 149);
				Render(knob).Dispose();
				Size required = ((IScaleDisplayAngular)knob.ScaleDisplay).RequiredSize;
				Assert.True(required.Width < 300 && required.Height < 300, required.ToString());
			}
		}

		/// <summary>
		/// At mid-height, RaisedOuter paints the light system colour in the left column and the
		/// dark one in the right column, on top of the face.
		/// </summary>
		[Fact]
		public void KnobBorderIsDrawnOverItsFace()
		{
			using (var knob = new Knob { Size = new Size(160, 130) })
			{
				knob.Border.Style = BorderStyleControl.RaisedOuter;
				using (Bitmap b = Render(knob))
				{
					Assert.Equal(SystemColors.ControlLightLight.ToArgb(), b.GetPixel(0, 65).ToArgb());
					Assert.Equal(SystemColors.ControlDarkDark.ToArgb(), b.GetPixel(159, 65).ToArgb());
				}
			}
		}

		/// <summary>
		/// In a 200 square, hiding the scale lets the body radius grow from at most 80 to between
		/// 95 and 100.
		/// </summary>
		[Fact]
		public void KnobWithAHiddenScaleGivesItsRoomToTheBody()
		{
			using (var knob = new Knob())
			{
				knob.CreateControl();
				knob.Size = new Size(200, 200);
				int withScale = knob.Body.Radius;
				knob.ScaleDisplay.Visible = false;
				Assert.InRange(withScale, 1, 80);
				Assert.InRange(knob.Body.Radius, 95, 100);
			}
		}

		/// <summary>
		/// Offsets of 20 and 10 must shift every pixel, labels included, by exactly (20, 10). The
		/// compared area is 180x190, so the shifted points stay inside the 200 bitmap.
		/// </summary>
		[Fact]
		public void GaugeOffsetsMoveTheWholeScaleLabelsIncluded()
		{
			using (var gauge = new GaugeAngular { Size = new Size(200, 200) })
			{
				Bitmap before = Render(gauge);
				gauge.OffsetX = 20;
				gauge.OffsetY = 10;
				using (before)
				using (Bitmap after = Render(gauge))
					for (int y = 0; y < 190; y++)
						for (int x = 0; x < 180; x++)
							Assert.Equal(before.GetPixel(x, y), after.GetPixel(x + 20, y + 10));
			}
		}

		/// <summary>
		/// gauge.Value is the first pointer's Value. A change to any pointer while it is in the
		/// collection reaches the gauge's ValueChanged, with the gauge as sender. A removed
		/// pointer's change (45) is not passed on, and Reset leaves a single pointer.
		/// </summary>
		[Fact]
		public void GaugeValueChangedForwardsFromItsPointers()
		{
			using (var gauge = new GaugeAngular())
			{
				var seen = new List<string>();
				gauge.ValueChanged += (s, e) => seen.Add((s == gauge) + " " + e.ValueNew);
				Assert.Same(gauge.Pointers[0].Value, gauge.Value);
				gauge.Pointers[0].Value.AsDouble = 30;
				var second = new PointerGaugeAngular();
				gauge.Pointers.Add(second);
				second.Value.AsDouble = 40;
				gauge.Pointers.Remove(second);
				second.Value.AsDouble = 45;
				gauge.Pointers.Reset();
				Assert.Equal(1, gauge.Pointers.Count);
				gauge.Value.AsDouble = 20;
				Assert.Equal(new[] { "True 30", "True 40", "True 20" }, seen);
			}
		}

		/// <summary>
		/// Checks a 3x3 patch at the angle of a value: 25 pixels out for needles, and the middle of
		/// the major tick band for sections. The red needle must show at 70 and not at 30, the lime
		/// needle at 20 and not at 70, and the blue 80–100 section at 90 but not at 50.
		/// </summary>
		[Fact]
		public void RenderedGaugeShowsEachNeedleAtItsValueAngleAndTheColourSections()
		{
			using (var gauge = new GaugeAngular { Size = new Size(200, 200) })
			{
				gauge.ColorSections.Add(new ColorSection { Start = 80, Stop = 100, Color = Color.Blue });
				gauge.Value.AsDouble = 70;
				var second = new PointerGaugeAngular { Color = Color.Lime };
				gauge.Pointers.Add(second);
				second.Value.AsDouble = 20;
				var center = new Point(100, 100);
				int band = gauge.InnerRadius + gauge.ScaleDisplay.Margin + gauge.ScaleDisplay.TickMajor.Length / 2;
				Func<Bitmap, double, int, Func<Color, bool>, bool> near = (b, value, radius, test) =>
				{
					Point pt = Math2.ToRotatedPoint(gauge.ScaleRange.ValueToAngle(value), radius, center);
					for (int dx = -1; dx <= 1; dx++)
						for (int dy = -1; dy <= 1; dy++)
							if (test(b.GetPixel(pt.X + dx, pt.Y + dy)))
								return true;
					return false;
				};
				Func<Color, bool> red = c => c.R > 200 && c.G < 80 && c.B < 80;
				Func<Color, bool> blue = c => c.B > 150 && c.R < c.B - 60;
				Func<Color, bool> lime = c => c.G > 200 && c.R < 80 && c.B < 80;
				using (Bitmap b = Render(gauge))
				{
					Assert.True(near(b, 70, 25, red));
					Assert.False(near(b, 30, 25, red));
					Assert.True(near(b, 20, 25, lime));
					Assert.False(near(b, 70, 25, lime));
					Assert.True(near(b, 90, band, blue));
					Assert.False(near(b, 50, band, blue));
				}
			}
		}
	}
}
