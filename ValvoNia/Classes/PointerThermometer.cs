using System.ComponentModel;
using System.Drawing;
using ValvoNia.Interfaces;
using ValvoNia.Types;

namespace ValvoNia.Classes
{
	/// <summary>
	/// The tube and bulb of a thermometer: the column is drawn in ForeColor over a tube in BackColor.
	/// </summary>
	[Description("")]
	public sealed class PointerThermometer : SubClassBase, IPointerThermometer
	{
		AlignmentSide m_Alignment;
		int m_BulbWidth;
		int m_TubeWidth;
		Color m_ForeColor;

		public PointerThermometer()
		{
			DoCreate();
		}

		bool ShouldSerializeAlignment()
		{
			return PropertyShouldSerialize("Alignment");
		}

		void ResetAlignment()
		{
			PropertyReset("Alignment");
		}

		/// <summary>
		/// Where the tube lies in the space the scale leaves.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public AlignmentSide Alignment
		{
			get { return m_Alignment; }
			set
			{
				PropertyUpdateDefault("Alignment", value);
				if (Alignment != value)
				{
					m_Alignment = value;
					DoPropertyChange(this, "Alignment");
				}
			}
		}

		bool ShouldSerializeBulbWidth()
		{
			return PropertyShouldSerialize("BulbWidth");
		}

		void ResetBulbWidth()
		{
			PropertyReset("BulbWidth");
		}

		/// <summary>
		/// The diameter, in pixels, of the bulb.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public int BulbWidth
		{
			get { return m_BulbWidth; }
			set
			{
				PropertyUpdateDefault("BulbWidth", value);
				if (BulbWidth != value)
				{
					m_BulbWidth = value;
					DoPropertyChange(this, "BulbWidth");
				}
			}
		}

		bool ShouldSerializeTubeWidth()
		{
			return PropertyShouldSerialize("TubeWidth");
		}

		void ResetTubeWidth()
		{
			PropertyReset("TubeWidth");
		}

		/// <summary>
		/// The width, in pixels, of the tube.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public int TubeWidth
		{
			get { return m_TubeWidth; }
			set
			{
				PropertyUpdateDefault("TubeWidth", value);
				if (TubeWidth != value)
				{
					m_TubeWidth = value;
					DoPropertyChange(this, "TubeWidth");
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
		/// The colour of the column and the bulb.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public Color ForeColor
		{
			get { return m_ForeColor; }
			set
			{
				PropertyUpdateDefault("ForeColor", value);
				if (ForeColor != value)
				{
					m_ForeColor = value;
					DoPropertyChange(this, "ForeColor");
				}
			}
		}

		/// <summary>
		/// The width of tube and bulb together: the wider of the two.
		/// </summary>
		[Browsable(false)]
		public int TotalWidth
		{
			get { return System.Math.Max(BulbWidth, TubeWidth); }
		}

		/// <summary>
		/// The tube's right edge, from the left of TotalWidth, where the tube is centred.
		/// </summary>
		[Browsable(false)]
		public int TubeRight
		{
			get { return TotalWidth / 2 + TubeWidth / 2; }
		}
	}
}
