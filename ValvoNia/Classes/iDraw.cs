using System.Drawing;

namespace ValvoNia.Classes
{
	/// <summary>
	/// Geometry helpers for drawing.
	/// </summary>
	public static class iDraw
	{
		/// <summary>
		/// The square that bounds the circle of that radius around center.
		/// </summary>
		public static Rectangle GetRadiusRectangle(Point center, int radius)
		{
			return new Rectangle(center.X - radius, center.Y - radius, 2 * radius, 2 * radius);
		}
	}
}
