using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using ValvoNia.Interfaces;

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
			Point c = p.CenterPoint;
			int outer = innerRadius + Width;
			using (GraphicsPath path = new GraphicsPath())
			using (Brush brush = p.Graphics.Brush(GetStateColor(color, active)))
			{
				// GDI+ arcs count from the right, so 0 up is -90 there.
				path.AddArc(c.X - innerRadius, c.Y - innerRadius, 2 * innerRadius, 2 * innerRadius, angle1 - 90, angle2 - angle1);
				path.AddArc(c.X - outer, c.Y - outer, 2 * outer, 2 * outer, angle2 - 90, angle1 - angle2);
				path.CloseFigure();
				p.Graphics.Graphics.FillPath(brush, path);
			}
		}
	}
}
