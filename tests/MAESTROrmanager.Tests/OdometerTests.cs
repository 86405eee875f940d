using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ValvoNia.Instrumentation.Standard;
using Xunit;

namespace MAESTROrmanager.Tests
{
	/// <summary>
	/// The Odometer's wheels: which figure each cell shows, and how the last wheel rolls.
	/// </summary>
	public class OdometerTests
	{
		private const int CellWidth = 28;

		private static Odometer NewOdometer()
		{
			// No border, so 5 cells of 28 × 24 pixels; the rightmost one is the tenth.
			return new Odometer { Size = new Size(5 * CellWidth, 24) };
		}

		/// <summary>
		/// The pixel rows of a cell (0 = the tenth, counted from the right) with the value shown.
		/// </summary>
		private static int[][] Cell(Odometer odometer, double value, int fromRight)
		{
			odometer.Value.AsDouble = value;
			using (var bitmap = new Bitmap(odometer.Width, odometer.Height))
			{
				odometer.DrawToBitmap(bitmap, new Rectangle(0, 0, odometer.Width, odometer.Height));
				int left = odometer.Width - (fromRight + 1) * CellWidth;
				return Enumerable.Range(0, bitmap.Height).Select(y =>
					Enumerable.Range(left, CellWidth).Select(x => bitmap.GetPixel(x, y).ToArgb()).ToArray()).ToArray();
			}
		}

		[Fact]
		public void AutoSizedOdometerOnAFormScalesItsFontToANewHeightAndKeepsItsAutoSize()
		{
			using (var form = new Form { ClientSize = new Size(900, 600) })
			{
				var odometer = new Odometer { AutoSize = true };
				form.Controls.Add(odometer);
				form.Show();
				Application.DoEvents();
				int width = odometer.Width;
				float size = odometer.Font.Size;
				odometer.Height *= 2;
				Size fitted = odometer.Size;
				for (int i = 0; i < 10; i++)
				{
					Application.DoEvents();
					Thread.Sleep(50);
				}
				Assert.InRange(odometer.Font.Size, size * 1.8f, size * 2.2f);
				Assert.InRange(odometer.Width, width * 1.8, width * 2.2);
				Assert.Equal(fitted, odometer.Size);
				odometer.Width = 400;
				Application.DoEvents();
				Assert.Equal(fitted, odometer.Size);
			}
		}

		[Fact]
		public void ShowsTheWholeDigitsAndTheTenthOfItsValue()
		{
			using (var odometer = NewOdometer())
			{
				// 1234.5 shows 1 2 3 4 and the tenth 5. Each whole cell is matched against
				// odometers showing one figure in every whole cell (1111.0, 2222.0, ...).
				for (int fromRight = 1; fromRight <= 4; fromRight++)
				{
					int[][] shown = Cell(odometer, 1234.5, fromRight);
					for (int digit = 1; digit <= 4; digit++)
					{
						int[][] reference = Cell(odometer, digit * 1111.0, fromRight);
						Assert.Equal(digit == 5 - fromRight, shown.Zip(reference, Enumerable.SequenceEqual).All(same => same));
					}
				}
				int[][] tenth = Cell(odometer, 1234.5, 0);
				Assert.Equal(Cell(odometer, 0.5, 0), tenth);
				Assert.NotEqual(Cell(odometer, 1234.0, 0), tenth);
				// Below zero the wheels wind back like a mechanical counter's: -0.5 shows 9999.5.
				for (int fromRight = 0; fromRight <= 4; fromRight++)
					Assert.Equal(Cell(odometer, 9999.5, fromRight), Cell(odometer, -0.5, fromRight));
			}
		}

		[Fact]
		public void AFractionalTenthRollsTheLastWheelUpTowardTheNextDigit()
		{
			using (var odometer = NewOdometer())
			{
				// One roll step is half the cell height plus half the text height; 1234.437 has
				// 0.37 of a tenth, so the tenth wheel shows 4 moved up by 0.37 of a step, with 5
				// coming up one step below it. The whole digits stay still.
				int textHeight;
				using (var bitmap = new Bitmap(1, 1))
				using (var g = Graphics.FromImage(bitmap))
					textHeight = (int)Math.Ceiling(g.MeasureString("0", odometer.Font).Height);
				int step = odometer.Height / 2 + textHeight / 2;
				int shift = (int)(step * 0.37);
				int[][] rolled = Cell(odometer, 1234.437, 0);
				int[][] four = Cell(odometer, 1234.4 + 1e-9, 0);
				int[][] five = Cell(odometer, 1234.5, 0);
				Assert.InRange(shift, 3, odometer.Height);
				for (int y = 0; y < odometer.Height - shift; y++)
					Assert.Equal(four[y + shift], rolled[y]);
				for (int y = Math.Max(0, step - shift); y < odometer.Height; y++)
					Assert.Equal(five[y + shift - step], rolled[y]);
				Assert.Equal(Cell(odometer, 1234.4 + 1e-9, 1), Cell(odometer, 1234.437, 1));
			}
		}
	}
}
