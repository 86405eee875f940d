using System.ComponentModel;
using System.Drawing;
using ValvoNia.Interfaces;
using ValvoNia.Types;

namespace ValvoNia.Classes
{
	/// <summary>
	/// The segments of an LED ring: each is a piece of a band Width wide outside the inner radius.
	/// </summary>
	[Description("Segments properties")]
	public sealed class SegmentsLedSpiral : SegmentsLedBase, ISegmentsLedSpiral
	{
		public SegmentsLedSpiral()
		{
			DoCreate();
		}

		/// <summary>
		/// Fills the band piece from angle1 to angle2 (degrees, 0 up, clockwise) between
		/// innerRadius and innerRadius + Width around the drawing centre, lit or dimmed.
		/// </summary>
		public void Draw(PaintArgs p, bool active, float angle1, float angle2, int innerRadius, Color color)
		{
			if (!IsShown(active))
				return;
			p.Graphics.DrawGradientArc(GetStateColor(color, active), angle1, angle2, p.CenterPoint, innerRadius, Width, AngularColorSectionDrawStyle.Solid);
		}
	}
}
