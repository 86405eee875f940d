using System.Drawing;

namespace ValvoNia.Classes
{
	/// <summary>
	/// Text layout for GraphicsAPI.DrawString. Each Generic... read returns a new instance, so a
	/// caller may change its alignment freely.
	/// </summary>
	public class DrawStringFormat
	{
		readonly StringFormat m_Format;

		DrawStringFormat(StringFormat format)
		{
			m_Format = format;
		}

		/// <summary>
		/// A new format with the default layout.
		/// </summary>
		public static DrawStringFormat GenericDefault
		{
			get { return new DrawStringFormat(new StringFormat(StringFormat.GenericDefault)); }
		}

		/// <summary>
		/// A new format without the padding GDI+ adds around text.
		/// </summary>
		public static DrawStringFormat GenericTypographic
		{
			get { return new DrawStringFormat(new StringFormat(StringFormat.GenericTypographic)); }
		}

		/// <summary>
		/// Horizontal alignment of the text in its rectangle.
		/// </summary>
		public StringAlignment Alignment
		{
			get { return m_Format.Alignment; }
			set { m_Format.Alignment = value; }
		}

		/// <summary>
		/// Vertical alignment of the text in its rectangle.
		/// </summary>
		public StringAlignment LineAlignment
		{
			get { return m_Format.LineAlignment; }
			set { m_Format.LineAlignment = value; }
		}

		internal StringFormat StringFormat
		{
			get { return m_Format; }
		}
	}
}
