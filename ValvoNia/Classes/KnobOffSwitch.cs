using System.ComponentModel;
using System.Drawing;
using ValvoNia.Interfaces;

namespace ValvoNia.Classes
{
	/// <summary>
	/// A lamp beside the knob's face, OffsetAngle before the Min angle, lit ColorOn or ColorOff; pressing it switches the knob.
	/// </summary>
	[Description("")]
	public sealed class KnobOffSwitch : SubClassBase, IKnobOffSwitch
	{
		bool m_Enabled;
		bool m_On;
		Color m_ColorOn;
		Color m_ColorOff;
		int m_Size;
		int m_Margin;
		double m_OffsetAngle;

		Rectangle m_HitRectangle;

		public KnobOffSwitch()
		{
			DoCreate();
		}

		/// <summary>
		/// Where the lamp was last drawn (a little larger), empty while disabled.
		/// </summary>
		[Browsable(false)]
		public Rectangle HitRectangle
		{
			get { return m_HitRectangle; }
		}

		/// <summary>
		/// Draws the lamp just outside the face, OffsetAngle before angle (the Min angle).
		/// </summary>
		void IKnobOffSwitch.Draw(PaintArgs p, Point centerPoint, double angle, int radiusEdge)
		{
			m_HitRectangle = Rectangle.Empty;
			if (!Enabled)
				return;
			Point center = Math2.ToRotatedPoint(angle - OffsetAngle, radiusEdge + Margin + Size, centerPoint);
			Rectangle r = iDraw.GetRadiusRectangle(center, Size);
			p.Graphics.FillEllipse(p.Graphics.Brush(On ? ColorOn : ColorOff), r);
			BorderSpecial.DrawEllipse(p, r, Types.BevelStyle.Sunken, 1, On ? ColorOn : ColorOff);
			r.Inflate(2, 2);
			m_HitRectangle = r;
		}

		bool ShouldSerializeEnabled()
		{
			return PropertyShouldSerialize("Enabled");
		}

		void ResetEnabled()
		{
			PropertyReset("Enabled");
		}

		/// <summary>
		/// True to show and use the switch.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public bool Enabled
		{
			get { return m_Enabled; }
			set
			{
				PropertyUpdateDefault("Enabled", value);
				if (Enabled != value)
				{
					m_Enabled = value;
					DoPropertyChange(this, "Enabled");
				}
			}
		}

		bool ShouldSerializeOn()
		{
			return PropertyShouldSerialize("On");
		}

		void ResetOn()
		{
			PropertyReset("On");
		}

		/// <summary>
		/// True while the knob is switched on.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public bool On
		{
			get { return m_On; }
			set
			{
				PropertyUpdateDefault("On", value);
				if (On != value)
				{
					m_On = value;
					DoPropertyChange(this, "On");
				}
			}
		}

		bool ShouldSerializeColorOn()
		{
			return PropertyShouldSerialize("ColorOn");
		}

		void ResetColorOn()
		{
			PropertyReset("ColorOn");
		}

		/// <summary>
		/// The lamp colour while on.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public Color ColorOn
		{
			get { return m_ColorOn; }
			set
			{
				PropertyUpdateDefault("ColorOn", value);
				if (ColorOn != value)
				{
					m_ColorOn = value;
					DoPropertyChange(this, "ColorOn");
				}
			}
		}

		bool ShouldSerializeColorOff()
		{
			return PropertyShouldSerialize("ColorOff");
		}

		void ResetColorOff()
		{
			PropertyReset("ColorOff");
		}

		/// <summary>
		/// The lamp colour while off.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public Color ColorOff
		{
			get { return m_ColorOff; }
			set
			{
				PropertyUpdateDefault("ColorOff", value);
				if (ColorOff != value)
				{
					m_ColorOff = value;
					DoPropertyChange(this, "ColorOff");
				}
			}
		}

		bool ShouldSerializeSize()
		{
			return PropertyShouldSerialize("Size");
		}

		void ResetSize()
		{
			PropertyReset("Size");
		}

		/// <summary>
		/// The lamp radius in pixels.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public int Size
		{
			get { return m_Size; }
			set
			{
				PropertyUpdateDefault("Size", value);
				if (Size != value)
				{
					m_Size = value;
					DoPropertyChange(this, "Size");
				}
			}
		}

		bool ShouldSerializeMargin()
		{
			return PropertyShouldSerialize("Margin");
		}

		void ResetMargin()
		{
			PropertyReset("Margin");
		}

		/// <summary>
		/// Pixels between the face and the lamp.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public int Margin
		{
			get { return m_Margin; }
			set
			{
				PropertyUpdateDefault("Margin", value);
				if (Margin != value)
				{
					m_Margin = value;
					DoPropertyChange(this, "Margin");
				}
			}
		}

		bool ShouldSerializeOffsetAngle()
		{
			return PropertyShouldSerialize("OffsetAngle");
		}

		void ResetOffsetAngle()
		{
			PropertyReset("OffsetAngle");
		}

		/// <summary>
		/// Degrees between the Min angle and the lamp.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public double OffsetAngle
		{
			get { return m_OffsetAngle; }
			set
			{
				PropertyUpdateDefault("OffsetAngle", value);
				if (OffsetAngle != value)
				{
					m_OffsetAngle = value;
					DoPropertyChange(this, "OffsetAngle");
				}
			}
		}
	}
}
