using System.Drawing;
using System.Windows.Forms;
using ValvoNia.Classes;

namespace ValvoNia.Interfaces
{
	/// <summary>
	/// Summary description for IPointerSwitchPanel.
	/// </summary>
	public interface IPointerSwitchPanel
	{
		/// <summary>
		/// The angle is a float here, unlike the double used by knob pointers.
		/// </summary>
		void Draw(PaintArgs p, Rectangle r, float angle, bool focusShow, bool isDown);
	}
}
