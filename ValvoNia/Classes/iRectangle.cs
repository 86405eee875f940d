using System.Drawing;

namespace ValvoNia.Classes
{
	/// <summary>
	/// A rectangle held by reference, so a method it is passed to can move or resize it for the
	/// caller. Setting Left or Top moves the rectangle and keeps its size.
	/// </summary>
	public class iRectangle
	{
		Rectangle m_Rectangle;

		public iRectangle(Rectangle r)
		{
			m_Rectangle = r;
		}

		/// <summary>
		/// The rectangle's present bounds.
		/// </summary>
		public Rectangle Rectangle
		{
			get { return m_Rectangle; }
			set { m_Rectangle = value; }
		}

		/// <summary>
		/// The bounds one pixel narrower and lower, for outlines drawn with a pen.
		/// </summary>
		public Rectangle PenRectangle
		{
			get { return new Rectangle(m_Rectangle.X, m_Rectangle.Y, m_Rectangle.Width - 1, m_Rectangle.Height - 1); }
		}

		public int Left
		{
			get { return m_Rectangle.X; }
			set { m_Rectangle.X = value; }
		}

		public int Top
		{
			get { return m_Rectangle.Y; }
			set { m_Rectangle.Y = value; }
		}

		public int Width
		{
			get { return m_Rectangle.Width; }
			set { m_Rectangle.Width = value; }
		}

		public int Height
		{
			get { return m_Rectangle.Height; }
			set { m_Rectangle.Height = value; }
		}

		public int Right
		{
			get { return m_Rectangle.Right; }
		}

		public int Bottom
		{
			get { return m_Rectangle.Bottom; }
		}

		public int CenterY
		{
			get { return m_Rectangle.Y + m_Rectangle.Height / 2; }
		}

		/// <summary>
		/// Grows the rectangle by x on the left and right and y on the top and bottom.
		/// </summary>
		public void Inflate(int x, int y)
		{
			m_Rectangle.Inflate(x, y);
		}

		/// <summary>
		/// Moves the rectangle.
		/// </summary>
		public void Offset(int x, int y)
		{
			m_Rectangle.Offset(x, y);
		}

		/// <summary>
		/// Moves the rectangle sideways.
		/// </summary>
		public void OffsetX(int x)
		{
			m_Rectangle.Offset(x, 0);
		}
	}
}
