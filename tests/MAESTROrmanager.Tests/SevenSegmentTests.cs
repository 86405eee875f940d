/*
 * Renders each seven-segment control to a bitmap and reads its text back with Read. Read recolours
 * lit segments lime and unlit ones blue, splits the picture into characters at blank columns, and
 * turns each character's lit segments into a bitmask looked up in Masks. The tests compare that
 * text for the integer, binary, hexadecimal, analog and clock displays and for every single
 * character. They also cover DigitCount validation, ConvertChar, AutoUpdate and the colour of
 * unlit segments.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Text;
using ValvoNia.Classes;
using ValvoNia.Instrumentation.Standard;
using ValvoNia.Types;
using Xunit;

namespace MAESTROrmanager.Tests
{
	/// <summary>
	/// The seven-segment displays, read back from their renderings: lit segments in lime, unlit
	/// ones in blue, each drawn character decoded from the segments it lights.
	/// </summary>
	public class SevenSegmentTests
	{
		// Segments a (top), b, c, d (bottom), e, f and g (middle) as bits 0 to 6.
		static readonly int[] Masks = { 0x3F, 0x06, 0x5B, 0x4F, 0x66, 0x6D, 0x7D, 0x07, 0x7F, 0x6F,
			0x77, 0x7C, 0x39, 0x5E, 0x79, 0x71, 0x40, 0, 0x58, 0x4C };
		/// <summary>
		/// Each character sits at the same index as its mask in Masks, so an all-unlit cell reads
		/// as a space.
		/// </summary>
		const string Chars = "0123456789ABCDEF- <>";

		/// <summary>
		/// Matches the lime that Read sets as ColorOn; antialiased edge pixels can match neither
		/// this test nor Off.
		/// </summary>
		static bool On(Color c)
		{
			return c.G > 180 && c.R < 100 && c.B < 100;
		}

		/// <summary>
		/// Matches the blue that Read sets as ColorOff.
		/// </summary>
		static bool Off(Color c)
		{
			return c.B > 180 && c.R < 100 && c.G < 100;
		}

		/// <summary>
		/// Renders the control and reads its characters from left to right. A narrow cell with
		/// only lit pixels is a '.' or, with two separate dots, a ':'.
		/// </summary>
		static string Read(System.Windows.Forms.Control control, Segment7 segment)
		{
			// Drawing every unlit segment in plain blue makes each character's full outline
			// visible. ColorOffAuto must be off, or the unlit colour becomes a tint of ColorOn, as
			// the last test shows.
			segment.ShowOffSegments = true;
			segment.ColorOffAuto = false;
			segment.ColorOn = Color.Lime;
			segment.ColorOff = Color.Blue;
			using (var b = new Bitmap(control.Width, control.Height))
			{
				control.DrawToBitmap(b, new Rectangle(0, 0, b.Width, b.Height));
				// Tests whether any pixel in the inclusive rectangle xa to xb by ya to yb passes
				// test.
				Func<int, int, int, int, Func<Color, bool>, bool> any = (xa, xb, ya, yb, test) =>
				{
					for (int x = xa; x <= xb; x++)
						for (int y = ya; y <= yb; y++)
							if (test(b.GetPixel(x, y)))
								return true;
					return false;
				};
				Func<Color, bool> drawn = c => On(c) || Off(c);
				var text = new StringBuilder();
				for (int x0 = 0; x0 < b.Width; x0++)
				{
					// Blank columns between characters are skipped.
					if (!any(x0, x0, 0, b.Height - 1, drawn))
						continue;
					int x1 = x0;
					// The gaps between the segments of one character are at most 3 columns wide.
					for (int gap = 1; gap <= 3 && x1 + gap < b.Width; gap++)
						if (any(x1 + gap, x1 + gap, 0, b.Height - 1, drawn))
						{
							// Resetting gap to 0 makes the loop's increment restart at 1 from the
							// new x1, so four blank columns in a row end the character.
							x1 += gap;
							gap = 0;
						}
					// The rows with drawn pixels inside the character's columns give its top y0
					// and bottom y1.
					var rows = new List<int>();
					for (int y = 0; y < b.Height; y++)
						if (any(x0, x1, y, y, drawn))
							rows.Add(y);
					int y0 = rows[0], y1 = rows[rows.Count - 1], w = x1 - x0 + 1, h = y1 - y0 + 1;
					// A dot or colon has no blue unlit part and is narrow: on a 60-pixel-high
					// bitmap, w must be below 15. An '8' also has no blue pixels, but it is wider.
					if (!any(x0, x1, 0, b.Height - 1, Off) && w * 4 < b.Height)
					{
						int clusters = 1;
						// A row that does not follow the previous one starts a new cluster, and
						// two clusters make a colon.
						for (int i = 1; i < rows.Count; i++)
							if (rows[i] > rows[i - 1] + 1)
								clusters++;
						text.Append(clusters == 2 ? ':' : '.');
					}
					else
					{
						// These are the probe points. For h = 40, yu is y0 + 10, ym is y0 + 20 and
						// yl is y0 + 30, and the top probe covers rows y0 to y0 + 6.
						int xm = x0 + w / 2, yu = y0 + h / 4, yl = y0 + 3 * h / 4, ym = y0 + h / 2;
						// The probes run in bit order: top, upper right, lower right, bottom,
						// lower left, upper left and middle.
						bool[] segs =
						{
							any(xm, xm, y0, y0 + h / 6, On), any(x1 - w / 3, x1, yu, yu, On), any(x1 - w / 3, x1, yl, yl, On),
							any(xm, xm, y1 - h / 6, y1, On), any(x0, x0 + w / 3, yl, yl, On), any(x0, x0 + w / 3, yu, yu, On),
							any(xm, xm, ym - h / 8, ym + h / 8, On)
						};
						int mask = 0;
						for (int i = 0; i < 7; i++)
							if (segs[i])
								mask |= 1 << i;
						// A mask that is not in Masks gives -1 and is written as '?'.
						int index = Array.IndexOf(Masks, mask);
						text.Append(index < 0 ? '?' : Chars[index]);
					}
					// The loop's increment then moves on to the column after this character.
					x0 = x1;
				}
				return text.ToString();
			}
		}

		/// <summary>
		/// The sign takes the first cell and the digits the other five. Values too large for five
		/// digits fill them with arrows, '&gt;' above and '&lt;' below, with the sign cell blank
		/// for positive values.
		/// </summary>
		[Theory]
		[InlineData(-1234L, LeadingStyle.Zero, "-01234")]
		[InlineData(42L, LeadingStyle.Space, "    42")]
		[InlineData(123456L, LeadingStyle.Zero, " >>>>>")]
		[InlineData(-123456L, LeadingStyle.Zero, "-<<<<<")]
		public void IntegerShowsSignThenPaddedDigitsOrOverflowArrows(long value, LeadingStyle leading, string expected)
		{
			using (var display = new SevenSegmentInteger { Size = new Size(270, 60), DigitSpacing = 16, DigitLeadingStyle = leading })
			{
				display.Value.AsLong = value;
				Assert.Equal(expected, Read(display, display.Segment));
			}
		}
	

		/// <summary>
		/// 37 is 32 + 4 + 1, which is 100101 in base two. A negative value shows the same digits
		/// with no sign. 64 needs seven binary digits, one more than the six cells, so it
		/// overflows.
		/// </summary>
		[Theory]
		[InlineData(37L, "100101")]
		[InlineData(-37L, "100101")]
		[InlineData(64L, ">>>>>>")]
		public void BinaryShowsBaseTwoDigitsOrOverflowArrows(long value, string expected)
		{
			using (var display = new SevenSegmentBinary { Size = new Size(270, 60), DigitSpacing = 16 })
			{
				display.Value.AsLong = value;
				Assert.Equal(expected, Read(display, display.Segment));
			}
		}

		/// <summary>
		/// A negative value shows its magnitude unsigned. -0x1000000 needs seven hex digits, more
		/// than the six cells, so it shows arrows.
		/// </summary>
		[Theory]
		[InlineData(0xBEEFL, "  BEEF")]
		[InlineData(-0xA1L, "A1")]
		[InlineData(-0x1000000L, "<<<<<<")]
		public void HexadecimalShowsBaseSixteenDigitsOrOverflowArrows(long value, string expected)
		{
			using (var display = new SevenSegmentHexadecimal { Size = new Size(270, 60), DigitSpacing = 16 })
			{
				display.Value.AsLong = value;
				// The expected text is padded to the six cells the display draws.
				Assert.Equal(expected.PadLeft(6), Read(display, display.Segment));
			}
		}

		/// <summary>
		/// 12.346 at precision 2 rounds to 12.35, and its point reads as a narrow '.' cell. At
		/// precision 0 no point is drawn, and 123456.7 overflows into arrows.
		/// </summary>
		[Theory]
		[InlineData(12.346, 2, "  12.35")]
		[InlineData(-1.5, 1, "-   1.5")]
		[InlineData(0.0, 0, "     0")]
		[InlineData(123456.7, 1, " >>>>>")]
		public void AnalogShowsDigitsWithThePointBeforePrecisionDigits(double value, int precision, string expected)
		{
			using (var display = new SevenSegmentAnalog { Size = new Size(270, 60), DigitSpacing = 16, Precision = precision })
			{
				display.Value.AsDouble = value;
				Assert.Equal(expected, Read(display, display.Segment));
			}
		}

		/// <summary>
		/// In twelve-hour style, hour 13 shows as 01 and hour 0 as 12. The colons are narrow
		/// two-dot cells.
		/// </summary>
		[Theory]
		[InlineData(13, ClockHourStyle.TwentyFour, "13:05:09")]
		[InlineData(13, ClockHourStyle.Twelve, "01:05:09")]
		[InlineData(0, ClockHourStyle.Twelve, "12:05:09")]
		public void ClockShowsHoursMinutesAndSecondsInItsHourStyle(int hour, ClockHourStyle style, string expected)
		{
			using (var clock = new SevenSegmentClock { Size = new Size(330, 60), DigitSpacing = 16, HourStyle = style })
			{
				clock.Value.AsDateTime = new DateTime(2020, 1, 1, hour, 5, 9);
				Assert.Equal(expected, Read(clock, clock.Segment));
			}
		}

		[Fact]
		public void DigitCountBelowOneThrows()
		{
			foreach (Type type in new[] { typeof(SevenSegmentInteger), typeof(SevenSegmentAnalog), typeof(SevenSegmentBinary), typeof(SevenSegmentHexadecimal) })
				using (var display = (System.Windows.Forms.Control)Activator.CreateInstance(type))
				{
					// Going through reflection means the setter's ArgumentException arrives
					// wrapped in a TargetInvocationException. The count must still be positive
					// after the rejected set.
					PropertyInfo count = type.GetProperty("DigitCount");
					var e = Assert.Throws<TargetInvocationException>(() => count.SetValue(display, 0));
					Assert.IsType<ArgumentException>(e.InnerException);
					Assert.True((int)count.GetValue(display) > 0);
				}
		}

		[Fact]
		public void ACharacterLightsExactlyItsSegments()
		{
			// The loop relies on each Segment7Character's integer value indexing Chars, and so
			// Masks, at the character it draws.
			using (var display = new SevenSegmentCharacter { Size = new Size(60, 100) })
				for (var c = Segment7Character.Number0; c <= Segment7Character.Minus; c++)
				{
					display.Value = c;
					Assert.Equal(Chars[(int)c].ToString(), Read(display, display.Segment));
				}
		}

		[Fact]
		public void ConvertCharReadsDigitsHexLettersInEitherCaseAndSigns()
		{
			var segment = new Segment7();
			Assert.Equal(Segment7Character.Number7, segment.ConvertChar('7'));
			Assert.Equal(Segment7Character.C, segment.ConvertChar('c'));
			Assert.Equal(Segment7Character.F, segment.ConvertChar('F'));
			Assert.Equal(Segment7Character.Minus, segment.ConvertChar('-'));
			Assert.Equal(Segment7Character.Colon, segment.ConvertChar(':'));
			Assert.Equal(Segment7Character.Period, segment.ConvertChar('.'));
			// A plus sign converts to Space.
			Assert.Equal(Segment7Character.Space, segment.ConvertChar('+'));
		}

		[Fact]
		public void ClockWithAutoUpdateFollowsTheSystemClock()
		{
			using (var clock = new SevenSegmentClock { AutoUpdate = true })
			{
				// Pumping messages for up to three seconds lets the AutoUpdate timer set the
				// value. The loop ends as soon as the value is no longer MinValue.
				DateTime until = DateTime.Now.AddSeconds(3);
				while (clock.Value.AsDateTime == DateTime.MinValue && DateTime.Now < until)
					System.Windows.Forms.Application.DoEvents();
				Assert.InRange(clock.Value.AsDateTime, DateTime.Now.AddSeconds(-2), DateTime.Now);
			}
		}

		[Fact]
		public void UnlitSegmentsShowOnlyWithShowOffSegmentsInColorOffOrATintOfColorOn()
		{
			// A white background keeps both the tint and the blue apart from the background, and
			// Number1 leaves most segments unlit.
			using (var display = new SevenSegmentCharacter { Size = new Size(60, 100), Value = Segment7Character.Number1, BackColor = Color.White })
			{
				display.Segment.ShowOffSegments = false;
				Func<Color, int> count = color =>
				{
					using (var b = new Bitmap(60, 100))
					{
						display.DrawToBitmap(b, new Rectangle(0, 0, 60, 100));
						int n = 0;
						for (int x = 0; x < 60; x++)
							for (int y = 0; y < 100; y++)
								if (b.GetPixel(x, y).ToArgb() == color.ToArgb())
									n++;
						return n;
					}
				};
				// The tint is the colour expected for unlit segments while ColorOffAuto is on.
				Color tint = iColors.ToOffColor(display.Segment.ColorOn);
				display.Segment.ColorOff = Color.Blue;
				display.Segment.ColorOffAuto = true;
				// With ShowOffSegments off, no tint is drawn even with auto colouring on. Turning
				// it on draws the tint, and turning auto off switches unlit segments to blue.
				Assert.Equal(0, count(tint));
				display.Segment.ShowOffSegments = true;
				Assert.True(count(tint) > 100);
				display.Segment.ColorOffAuto = false;
				Assert.Equal(0, count(tint));
				Assert.True(count(Color.Blue) > 100);
			}
		}
	}
}
