using System.Drawing;
using System.Drawing.Drawing2D;

using ValvoNia.Classes;

namespace ValvoNia.Interfaces
{
	/// <summary>
	/// Summary description for IKnobOffSwitch.
	/// </summary>
	public interface IKnobOffSwitch
	{
		/// <summary>
		/// radiusEdge is supplied by the caller rather than read from the body.
		/// </summary>
		void Draw(PaintArgs p, Point centerPoint, double angle, int radiusEdge);
	}
}
