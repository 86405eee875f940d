using System;
using System.Drawing;

namespace ValvoNia.Classes
{
	/// <summary>
	/// Angle and number helpers. Angles are in degrees, 0 pointing up and growing clockwise on
	/// the screen.
	/// </summary>
	public static class Math2
	{
		/// <summary>
		/// The part of value after its whole number, from 0 up to 1 (for 2.75 and -1.25 it is 0.75).
		/// </summary>
		public static double Fraction(double value)
		{
			return value - Math.Floor(value);
		}

		/// <summary>
		/// Radians to degrees.
		/// </summary>
		public static double ToAngle(double radians)
		{
			return radians * 180.0 / Math.PI;
		}

		/// <summary>
		/// The angle, from 0 up to 360, of the point (x, y) seen from center.
		/// </summary>
		public static double PointToAngle(Point center, int x, int y)
		{
			double angle = ToAngle(Math.Atan2(x - center.X, center.Y - y));
			return angle < 0 ? angle + 360.0 : angle;
		}

		/// <summary>
		/// The point at radius from center in the direction of angle.
		/// </summary>
		public static Point ToRotatedPoint(double angle, int radius, Point center)
		{
			double radians = angle * Math.PI / 180.0;
			return new Point(
				center.X + (int)Math.Round(radius * Math.Sin(radians)),
				center.Y - (int)Math.Round(radius * Math.Cos(radians)));
		}

		/// <summary>
		/// The corners of r (top left, top right, bottom right, bottom left) turned by angle about
		/// the centre of r.
		/// </summary>
		public static Point[] ToRotatedPoints(double angle, Rectangle r)
		{
			double radians = angle * Math.PI / 180.0;
			double cos = Math.Cos(radians), sin = Math.Sin(radians);
			double cx = r.Left + r.Width / 2.0, cy = r.Top + r.Height / 2.0;
			Point[] corners = { new Point(r.Left, r.Top), new Point(r.Right, r.Top), new Point(r.Right, r.Bottom), new Point(r.Left, r.Bottom) };
			for (int i = 0; i < corners.Length; i++)
			{
				double dx = corners[i].X - cx, dy = corners[i].Y - cy;
				corners[i] = new Point((int)Math.Round(cx + dx * cos - dy * sin), (int)Math.Round(cy + dx * sin + dy * cos));
			}
			return corners;
		}
	}
}
