using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using ValvoNia.Types;

namespace ValvoNia.Classes
{
	/// <summary>
	/// The drawing calls the controls and their parts paint with, around a Graphics. Angles are
	/// in degrees, 0 pointing up and growing clockwise, as Math2 uses them. The brushes and pens
	/// it hands out are its own, freed by Dispose when the paint ends.
	/// </summary>
	public class GraphicsAPI : IDisposable
	{
		readonly Graphics m_Graphics;
		readonly List<IDisposable> m_Made = new List<IDisposable>();

		public GraphicsAPI(Graphics g)
		{
			m_Graphics = g;
		}

		/// <summary>
		/// The wrapped graphics, for calls this class does not wrap.
		/// </summary>
		public Graphics Graphics
		{
			get { return m_Graphics; }
		}

		public SmoothingMode SmoothingMode
		{
			get { return m_Graphics.SmoothingMode; }
			set { m_Graphics.SmoothingMode = value; }
		}

		public TextRenderingHint TextRenderingHint
		{
			get { return m_Graphics.TextRenderingHint; }
			set { m_Graphics.TextRenderingHint = value; }
		}

		/// <summary>
		/// A solid brush of the colour.
		/// </summary>
		public Brush Brush(Color color)
		{
			return Keep(new SolidBrush(color));
		}

		/// <summary>
		/// A one-pixel pen of the colour.
		/// </summary>
		public Pen Pen(Color color)
		{
			return Keep(new Pen(color));
		}

		T Keep<T>(T made) where T : IDisposable
		{
			m_Made.Add(made);
			return made;
		}

		/// <summary>
		/// Frees the brushes and pens handed out; the wrapped graphics stays its owner's.
		/// </summary>
		public void Dispose()
		{
			foreach (IDisposable made in m_Made)
				made.Dispose();
			m_Made.Clear();
		}

		public void SetClip(Rectangle r)
		{
			m_Graphics.SetClip(r);
		}

		public void DrawLine(Pen pen, Point p1, Point p2)
		{
			m_Graphics.DrawLine(pen, p1, p2);
		}

		public void DrawLine(Pen pen, int x1, int y1, int x2, int y2)
		{
			m_Graphics.DrawLine(pen, x1, y1, x2, y2);
		}

		public void DrawEllipse(Pen pen, Rectangle r)
		{
			m_Graphics.DrawEllipse(pen, r);
		}

		public void FillEllipse(Brush brush, Rectangle r)
		{
			m_Graphics.FillEllipse(brush, r);
		}

		public void FillPath(Brush brush, GraphicsPath path)
		{
			m_Graphics.FillPath(brush, path);
		}

		public void FillPolygon(Brush brush, Point[] points)
		{
			m_Graphics.FillPolygon(brush, points);
		}

		public void FillRectangle(Brush brush, Rectangle r)
		{
			m_Graphics.FillRectangle(brush, r);
		}

		public void FillRectangle(Brush brush, int x, int y, int width, int height)
		{
			m_Graphics.FillRectangle(brush, x, y, width, height);
		}

		/// <summary>
		/// Fills the circle of that radius around center.
		/// </summary>
		public void FillCircle(Point center, int radius, Color color)
		{
			using (Brush brush = new SolidBrush(color))
				m_Graphics.FillEllipse(brush, iDraw.GetRadiusRectangle(center, radius));
		}

		/// <summary>
		/// Draws the dotted focus outline on r, in a colour that stands out from backColor.
		/// </summary>
		public void DrawFocusRectangle(Rectangle r, Color backColor)
		{
			Color foreColor = backColor.GetBrightness() > 0.5f ? Color.Black : Color.White;
			ControlPaint.DrawFocusRectangle(m_Graphics, r, foreColor, backColor);
		}

		/// <summary>
		/// Draws text in r with the format's alignment.
		/// </summary>
		public void DrawString(string text, Font font, Brush brush, Rectangle r, DrawStringFormat format)
		{
			m_Graphics.DrawString(text, font, brush, r, format.StringFormat);
		}

		/// <summary>
		/// The size of one digit in the font.
		/// </summary>
		public Size MeasureString(Font font)
		{
			return MeasureString("0", font);
		}

		/// <summary>
		/// The size of the text, rounded up to whole pixels.
		/// </summary>
		public Size MeasureString(string text, Font font)
		{
			return MeasureString(text, font, false);
		}

		/// <summary>
		/// The size of the text, rounded up to whole pixels; typographic leaves out the padding
		/// GDI+ adds around text and counts trailing spaces.
		/// </summary>
		public Size MeasureString(string text, Font font, bool typographic)
		{
			SizeF size;
			if (typographic)
			{
				using (StringFormat format = new StringFormat(StringFormat.GenericTypographic))
				{
					format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
					size = m_Graphics.MeasureString(text, font, PointF.Empty, format);
				}
			}
			else
				size = m_Graphics.MeasureString(text, font);
			return new Size((int)Math.Ceiling(size.Width), (int)Math.Ceiling(size.Height));
		}

		/// <summary>
		/// Fills r with a gradient from color1 to color2, top to bottom when vertical, else left to
		/// right; mirrored runs it to color2 at the middle and back to color1, and gammaCorrected
		/// blends in linear light. An empty color2 fills flat in color1.
		/// </summary>
		public void DrawGradientRect(Color color1, Color color2, Rectangle r, bool vertical, bool mirrored, bool gammaCorrected)
		{
			if (r.Width <= 0 || r.Height <= 0)
				return;
			if (color2.IsEmpty)
				color2 = color1;
			using (LinearGradientBrush brush = new LinearGradientBrush(r, color1, color2,
				vertical ? LinearGradientMode.Vertical : LinearGradientMode.Horizontal))
			{
				if (mirrored)
					brush.SetBlendTriangularShape(0.5f);
				brush.GammaCorrection = gammaCorrected;
				m_Graphics.FillRectangle(brush, r);
			}
		}

		/// <summary>
		/// Fills the band between radius and radius + width around center, from angle1 to angle2.
		/// </summary>
		public void DrawGradientArc(Color color, float angle1, float angle2, Point center, int radius, int width, AngularColorSectionDrawStyle style)
		{
			if (width <= 0 || angle1 == angle2)
				return;
			float start = Math.Min(angle1, angle2);
			float sweep = Math.Abs(angle2 - angle1);
			int steps = style == AngularColorSectionDrawStyle.End ? (int)Math.Ceiling(sweep) : 1;
			Color light = iColors.Lighten3(color);
			int outer = radius + width;
			for (int i = 0; i < steps; i++)
			{
				// The fade runs from angle1 to angle2, whichever way round they are.
				float toEnd = (i + 0.5f) / steps;
				if (angle1 > angle2)
					toEnd = 1f - toEnd;
				Color c = steps == 1 ? color : Color.FromArgb(color.A,
					(int)(light.R + (color.R - light.R) * toEnd),
					(int)(light.G + (color.G - light.G) * toEnd),
					(int)(light.B + (color.B - light.B) * toEnd));
				// GDI+ measures arcs from the positive x axis, 90 degrees after this class's zero.
				float from = start + sweep * i / steps - 90f;
				float part = sweep / steps;
				using (GraphicsPath path = new GraphicsPath())
				using (Brush brush = new SolidBrush(c))
				{
					path.AddArc(center.X - outer, center.Y - outer, 2 * outer, 2 * outer, from, part);
					if (radius > 0)
						path.AddArc(center.X - radius, center.Y - radius, 2 * radius, 2 * radius, from + part, -part);
					else
						path.AddLine(center, center);
					path.CloseFigure();
					m_Graphics.FillPath(brush, path);
				}
			}
		}

		/// <summary>
		/// Fills path with the shading of a lit tube lying along orientation in r: dark at both
		/// sides and bright at highlight (a fraction of the width across it, from the far side
		/// when reversed).
		/// </summary>
		public void FillTube3D(Rectangle r, GraphicsPath path, Color dark, Color bright, Orientation orientation, float highlight, bool reversed)
		{
			if (r.Width <= 0 || r.Height <= 0)
				return;
			LinearGradientMode mode = orientation == Orientation.Vertical ? LinearGradientMode.Horizontal : LinearGradientMode.Vertical;
			using (LinearGradientBrush brush = new LinearGradientBrush(r, dark, dark, mode))
			{
				ColorBlend blend = new ColorBlend(3);
				blend.Colors = new Color[] { dark, bright, dark };
				blend.Positions = new float[] { 0f, Math.Max(0.01f, Math.Min(0.99f, reversed ? 1f - highlight : highlight)), 1f };
				brush.InterpolationColors = blend;
				m_Graphics.FillPath(brush, path);
			}
		}
	}
}
