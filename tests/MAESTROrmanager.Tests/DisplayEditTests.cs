/*
 * Tests the ValvoNia number displays, edit boxes and mode combo box from outside. Displays are
 * checked pixel for pixel against a DisplayString that shows the expected text. Edits are driven
 * by setting Text and then passing Enter, Escape or focus loss to their protected handlers through
 * the Ui helper Call. ValueChanged handlers record each change as its new value and UserUpdate
 * flag. Each test builds and disposes its own control, so the tests share no state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValvoNia.Instrumentation.Standard;
using ValvoNia.Types;
using Xunit;
using static MAESTROrmanager.Tests.Ui;

namespace MAESTROrmanager.Tests
{
	/// <summary>
	/// The number displays, the edit boxes and the mode list: formatting, committing typed text
	/// and choosing modes.
	/// </summary>
	public class DisplayEditTests
	{
		/// <summary>
		/// Passes one character to the control's OnKeyPress and returns whether the control marked
		/// it handled. The tests expect true for Enter and Escape and for keys an integer edit
		/// swallows.
		/// </summary>
		private static bool Press(Control control, char key)
		{
			var e = new KeyPressEventArgs(key);
			Call(control, "OnKeyPress", e);
			return e.Handled;
		}

		/// <summary>
		/// The control's pixels, row by row.
		/// </summary>
		private static List<int> Pixels(Control control)
		{
			// The control is resized first so that every rendering is 150x24. That makes the lists
			// from different controls line up pixel for pixel; note that the passed control keeps
			// the new size.
			control.Size = new Size(150, 24);
			using (var bitmap = new Bitmap(150, 24))
			{
				control.DrawToBitmap(bitmap, new Rectangle(0, 0, 150, 24));
				var pixels = new List<int>();
				// Row-major order: the pixel at (x, y) sits at index y * 150 + x, and the list
				// holds 3600 entries.
				for (int y = 0; y < 24; y++)
					for (int x = 0; x < 150; x++)
						pixels.Add(bitmap.GetPixel(x, y).ToArgb());
				return pixels;
			}
		}

		/// <summary>
		/// What a DisplayString with the displays' border shows for that text.
		/// </summary>
		private static List<int> PixelsOfText(string text)
		{
			// A display under test matches only if it paints this same FlatBorder3D border and the
			// same text. A match therefore shows the exact string it formatted.
			using (var reference = new DisplayString())
			{
				reference.Border.Style = BorderStyleControl.FlatBorder3D;
				reference.Value.AsString = text;
				return Pixels(reference);
			}
		}

		/// <summary>
		/// With 2.4567 and a precision of 3 (as both expected strings show), three significant
		/// digits give 2.46 and three decimals give 2.457. The NotEqual check proves the
		/// unformatted number is not painted.
		/// </summary>
		[Theory]
		[InlineData(PrecisionStyle.SignificantDigits, "2.46 bar")]
		[InlineData(PrecisionStyle.Decimals, "2.457 bar")]
		public void DisplayDoubleShowsItsValueWithPrecisionAndUnits(PrecisionStyle style, string expected)
		{
			using (var display = new DisplayDouble())
			{
				display.TextFormatting.PrecisionStyle = style;
				display.TextFormatting.UnitsText = " bar";
				display.Value.AsDouble = 2.4567;
				Assert.Equal(PixelsOfText(expected), Pixels(display));
				Assert.NotEqual(PixelsOfText("2.4567"), Pixels(display));
			}
		}

		/// <summary>
		/// 1234 in base 2 is 10011010010, which has 11 digits; FixedLength 12 pads it with one
		/// leading zero. FixedLength 0 adds no padding to the decimal text.
		/// </summary>
		[Theory]
		[InlineData(TextFormatIntegerStyle.Decimal, 0, "1234")]
		[InlineData(TextFormatIntegerStyle.Binary, 12, "010011010010")]
		public void DisplayIntegerShowsItsValueInItsBase(TextFormatIntegerStyle style, int length, string expected)
		{
			using (var display = new DisplayInteger())
			{
				display.TextFormatting.Style = style;
				display.TextFormatting.FixedLength = length;
				display.Value.AsLong = 1234;
				Assert.Equal(PixelsOfText(expected), Pixels(display));
			}
		}

		/// <summary>
		/// "7.25 v" is read even though the units are " V". Enter commits it, rewrites it with
		/// three decimals and the units, and selects only the number part. The change is reported
		/// once, with UserUpdate true.
		/// </summary>
		[Fact]
		public void EditDoubleCommitsTypedTextWithUnitsOnEnterAndEscapeRestoresTheText()
		{
			using (var edit = new EditDouble())
			{
				edit.TextFormatting.UnitsText = " V";
				Assert.Equal("0.000 V", edit.Text);
				var changes = new List<string>();
				edit.ValueChanged += (s, e) => changes.Add(e.ValueNew + " " + e.UserUpdate);
				edit.Text = "7.25 v";
				Assert.True(Press(edit, '\r'));
				Assert.Equal(7.25, edit.Value.AsDouble);
				Assert.Equal("7.250 V", edit.Text);
				Assert.Equal("7.250", edit.SelectedText);
				Assert.Equal(new[] { "7.25 True" }, changes);

				// Escape throws away the uncommitted "9" and puts back the text of the current
				// value, which stays 7.25.
				edit.Text = "9";
				Assert.True(Press(edit, (char)27));
				Assert.Equal("7.250 V", edit.Text);
				Assert.Equal(7.25, edit.Value.AsDouble);

				// A value set from code reformats the box at once, without any key.
				edit.Value.AsDouble = 3;
				Assert.Equal("3.000 V", edit.Text);

				// An afternoon time reads back as itself, not twelve hours earlier.
				edit.TextFormatting.Style = TextFormatDoubleStyle.DateTime;
				// A tolerance of 6 decimal places of a day is about 0.09 seconds.
				double afternoon = DateTime.Today.AddHours(15.5).ToOADate();
				edit.Value.AsDouble = afternoon;
				Assert.True(Press(edit, '\r'));
				Assert.Equal(afternoon, edit.Value.AsDouble, 6);
			}
		}

		/// <summary>
		/// Typed text keeps all its digits instead of being cut to three decimals. The focus loss
		/// right after Enter, on unchanged text, adds no second change, while focus loss after
		/// typing "7" commits again. 0.000123456 shows as 0.000123, not 0.000.
		/// </summary>
		[Fact]
		public void EditDoubleKeepsEveryTypedDigitThroughEnterAndLeavingTheBoxAsTheUsersChange()
		{
			using (var edit = new EditDouble())
			{
				edit.Value.AsDouble = 2.5;
				Assert.Equal("2.500", edit.Text);
				var changes = new List<string>();
				edit.ValueChanged += (s, e) => changes.Add(e.ValueNew + " " + e.UserUpdate);
				edit.Text = "12345.678";
				Press(edit, '\r');
				Call(edit, "OnLostFocus", EventArgs.Empty);
				Assert.Equal("12345.678", edit.Text);
				edit.Text = "7";
				Call(edit, "OnLostFocus", EventArgs.Empty);
				Assert.Equal(new[] { "12345.678 True", "7 True" }, changes);
				edit.Value.AsDouble = 0.000123456;
				Assert.Equal("0.000123", edit.Text);
			}
		}

		/// <summary>
		/// Precision 1 keeps both integer digits of 15 instead of giving 20. At 2 digits, 12.5
		/// rounds its half up to 13. At 3 digits, 9.9996 rounds to 10.0, keeping one decimal so
		/// that three digits still show.
		/// </summary>
		[Theory]
		[InlineData(15, 1, "15")]
		[InlineData(2.4567, 3, "2.46")]
		[InlineData(12.5, 2, "13")]
		[InlineData(9.9996, 3, "10.0")]
		public void SignificantDigitsRoundHalvesAwayAndKeepTheIntegerDigits(double value, int precision, string expected)
		{
			using (var knob = new Knob())
			{
				knob.ScaleDisplay.TextFormatting.Precision = precision;
				Assert.Equal(expected, knob.ScaleDisplay.TextFormatting.GetText(value));
			}
		}

		/// <summary>
		/// The value goes through its property descriptor, the path the Windows Forms designer
		/// uses. 5 differs from the default 0 and so is saved; ResetValue puts 0 back.
		/// </summary>
		[Fact]
		public void ASetValueIsSavedAndResetPutsBackTheDefault()
		{
			using (var display = new DisplayDouble())
			{
				PropertyDescriptor value = TypeDescriptor.GetProperties(display)["Value"];
				Assert.False(value.ShouldSerializeValue(display));
				display.Value.AsDouble = 5;
				Assert.True(value.ShouldSerializeValue(display));
				value.ResetValue(display);
				Assert.Equal(0, display.Value.AsDouble);
			}
		}

		/// <summary>
		/// Text that does not parse, including empty text, leaves the value at 1.5. Enter then
		/// rewrites the box from that value.
		/// </summary>
		[Theory]
		[InlineData("abc")]
		[InlineData("")]
		public void EditDoubleKeepsTheOldValueForTextThatIsNotANumber(string text)
		{
			using (var edit = new EditDouble())
			{
				edit.Value.AsDouble = 1.5;
				edit.Text = text;
				Press(edit, '\r');
				Assert.Equal(1.5, edit.Value.AsDouble);
				Assert.Equal("1.500", edit.Text);
			}
		}

		/// <summary>
		/// Hex "1f" reads as 31 and shows in upper case; "-42" keeps its sign in decimal. "102" is
		/// no binary number, so the earlier 7 stays and shows as 111.
		/// </summary>
		[Theory]
		[InlineData(TextFormatIntegerStyle.Hexadecimal, "1f", 31, "1F")]
		[InlineData(TextFormatIntegerStyle.Decimal, "-42", -42, "-42")]
		[InlineData(TextFormatIntegerStyle.Binary, "102", 7, "111")]
		public void EditIntegerReadsTextInItsBase(TextFormatIntegerStyle style, string text, long value, string shown)
		{
			using (var edit = new EditInteger())
			{
				edit.Value.AsLong = 7;
				edit.TextFormatting.Style = style;
				edit.Text = text;
				Press(edit, '\r');
				Assert.Equal(value, edit.Value.AsLong);
				Assert.Equal(shown, edit.Text);
			}
		}

		/// <summary>
		/// Handled false means the key is let through and true means it is dropped. 'a' is a hex
		/// digit but 'g' is not, and '2' is no binary digit.
		/// </summary>
		[Fact]
		public void EditIntegerDropsKeysThatAreNotDigitsOfItsBase()
		{
			using (var edit = new EditInteger())
			{
				edit.TextFormatting.Style = TextFormatIntegerStyle.Hexadecimal;
				Assert.False(Press(edit, 'a'));
				Assert.True(Press(edit, 'g'));
				edit.TextFormatting.Style = TextFormatIntegerStyle.Binary;
				Assert.True(Press(edit, '2'));
			}
		}

		/// <summary>
		/// The default text is "Edit". Enter and focus loss both commit while UpdateOnLostFocus is
		/// on; once it is off, focus loss leaves the value at "Valve".
		/// </summary>
		[Fact]
		public void EditStringCommitsOnEnterAndOnLeavingTheBox()
		{
			using (var edit = new EditString())
			{
				Assert.Equal("Edit", edit.Text);
				edit.Text = "Pump";
				Press(edit, '\r');
				Assert.Equal("Pump", edit.Value.AsString);
				edit.Text = "Valve";
				Call(edit, "OnLostFocus", EventArgs.Empty);
				Assert.Equal("Valve", edit.Value.AsString);

				edit.UpdateOnLostFocus = false;
				edit.Text = "Tank";
				Call(edit, "OnLostFocus", EventArgs.Empty);
				Assert.Equal("Valve", edit.Value.AsString);
			}
		}

		/// <summary>
		/// Each mode's value equals its index, so in the tests below a value maps straight to
		/// SelectedIndex.
		/// </summary>
		private static ModeComboBox Modes()
		{
			var combo = new ModeComboBox();
			combo.Items.Add("Manual", 0);
			combo.Items.Add("Automatic", 1);
			combo.Items.Add("Off", 2);
			return combo;
		}

		/// <summary>
		/// A value with no matching item, such as 5, clears the selection to -1.
		/// </summary>
		[Fact]
		public void ModeComboBoxSelectsTheItemOfTheValueSetFromCode()
		{
			using (var combo = Modes())
			{
				combo.Value.AsDouble = 2;
				Assert.Equal(2, combo.SelectedIndex);
				Assert.Equal("Off", combo.Text);
				combo.Value.AsDouble = 5;
				Assert.Equal(-1, combo.SelectedIndex);
			}
		}

		/// <summary>
		/// Across the index change and OnSelectionChangeCommitted only one change is recorded: the
		/// item's value 1, flagged as a user update.
		/// </summary>
		[Fact]
		public void ModeComboBoxChosenItemSetsValueAndRaisesValueChanged()
		{
			using (var combo = Modes())
			{
				var changes = new List<string>();
				combo.ValueChanged += (s, e) => changes.Add(e.ValueNew + " " + e.UserUpdate);
				combo.SelectedIndex = 1;
				Call(combo, "OnSelectionChangeCommitted", EventArgs.Empty);
				Assert.Equal(1, combo.Value.AsDouble);
				Assert.Equal(new[] { "1 True" }, changes);
			}
		}

		[Fact]
		public void ModeComboBoxRebuildsItsListWhenItemsChange()
		{
			using (var combo = Modes())
			{
				// The cast reaches the base ComboBox's own item list, the strings actually
				// displayed, as opposed to the control's mode Items.
				ComboBox.ObjectCollection list = ((ComboBox)combo).Items;
				combo.Value.AsDouble = 1;
				combo.Items[1].Text = "Auto";
				Assert.Equal(new object[] { "Manual", "Auto", "Off" }, new List<object>(ToArray(list)));
				Assert.Equal(1, combo.SelectedIndex);
				// Removing "Manual" moves value 1 ("Auto") to index 0, and the selection follows
				// it.
				combo.Items.Remove(combo.Items[0]);
				Assert.Equal(new object[] { "Auto", "Off" }, new List<object>(ToArray(list)));
				Assert.Equal(0, combo.SelectedIndex);
				combo.Items.Clear();
				Assert.Empty(list);
			}
		}

		/// <summary>
		/// ObjectCollection is non-generic, so its items are copied into an array for xUnit's
		/// sequence comparison.
		/// </summary>
		private static object[] ToArray(ComboBox.ObjectCollection list)
		{
			var items = new object[list.Count];
			list.CopyTo(items, 0);
			return items;
		}
	}
}
