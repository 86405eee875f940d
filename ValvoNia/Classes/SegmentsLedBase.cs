using System.ComponentModel;
using System.Drawing;
using ValvoNia.Types;

namespace ValvoNia.Classes
{
	/// <summary>
	/// The look shared by LED segments: a segment is lit in the colour it is given, an unlit one
	/// is drawn dimmed when ShowOffSegments is on and left out otherwise.
	/// </summary>
	[Description("Segments properties")]
	public abstract class SegmentsLedBase : SubClassBase
	{
		SegmentsLedStyle m_Style;
		int m_Width;
		int m_Thickness;
		int m_Separation;
		bool m_ShowOffSegments;

		bool ShouldSerializeStyle()
		{
			return PropertyShouldSerialize("Style");
		}

		void ResetStyle()
		{
			PropertyReset("Style");
		}

		/// <summary>
		/// The shape of a segment.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public SegmentsLedStyle Style
		{
			get { return m_Style; }
			set
			{
				PropertyUpdateDefault("Style", value);
				if (Style != value)
				{
					m_Style = value;
					DoPropertyChange(this, "Style");
				}
			}
		}

		bool ShouldSerializeWidth()
		{
			return PropertyShouldSerialize("Width");
		}

		void ResetWidth()
		{
			PropertyReset("Width");
		}

		/// <summary>
		/// The length of a segment across the bar or ring, in pixels.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public int Width
		{
			get { return m_Width; }
			set
			{
				PropertyUpdateDefault("Width", value);
				if (Width != value)
				{
					m_Width = value;
					DoPropertyChange(this, "Width");
				}
			}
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
		/// The size of a segment along the bar or ring, in pixels.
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

		bool ShouldSerializeSeparation()
		{
			return PropertyShouldSerialize("Separation");
		}

		void ResetSeparation()
		{
			PropertyReset("Separation");
		}

		/// <summary>
		/// The gap between two segments, in pixels.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public int Separation
		{
			get { return m_Separation; }
			set
			{
				PropertyUpdateDefault("Separation", value);
				if (Separation != value)
				{
					m_Separation = value;
					DoPropertyChange(this, "Separation");
				}
			}
		}

		bool ShouldSerializeShowOffSegments()
		{
			return PropertyShouldSerialize("ShowOffSegments");
		}

		void ResetShowOffSegments()
		{
			PropertyReset("ShowOffSegments");
		}

		/// <summary>
		/// True to draw unlit segments dimmed; false leaves them out.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public bool ShowOffSegments
		{
			get { return m_ShowOffSegments; }
			set
			{
				PropertyUpdateDefault("ShowOffSegments", value);
				if (ShowOffSegments != value)
				{
					m_ShowOffSegments = value;
					DoPropertyChange(this, "ShowOffSegments");
				}
			}
		}

		/// <summary>
		/// The colour a segment of colour shows lit (value true) or unlit.
		/// </summary>
		public Color GetStateColor(Color color, bool value)
		{
			return value ? color : iColors.ToOffColor(color);
		}

		/// <summary>
		/// True when a segment in that state is drawn at all.
		/// </summary>
		protected bool IsShown(bool active)
		{
			return active || ShowOffSegments;
		}
	}
}
