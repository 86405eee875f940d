using System.ComponentModel;
using System.Drawing;
using ValvoNia.Interfaces;

namespace ValvoNia.Classes
{
	/// <summary>
	/// The plate behind a display: the rectangle and a margin of Thickness around it, filled in
	/// Color. Controls keep that margin free with SpecialOffset.
	/// </summary>
	[Description("Outline properties")]
	public sealed class Outline : SubClassBase, IOutline
	{
		int m_Thickness;

		public Outline()
		{
			DoCreate();
		}

		bool ShouldSerializeThickness()
		{
			return PropertyShouldSerialize("Thickness");
		}

		void ResetThickness()
		{
			PropertyReset("Thickness");
		}

		/// <summary>
		/// The width of the margin the plate takes around the drawn rectangle.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public int Thickness
		{
			get { return m_Thickness; }
			set
			{
				PropertyUpdateDefault("Thickness", value);
				if (Thickness != value)
				{
					m_Thickness = value;
					DoPropertyChange(this, "Thickness");
				}
			}
		}

		/// <summary>
		/// Fills the rectangle, grown by Thickness on every side, in Color.
		/// </summary>
		public void Draw(PaintArgs p, Rectangle r)
		{
			r.Inflate(Thickness, Thickness);
			using (Brush brush = p.Graphics.Brush(Color))
				p.Graphics.FillRectangle(brush, r);
		}
	}
}
