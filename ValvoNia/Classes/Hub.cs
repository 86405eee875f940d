using System.ComponentModel;

namespace ValvoNia.Classes
{
	/// <summary>
	/// The disc at the centre of an angular gauge, in Color.
	/// </summary>
	[Description("")]
	public sealed class Hub : SubClassBase
	{
		int m_Size;
		bool m_Visible;

		public Hub()
		{
			DoCreate();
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
		/// The hub radius in pixels.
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

		bool ShouldSerializeVisible()
		{
			return PropertyShouldSerialize("Visible");
		}

		void ResetVisible()
		{
			PropertyReset("Visible");
		}

		/// <summary>
		/// True to draw the hub.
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
