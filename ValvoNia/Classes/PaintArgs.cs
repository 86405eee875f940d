using System.Drawing;
using ValvoNia.Types;

namespace ValvoNia.Classes
{
	/// <summary>
	/// What a control paints with: the graphics and the rectangle inside its border.
	/// </summary>
	public class PaintArgs
	{
		readonly GraphicsAPI m_Graphics;
		readonly Rectangle m_DrawRectangle;
		readonly Color m_ControlBackColor;

		/// <summary>
		/// Wraps g for painting in r; controlBackColor is the colour behind the painted parts.
		/// </summary>
		public PaintArgs(Graphics g, Rectangle r, Color controlBackColor)
		{
			m_Graphics = new GraphicsAPI(g);
			m_DrawRectangle = r;
			m_ControlBackColor = controlBackColor;
		}

		/// <summary>
		/// The graphics to paint with.
		/// </summary>
		public GraphicsAPI Graphics
		{
			get { return m_Graphics; }
		}

		/// <summary>
		/// The area to paint in.
		/// </summary>
		public Rectangle DrawRectangle
		{
			get { return m_DrawRectangle; }
		}

		/// <summary>
		/// The area to paint in, one pixel narrower and lower, for outlines drawn with a pen.
		/// </summary>
		public Rectangle PenRectangle
		{
			get { return new Rectangle(Left, Top, Width - 1, Height - 1); }
		}

		/// <summary>
		/// The colour behind the painted parts.
		/// </summary>
		public Color ControlBackColor
		{
			get { return m_ControlBackColor; }
		}

		/// <summary>
		/// The rotation of the painted area; controls paint unrotated.
		/// </summary>
		public RotationAngle Rotation
		{
			get { return RotationAngle.Zero; }
		}

		public int Left
		{
			get { return m_DrawRectangle.Left; }
		}

		public int Top
		{
			get { return m_DrawRectangle.Top; }
		}

		public int Right
		{
			get { return m_DrawRectangle.Right; }
		}

		public int Bottom
		{
			get { return m_DrawRectangle.Bottom; }
		}

		public int Width
		{
			get { return m_DrawRectangle.Width; }
		}

		public int Height
		{
			get { return m_DrawRectangle.Height; }
		}

		public int CenterX
		{
			get { return m_DrawRectangle.Left + m_DrawRectangle.Width / 2; }
		}

		/// <summary>
		/// The centre of the area to paint in.
		/// </summary>
		public Point CenterPoint
		{
			get { return new Point(CenterX, m_DrawRectangle.Top + m_DrawRectangle.Height / 2); }
		}
	}
}
