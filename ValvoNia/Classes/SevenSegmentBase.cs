using System.ComponentModel;
using System.Drawing;

namespace ValvoNia.Classes
{
	/// <summary>
	/// Base of the seven-segment displays: the outline plate, the segment painter and the gap
	/// between digits.
	/// </summary>
	public abstract class SevenSegmentBase : ControlBase
	{
		Outline m_Outline;
		Segment7 m_Segment;
		int m_DigitSpacing;

		protected override void CreateObjects()
		{
			base.CreateObjects();
			m_Outline = new Outline();
			AddSubClass(m_Outline);
			m_Segment = new Segment7();
			AddSubClass(m_Segment);
		}

		protected override void SetDefaults()
		{
			base.SetDefaults();
			DigitSpacing = 2;
			Outline.Color = Color.Black;
			Segment.ColorOn = Color.Lime;
			Segment.ColorOff = iColors.ToOffColor(Color.Lime);
		}

		/// <summary>
		/// The outline plate takes its thickness inside the border.
		/// </summary>
		protected override int SpecialOffset
		{
			get { return Outline.Thickness; }
		}

		protected override void PropertyChangedHook(object sender, string propertyName)
		{
			if (sender == Outline && propertyName == "Thickness")
				DoAutoSize();
			base.PropertyChangedHook(sender, propertyName);
		}

		void ResetOutline()
		{
			Outline.ResetToDefault();
		}

		bool ShouldSerializeOutline()
		{
			return Outline.ShouldSerialize();
		}

		/// <summary>
		/// The plate behind the digits.
		/// </summary>
		[Category("ValvoNia"), Description(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Outline Outline
		{
			get { return m_Outline; }
		}

		void ResetSegment()
		{
			Segment.ResetToDefault();
		}

		bool ShouldSerializeSegment()
		{
			return Segment.ShouldSerialize();
		}

		/// <summary>
		/// The painter of each digit.
		/// </summary>
		[Category("ValvoNia"), Description(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Segment7 Segment
		{
			get { return m_Segment; }
		}

		bool ShouldSerializeDigitSpacing()
		{
			return PropertyShouldSerialize("DigitSpacing");
		}

		void ResetDigitSpacing()
		{
			PropertyReset("DigitSpacing");
		}

		/// <summary>
		/// The gap in pixels between two digits.
		/// </summary>
		[Category("ValvoNia"), Description("Specifies the spacing between digits."), RefreshProperties(RefreshProperties.All)]
		public int DigitSpacing
		{
			get { return m_DigitSpacing; }
			set
			{
				PropertyUpdateDefault("DigitSpacing", value);
				if (DigitSpacing != value)
				{
					m_DigitSpacing = value;
					DoPropertyChange(this, "DigitSpacing");
				}
			}
		}
	}
}
