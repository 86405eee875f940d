using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using ValvoNia.Classes;

namespace ValvoNia.Interfaces
{
	/// <summary>
	/// Summary description for IPointerKnob.
	/// </summary>
	public interface IPointerKnob
	{
		/// <summary>
		/// Same signature as IKnobOffSwitch.Draw; the caller supplies angle and radius.
		/// </summary>
		void Draw(PaintArgs p, Point centerPoint, double angle, int radiusEdge);
	}
}
