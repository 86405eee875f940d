using System.ComponentModel;
using System.Drawing;
using ValvoNia.Types;

namespace ValvoNia.Classes
{
	/// <summary>
	/// What the odometer's digit wheels and tenths wheels share: how many cells they take, the
	/// colour of their figures and their background.
	/// </summary>
	public abstract class OdometerPart : SubClassBase
	{
		int m_Count;
		Color m_ForeColor;
		Color m_BackColor1;
		Color m_BackColor2;
		OdometerBackStyle m_BackStyle;

		bool ShouldSerializeCount()
		{
			return PropertyShouldSerialize("Count");
		}

		void ResetCount()
		{
			PropertyReset("Count");
		}

		/// <summary>
		/// The number of cells (wheels).
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public int Count
		{
			get { return m_Count; }
			set
			{
				PropertyUpdateDefault("Count", value);
				if (Count != value)
				{
					m_Count = value;
					DoPropertyChange(this, "Count");
				}
			}
		}

		bool ShouldSerializeForeColor()
		{
			return PropertyShouldSerialize("ForeColor");
		}

		void ResetForeColor()
		{
			PropertyReset("ForeColor");
		}

		/// <summary>
		/// The colour of the figures; when empty, the owning control's ForeColor.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public Color ForeColor
		{
			get { return ControlForeColor(m_ForeColor); }
			set
			{
				PropertyUpdateDefault("ForeColor", value);
				if (m_ForeColor != value)
				{
					m_ForeColor = value;
					DoPropertyChange(this, "ForeColor");
				}
			}
		}

		bool ShouldSerializeBackColor1()
		{
			return PropertyShouldSerialize("BackColor1");
		}

		void ResetBackColor1()
		{
			PropertyReset("BackColor1");
		}

		/// <summary>
		/// The background colour, or the gradient's outer colour.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public Color BackColor1
		{
			get { return m_BackColor1; }
			set
			{
				PropertyUpdateDefault("BackColor1", value);
				if (BackColor1 != value)
				{
					m_BackColor1 = value;
					DoPropertyChange(this, "BackColor1");
				}
			}
		}

		bool ShouldSerializeBackColor2()
		{
			return PropertyShouldSerialize("BackColor2");
		}

		void ResetBackColor2()
		{
			PropertyReset("BackColor2");
		}

		/// <summary>
		/// The gradient's middle colour (drawn a shade darker); empty fills flat in BackColor1.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public Color BackColor2
		{
			get { return m_BackColor2; }
			set
			{
				PropertyUpdateDefault("BackColor2", value);
				if (BackColor2 != value)
				{
					m_BackColor2 = value;
					DoPropertyChange(this, "BackColor2");
				}
			}
		}

		bool ShouldSerializeBackStyle()
		{
			return PropertyShouldSerialize("BackStyle");
		}

		void ResetBackStyle()
		{
			PropertyReset("BackStyle");
		}

		/// <summary>
		/// How the background is drawn: Gradient, Flat (BackColor1) or None.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public OdometerBackStyle BackStyle
		{
			get { return m_BackStyle; }
			set
			{
				PropertyUpdateDefault("BackStyle", value);
				if (BackStyle != value)
				{
					m_BackStyle = value;
					DoPropertyChange(this, "BackStyle");
				}
			}
		}
	}
}
