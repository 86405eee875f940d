using System.ComponentModel;
using ValvoNia.Types;

namespace ValvoNia.Classes
{
	/// <summary>
	/// A kind of scale tick: its placement, length, colour (Color) and thickness.
	/// </summary>
	[Description("")]
	public class ScaleTickBase : SubClassBase
	{
		AlignmentStyle m_Alignment;
		int m_Length;
		int m_Thickness;

		public ScaleTickBase()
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
		/// Where the tick lies across the tick band.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public AlignmentStyle Alignment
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

		bool ShouldSerializeLength()
		{
			return PropertyShouldSerialize("Length");
		}

		void ResetLength()
		{
			PropertyReset("Length");
		}

		/// <summary>
		/// The tick's length in pixels.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public int Length
		{
			get { return m_Length; }
			set
			{
				PropertyUpdateDefault("Length", value);
				if (Length != value)
				{
					m_Length = value;
					DoPropertyChange(this, "Length");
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
		/// The tick's line width in pixels.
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
	}
}
