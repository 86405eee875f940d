/*
 * Exercises behaviour shared by ValvoNia controls through DisplayString: repainting when the value
 * changes, the order and filtering of value events, default tracking through ShouldSerialize and
 * ResetToDefault, and AutoSize. Renderings are measured by counting text-coloured pixels, so the
 * checks do not depend on exactly how the font draws.
 */
using System.Collections.Generic;
using System.Drawing;
using ValvoNia.Instrumentation.Standard;
using ValvoNia.Types;
using Xunit;

namespace MAESTROrmanager.Tests
{
	/// <summary>
	/// The ValvoNia framework through DisplayString: painting, value events, defaults and auto size.
	/// </summary>
	public class DisplayStringTests
	{
		/// <summary>
		/// The number of pixels of the control's aqua text colour in a rendering.
		/// </summary>
		private static int TextPixels(DisplayString display)
		{
			using (var bitmap = new Bitmap(display.Width, display.Height))
			{
				display.DrawToBitmap(bitmap, new Rectangle(0, 0, display.Width, display.Height));
				int count = 0;
				for (int y = 0; y < bitmap.Height; y++)
					for (int x = 0; x < bitmap.Width; x++)
					{
						Color c = bitmap.GetPixel(x, y);
						// A pixel counts when red is below 100 and green and blue are above 150.
						// The empty-text case, which must count 0, shows that the background and
						// border fall outside this range.
						if (c.R < 100 && c.G > 150 && c.B > 150)
							count++;
					}
				return count;
			}
		}

		/// <summary>
		/// The default text draws more than 20 counted pixels and empty text draws none. Six wide W
		/// characters draw more than the default.
		/// </summary>
		[Fact]
		public void DrawsItsValueAndRepaintsWhenTheValueChanges()
		{
			using (var display = new DisplayString { Size = new Size(120, 30) })
			{
				display.CreateControl();
				int invalidated = 0;
				display.Invalidated += delegate { invalidated++; };
				int defaultText = TextPixels(display);
				display.Value.AsString = "";
				Assert.True(invalidated > 0);
				Assert.True(defaultText > 20);
				Assert.Equal(0, TextPixels(display));
				display.Value.AsString = "WWWWWW";
				Assert.True(TextPixels(display) > defaultText);
			}
		}

		/// <summary>
		/// Setting "A" a second time is no change and raises neither event. ValueBeforeChange still
		/// sees the old value in place, and ValueChanged sees the new one. A change between
		/// BeginUserUpdate and EndUserUpdate carries UserUpdate true.
		/// </summary>
		[Fact]
		public void ValueRaisesBeforeChangeThenChangedOnlyForARealChange()
		{
			using (var display = new DisplayString())
			{
				var events = new List<string>();
				display.ValueBeforeChange += (s, e) => events.Add("before " + e.ValueOld + ">" + e.ValueNew + " " + display.Value.AsString);
				display.ValueChanged += (s, e) => events.Add("changed " + display.Value.AsString);
				display.Value.AsString = "A";
				display.Value.AsString = "A";
				display.Value.BeginUserUpdate();
				display.ValueChanged += (s, e) => events.Add("user " + e.UserUpdate);
				display.Value.AsString = "B";
				display.Value.EndUserUpdate();
				Assert.Equal(new[] { "before Text>A Text", "changed A", "before A>B A", "changed B", "user True" }, events);
			}
		}

		/// <summary>
		/// Each part reports that it should be saved only after a property leaves the default
		/// recorded at construction. ResetToDefault restores "Text" and StandardTube.
		/// </summary>
		[Fact]
		public void DefaultsRecordedInSetDefaultsDecideSerializationAndReset()
		{
			using (var display = new DisplayString())
			{
				Assert.False(display.Value.ShouldSerialize());
				Assert.False(display.Border.ShouldSerialize());
				display.Value.AsString = "Changed";
				display.Border.Style = BorderStyleControl.None;
				Assert.True(display.Value.ShouldSerialize());
				Assert.True(display.Border.ShouldSerialize());
				display.Value.ResetToDefault();
				display.Border.ResetToDefault();
				Assert.Equal("Text", display.Value.AsString);
				Assert.Equal(BorderStyleControl.StandardTube, display.Border.Style);
			}
		}

		/// <summary>
		/// With no border, AutoSize sets a height of 10 to 30 pixels for the default font and keeps
		/// the width of 150. Tripling the font size more than doubles the height, and adding a
		/// border leaves the width unchanged.
		/// </summary>
		[Fact]
		public void AutoSizeTakesTheHeightFromTheFontAndKeepsTheWidth()
		{
			using (var display = new DisplayString { Size = new Size(150, 80) })
			{
				display.Border.Style = BorderStyleControl.None;
				display.AutoSize = true;
				int small = display.Height;
				display.Font = new Font(display.Font.FontFamily, display.Font.Size * 3);
				Assert.Equal(150, display.Width);
				Assert.InRange(small, 10, 30);
				Assert.True(display.Height > 2 * small);
				display.Border.Style = BorderStyleControl.FlatBorder3D;
				Assert.Equal(150, display.Width);
			}
		}
	}
}
