using System.ComponentModel;
using System.Drawing;
using ValvoNia.Interfaces;

namespace ValvoNia.Classes
{
	/// <summary>
	/// The segments of an LED bar: CountDesired segments of Width by Thickness, Separation apart.
	/// </summary>
	[Description("Segments properties")]
	public sealed class SegmentsLedBar : SegmentsLedBase, ISegmentsLedBar
	{
		int m_CountDesired;

		public SegmentsLedBar()
		{
			DoCreate();
		}

		bool ShouldSerializeCountDesired()
		{
			return PropertyShouldSerialize("CountDesired");
		}

		void ResetCountDesired()
		{
			PropertyReset("CountDesired");
		}

		/// <summary>
		/// The number of segments the bar is sized for in auto-size mode.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public int CountDesired
		{
			get { return m_CountDesired; }
			set
			{
				PropertyUpdateDefault("CountDesired", value);
				if (CountDesired != value)
				{
					m_CountDesired = value;
					DoPropertyChange(this, "CountDesired");
				}
			}
		}

		/// <summary>
		/// Width by the height of CountDesired segments with a gap between each two.
		/// </summary>
		[Browsable(false)]
		public Size RequiredSize
		{
			get { return new Size(Width, CountDesired * (Thickness + Separation) - Separation); }
		}

		/// <summary>
		/// Fills the segment's rectangle r, lit or dimmed.
		/// </summary>
		public void Draw(PaintArgs p, bool active, iRectangle r, Color color)
		{
			if (!IsShown(active))
				return;
			using (Brush brush = p.Graphics.Brush(GetStateColor(color, active)))
				p.Graphics.FillRectangle(brush, r.Rectangle);
		}
	}
}
