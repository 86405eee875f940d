using System.Drawing;
using ValvoNia.Types;

namespace ValvoNia.Classes
{
	/// <summary>
	/// Outlines of the shapes the pointers are drawn with.
	/// </summary>
	public static class Shapes
	{
		/// <summary>
		/// The five corners of an arrow filling r that stands on the direction side of its scale
		/// and so points the other way, its tip half the height deep. The order gives the edges 0-1 and 3-4-0 on the lit side and 1-2-3 on the
		/// shaded side, as PointerSlider shades them.
		/// </summary>
		public static Point[] GetPointerPoints(Rectangle r, Direction direction)
		{
			int left = r.Left;
			int top = r.Top;
			int right = r.Right - 1;
			int bottom = r.Bottom - 1;
			int tip = (bottom - top) / 2;
			int centerY = top + tip;
			if (direction == Direction.Left)
				return new Point[] { new Point(right - tip, top), new Point(right, centerY), new Point(right - tip, bottom), new Point(left, bottom), new Point(left, top) };
			return new Point[] { new Point(left + tip, top), new Point(right, top), new Point(right, bottom), new Point(left + tip, bottom), new Point(left, centerY) };
		}
	}
}
