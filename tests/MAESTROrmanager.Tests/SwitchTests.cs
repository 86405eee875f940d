/*
 * Tests drive SwitchSlider and SwitchPanel as Windows Forms input would, by invoking their
 * protected mouse and key handlers through Ui.Call. They check the outcome through the
 * ValueChanged events raised, the Value property, and the colours of pixels in a bitmap rendered
 * by Ui.Render. MeanY, IsRed and IsAqua turn those pixels into vertical positions that the
 * assertions compare.
 */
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
	/// SwitchSlider and SwitchPanel through their mouse, keys and painting.
	/// </summary>
	public class SwitchTests
	{
		/// <summary>
		/// Sends a left-button press and then a release at the same point, with a click count of 1,
		/// reusing one args object for both handlers.
		/// </summary>
		private static void Click(Control control, int x, int y)
		{
			var e = new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
			Call(control, "OnMouseDown", e);
			Call(control, "OnMouseUp", e);
		}

		private static void Key(Control control, Keys key)
		{
			Call(control, "OnKeyDown", new KeyEventArgs(key));
		}

		/// <summary>
		/// The mean Y of the pixels in the rectangle that match the test, or -1 if none.
		/// </summary>
		private static int MeanY(Bitmap bitmap, Rectangle area, System.Func<Color, bool> match)
		{
			// Integer division truncates the result: matches at y 10 and 13 give 23 / 2 = 11.
			// Callers test the result against zero to tell whether any pixel matched.
			int sum = 0, count = 0;
			for (int y = area.Top; y < area.Bottom; y++)
				for (int x = area.Left; x < area.Right; x++)
					if (match(bitmap.GetPixel(x, y)))
					{
						sum += y;
						count++;
					}
			return count == 0 ? -1 : sum / count;
		}

		private static bool IsRed(Color c)
		{
			// Uses bounds rather than exact equality, so a near-red pixel such as (200, 50, 50)
			// also counts.
			return c.R > 180 && c.G < 90 && c.B < 90;
		}

		private static bool IsAqua(Color c)
		{
			// Uses the same kind of bounds as IsRed, mirrored for cyan: a low red channel and high
			// green and blue channels.
			return c.R < 90 && c.G > 180 && c.B > 180;
		}

		[Fact]
		public void SwitchSliderClickSelectsTheNearestPositionWithinTheItems()
		{
			using (var slider = new SwitchSlider())
			{
				Render(slider).Dispose();
				var raised = new List<int>();
				slider.ValueChanged += (s, e) => raised.Add(e.ValueNew);
				// With the default items, the middle selects index 1, the top edge index 2 and the
				// bottom edge index 0, so the index grows upward.
				Click(slider, 40, slider.Height / 2);
				Click(slider, 40, 0);
				Click(slider, 40, slider.Height - 1);
				Assert.Equal(new[] { 1, 2, 0 }, raised);
			}
		}

		[Fact]
		public void SwitchSliderValueBeforeChangeHandlerHoldsTheValueInARange()
		{
			using (var slider = new SwitchSlider())
			{
				Render(slider).Dispose();
				var raised = new List<int>();
				// The top click proposes 2, and this handler lowers it to 1, which equals the
				// current value. As a result no second ValueChanged is raised.
				slider.ValueBeforeChange += (s, e) => e.ValueNew = System.Math.Min(e.ValueNew, 1);
				slider.ValueChanged += (s, e) => raised.Add(e.ValueNew);
				Click(slider, 40, slider.Height / 2);
				Click(slider, 40, 0);
				Assert.Equal(1, slider.Value.AsInteger);
				Assert.Equal(new[] { 1 }, raised);
			}
		}

		[Fact]
		public void SwitchSliderDragWithMoreItemsThanScalePixelsMovesOneItemAPixel()
		{
			using (var slider = new SwitchSlider())
			{
				// With 200 items, pressing at y 60 and dragging to y 50 moves ten pixels upward,
				// which takes the value from 0 to 10.
				for (int i = 0; i < 200; i++)
					slider.Items.Add(new ScaleDiscreetItem("i" + i));
				slider.UIControl.MouseControlStyle = MouseControlStyleSwitchSlider.DragToDestination;
				Render(slider).Dispose();
				Call(slider, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 40, 60, 0));
				Call(slider, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 1, 40, 50, 0));
				Assert.Equal(10, slider.Value.AsInteger);
			}
		}

		[Fact]
		public void SwitchSliderKeysStepByTheStepSizesAndStayWithinTheItems()
		{
			using (var slider = new SwitchSlider())
			{
				var raised = new List<int>();
				slider.ValueChanged += (s, e) => raised.Add(e.ValueNew);
				// Trace: PageUp goes 0 to 2, Up stays at the top with no event, Down goes 2 to 1,
				// Home goes 1 to 0, Left stays at the bottom with no event, and End goes 0 to 2.
				foreach (Keys key in new[] { Keys.PageUp, Keys.Up, Keys.Down, Keys.Home, Keys.Left, Keys.End })
					Key(slider, key);
				Assert.Equal(new[] { 2, 1, 0, 2 }, raised);
				Assert.Equal(2, slider.Value.AsInteger);
			}
		}

		[Fact]
		public void SwitchSliderDrawsTheSelectedLabelInTheActiveColourAndItsPointerBesideIt()
		{
			using (var slider = new SwitchSlider())
			{
				slider.ScaleDisplay.TextActiveForeColor = Color.Red;
				var labels = new Rectangle(30, 0, slider.Width - 30, slider.Height);
				var pointer = new Rectangle(0, 0, 28, slider.Height);
				// Any pixel in the left strip that differs from the background counts as part of
				// the pointer.
				System.Func<Color, bool> pointerEdge = c => c.ToArgb() != slider.BackColor.ToArgb();
				int redLow, redHigh, pointerLow, pointerHigh;
				using (Bitmap bitmap = Render(slider))
				{
					redLow = MeanY(bitmap, labels, IsRed);
					pointerLow = MeanY(bitmap, pointer, pointerEdge);
				}
				slider.Value.AsInteger = 2;
				using (Bitmap bitmap = Render(slider))
				{
					redHigh = MeanY(bitmap, labels, IsRed);
					pointerHigh = MeanY(bitmap, pointer, pointerEdge);
				}
				// At value 0 the red label lies in the lowest third of the slider, and at value 2
				// it lies in the top third. The pointer's mean Y must stay within 6 pixels of the
				// label's mean Y.
				Assert.True(redLow > slider.Height * 2 / 3 && redHigh >= 0 && redHigh < slider.Height / 3, redLow + " " + redHigh);
				Assert.True(System.Math.Abs(pointerLow - redLow) < 6 && System.Math.Abs(pointerHigh - redHigh) < 6,
					pointerLow + " " + pointerHigh);
			}
		}

		[Fact]
		public void SwitchPanelClickOnALabelSelectsItsPosition()
		{
			using (var panel = new SwitchPanel())
			{
				Render(panel).Dispose();
				var raised = new List<int>();
				panel.ValueChanged += (s, e) => raised.Add(e.ValueNew);
				// Clicking rects 3, 1 and 2 gives indices 2, 0 and 1, so PositionClickRectN
				// selects index N - 1.
				foreach (Rectangle r in new[] { panel.Panel.PositionClickRect3, panel.Panel.PositionClickRect1, panel.Panel.PositionClickRect2 })
					Click(panel, r.Left + r.Width / 2, r.Top + r.Height / 2);
				Assert.Equal(new[] { 2, 0, 1 }, raised);
			}
		}

		[Fact]
		public void SwitchPanelKeysStayWithinThePositions()
		{
			using (var panel = new SwitchPanel())
			{
				panel.Panel.PositionCount = 2;
				var raised = new List<int>();
				panel.ValueChanged += (s, e) => raised.Add(e.ValueNew);
				// With two positions: End goes 0 to 1, PageUp stays at 1, Down goes 1 to 0, and
				// Home and Left both stay at 0 without raising an event.
				foreach (Keys key in new[] { Keys.End, Keys.PageUp, Keys.Down, Keys.Home, Keys.Left })
					Key(panel, key);
				Assert.Equal(new[] { 1, 0 }, raised);
			}
		}

		[Fact]
		public void SwitchPanelDrawsTheSelectedLabelInTheActiveColour()
		{
			using (var panel = new SwitchPanel())
			{
				// For each position, only the selected label's rect may contain aqua pixels.
				for (int position = 0; position < 3; position++)
				{
					panel.Value.AsInteger = position;
					using (Bitmap bitmap = Render(panel))
					{
						var rects = new[] { panel.Panel.PositionClickRect1, panel.Panel.PositionClickRect2, panel.Panel.PositionClickRect3 };
						for (int i = 0; i < 3; i++)
							Assert.Equal(i == position, MeanY(bitmap, rects[i], IsAqua) >= 0);
					}
				}
			}
		}
	}
}
