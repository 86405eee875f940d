using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using ValvoNia.Classes;

namespace ValvoNia.Interfaces
{
	/// <summary>
	/// Summary description for IKnobBody.
	/// </summary>
	public interface IKnobBody
	{
		int RadiusEdge {get;}
		/// <summary>
		/// Drawn around centerPoint, with mouseDown passed in on every call.
		/// </summary>
		void Draw(PaintArgs p, Point centerPoint, bool mouseDown);
	}
}
