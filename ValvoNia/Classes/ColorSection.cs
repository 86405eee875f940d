using System.ComponentModel;

namespace ValvoNia.Classes
{
	/// <summary>
	/// A coloured band of a scale from Start to Stop, in Color.
	/// </summary>
	[Description("")]
	public sealed class ColorSection : SubClassBase
	{
		double m_Start;
		double m_Stop;
		bool m_Visible;

		public ColorSection()
		{
			DoCreate();
		}

		protected override void SetDefaults()
		{
			Visible = true;
		}

		bool ShouldSerializeStart()
		{
			return PropertyShouldSerialize("Start");
		}

		void ResetStart()
		{
			PropertyReset("Start");
		}

		/// <summary>
		/// The value where the section begins.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public double Start
		{
			get { return m_Start; }
			set
			{
				PropertyUpdateDefault("Start", value);
				if (Start != value)
				{
					m_Start = value;
					DoPropertyChange(this, "Start");
				}
			}
		}

		bool ShouldSerializeStop()
		{
			return PropertyShouldSerialize("Stop");
		}

		void ResetStop()
		{
			PropertyReset("Stop");
		}

		/// <summary>
		/// The value where the section ends.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public double Stop
		{
			get { return m_Stop; }
			set
			{
				PropertyUpdateDefault("Stop", value);
				if (Stop != value)
				{
					m_Stop = value;
					DoPropertyChange(this, "Stop");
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
		/// True to draw the section.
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
	}
}
