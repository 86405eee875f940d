using System.Drawing;

namespace ValvoNia.Classes
{
	/// <summary>
	/// Lays segments up a vertical bar: the low end of the scale is at the bottom (at the top when
	/// reversed), with OffsetEnds pixels kept free at each end.
	/// </summary>
	public class ScaleDrawSegments
	{
		Rectangle m_Rectangle;
		int m_Offset;

		/// <summary>
		/// The bar's area.
		/// </summary>
		public Rectangle Rectangle
		{
			set { m_Rectangle = value; }
		}

		/// <summary>
		/// The bar's length in pixels, end offsets included.
		/// </summary>
		public int SpanPixels
		{
			get { return m_Rectangle.Height; }
		}

		/// <summary>
		/// Keeps offset pixels free at both ends.
		/// </summary>
		public void OffsetEnds(int offset)
		{
			m_Offset = offset;
		}

		/// <summary>
		/// Makes r the first segment: width by thickness, centred across the bar, at the low end.
		/// </summary>
		public void SetStartRectangle(iRectangle r, int width, int thickness, bool reverse)
		{
			int top = reverse ? m_Rectangle.Top + m_Offset : m_Rectangle.Bottom - m_Offset - thickness;
			r.Rectangle = new Rectangle(m_Rectangle.Left + (m_Rectangle.Width - width) / 2, top, width, thickness);
		}

		/// <summary>
		/// Moves r step pixels toward the high end.
		/// </summary>
		public void ShiftRectangle(iRectangle r, int step, bool reverse)
		{
			r.Top += reverse ? step : -step;
		}
	}
}
