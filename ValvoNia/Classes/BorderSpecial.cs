using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using ValvoNia.Types;

namespace ValvoNia.Classes
{
	/// <summary>
	/// Bevelled borders of round shapes, lit from the upper left.
	/// </summary>
	public static class BorderSpecial
	{
		/// <summary>
		/// Draws a ring thickness pixels wide just inside r, light above left and dark below right
		/// for Raised (the other way round for Sunken), shaded from color.
		/// </summary>
		public static void DrawEllipse(PaintArgs p, Rectangle r, BevelStyle style, int thickness, Color color)
		{
			if (thickness <= 0 || r.Width <= 0 || r.Height <= 0)
				return;
			Color light = iColors.Lighten3(color), dark = iColors.Darken2(color);
			if (style == BevelStyle.Sunken)
			{
				Color swap = light;
				light = dark;
				dark = swap;
			}
			using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(r.X, r.Y, r.Width + 1, r.Height + 1), light, dark, LinearGradientMode.ForwardDiagonal))
			using (GraphicsPath path = new GraphicsPath())
			{
				path.AddEllipse(r);
				Rectangle inner = r;
				inner.Inflate(-thickness, -thickness);
				if (inner.Width > 0 && inner.Height > 0)
					path.AddEllipse(inner);
				p.Graphics.FillPath(brush, path);
			}
		}
	}
}
