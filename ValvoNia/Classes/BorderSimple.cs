using System.Drawing;
using System.Windows.Forms;
using ValvoNia.Types;

namespace ValvoNia.Classes
{
	/// <summary>
	/// Thin 3D borders shaded from the colour behind them.
	/// </summary>
	public static class BorderSimple
	{
		/// <summary>
		/// Draws a raised border inside r: Raised is a strong outer ring around a softer inner
		/// ring, RaisedInner the softer ring alone.
		/// </summary>
		public static void Draw(PaintArgs p, Rectangle r, BorderStyleSimple style, Color backColor)
		{
			Graphics g = p.Graphics.Graphics;
			if (style == BorderStyleSimple.Raised)
			{
				DrawFrame(g, r, ControlPaint.LightLight(backColor), ControlPaint.DarkDark(backColor), null);
				r.Inflate(-1, -1);
			}
			DrawFrame(g, r, ControlPaint.Light(backColor), ControlPaint.Dark(backColor), null);
		}

		/// <summary>
		/// Draws a one-pixel frame on r's edges, topLeft on the top and left, bottomRight on the
		/// others; along, when given, leaves open the two ends across it.
		/// </summary>
		internal static void DrawFrame(Graphics g, Rectangle r, Color topLeft, Color bottomRight, Orientation? along)
		{
			int right = r.Right - 1;
			int bottom = r.Bottom - 1;
			using (Pen light = new Pen(topLeft))
			using (Pen dark = new Pen(bottomRight))
			{
				if (along != Orientation.Horizontal)
				{
					g.DrawLine(light, r.Left, bottom, r.Left, r.Top);
					g.DrawLine(dark, right, r.Top, right, bottom);
				}
				if (along != Orientation.Vertical)
				{
					g.DrawLine(light, r.Left, r.Top, right, r.Top);
					g.DrawLine(dark, right, bottom, r.Left, bottom);
				}
			}
		}
	}
}
