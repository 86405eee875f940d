using System.ComponentModel;
using System.Drawing;
using ValvoNia.Types;

namespace ValvoNia.Classes
{
	/// <summary>
	/// The labels of a discrete scale beside a switch slider, each with a mark; the selected position's label has its own font and colour.
	/// </summary>
	[Description("")]
	public sealed class ScaleDisplayDiscreetLinear : SubClassBase
	{
		SideDirection m_Direction;
		int m_Margin;
		int m_TextMargin;
		bool m_Visible;
		Font m_TextActiveFont;
		Color m_TextActiveForeColor;
		Font m_TextInactiveFont;
		Color m_TextInactiveForeColor;
		MarkerLabel m_Markers;

		public ScaleDisplayDiscreetLinear()
		{
			DoCreate();
		}

		bool ShouldSerializeDirection()
		{
			return PropertyShouldSerialize("Direction");
		}

		void ResetDirection()
		{
			PropertyReset("Direction");
		}

		/// <summary>
		/// The side of the pointer on which the labels lie.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public SideDirection Direction
		{
			get { return m_Direction; }
			set
			{
				PropertyUpdateDefault("Direction", value);
				if (Direction != value)
				{
					m_Direction = value;
					DoPropertyChange(this, "Direction");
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
		/// The space, in pixels, between the pointer and the marks.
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

		bool ShouldSerializeTextMargin()
		{
			return PropertyShouldSerialize("TextMargin");
		}

		void ResetTextMargin()
		{
			PropertyReset("TextMargin");
		}

		/// <summary>
		/// The space, in pixels, between the marks and the labels.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public int TextMargin
		{
			get { return m_TextMargin; }
			set
			{
				PropertyUpdateDefault("TextMargin", value);
				if (TextMargin != value)
				{
					m_TextMargin = value;
					DoPropertyChange(this, "TextMargin");
				}
			}
		}

		bool ShouldSerializeVisible()
		{
			return PropertyShouldSerialize("Visible");
		}

		void ResetVisible()
		{
			PropertyReset("Visible");
		}

		/// <summary>
		/// Draws the marks and labels.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public bool Visible
		{
			get { return m_Visible; }
			set
			{
				PropertyUpdateDefault("Visible", value);
				if (Visible != value)
				{
					m_Visible = value;
					DoPropertyChange(this, "Visible");
				}
			}
		}

		protected override void CreateObjects()
		{
			m_Markers = new MarkerLabel();
			AddSubClass(m_Markers);
		}

		/// <summary>
		/// Serialized only when set: while unset the property shows the control's value.
		/// </summary>
		bool ShouldSerializeTextActiveFont()
		{
			return m_TextActiveFont != null;
		}

		void ResetTextActiveFont()
		{
			PropertyReset("TextActiveFont");
		}

		/// <summary>
		/// The font of the selected position's label; null uses the control's Font.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public Font TextActiveFont
		{
			get { return ControlFont(m_TextActiveFont); }
			set
			{
				PropertyUpdateDefault("TextActiveFont", value);
				if (TextActiveFont != value)
				{
					m_TextActiveFont = value;
					DoPropertyChange(this, "TextActiveFont");
				}
			}
		}

		/// <summary>
		/// Serialized only when set: while unset the property shows the control's value.
		/// </summary>
		bool ShouldSerializeTextActiveForeColor()
		{
			return !m_TextActiveForeColor.IsEmpty;
		}

		void ResetTextActiveForeColor()
		{
			PropertyReset("TextActiveForeColor");
		}

		/// <summary>
		/// The colour of the selected position's label; Empty uses the control's ForeColor.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public Color TextActiveForeColor
		{
			get { return ControlForeColor(m_TextActiveForeColor); }
			set
			{
				PropertyUpdateDefault("TextActiveForeColor", value);
				if (TextActiveForeColor != value)
				{
					m_TextActiveForeColor = value;
					DoPropertyChange(this, "TextActiveForeColor");
				}
			}
		}

		/// <summary>
		/// Serialized only when set: while unset the property shows the control's value.
		/// </summary>
		bool ShouldSerializeTextInactiveFont()
		{
			return m_TextInactiveFont != null;
		}

		void ResetTextInactiveFont()
		{
			PropertyReset("TextInactiveFont");
		}

		/// <summary>
		/// The font of the other labels; null uses the control's Font.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public Font TextInactiveFont
		{
			get { return ControlFont(m_TextInactiveFont); }
			set
			{
				PropertyUpdateDefault("TextInactiveFont", value);
				if (TextInactiveFont != value)
				{
					m_TextInactiveFont = value;
					DoPropertyChange(this, "TextInactiveFont");
				}
			}
		}

		/// <summary>
		/// Serialized only when set: while unset the property shows the control's value.
		/// </summary>
		bool ShouldSerializeTextInactiveForeColor()
		{
			return !m_TextInactiveForeColor.IsEmpty;
		}

		void ResetTextInactiveForeColor()
		{
			PropertyReset("TextInactiveForeColor");
		}

		/// <summary>
		/// The colour of the other labels; Empty uses the control's ForeColor.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public Color TextInactiveForeColor
		{
			get { return ControlForeColor(m_TextInactiveForeColor); }
			set
			{
				PropertyUpdateDefault("TextInactiveForeColor", value);
				if (TextInactiveForeColor != value)
				{
					m_TextInactiveForeColor = value;
					DoPropertyChange(this, "TextInactiveForeColor");
				}
			}
		}

		bool ShouldSerializeMarkers()
		{
			return Markers.ShouldSerialize();
		}

		void ResetMarkers()
		{
			Markers.ResetToDefault();
		}

		/// <summary>
		/// The mark drawn beside each label.
		/// </summary>
		[Description(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public MarkerLabel Markers
		{
			get { return m_Markers; }
		}
	}
}
