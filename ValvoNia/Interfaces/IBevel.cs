using System.Drawing;
using System.Windows.Forms;
using ValvoNia.Classes;

namespace ValvoNia.Interfaces
{
	/// <summary>
	/// A bevel that draws itself around a rectangle.
	/// </summary>
	public interface IBevel
	{
		/// <summary>
		/// Draws the bevel inside r, shaded from backColor, along orientation.
		/// </summary>
		void Draw(PaintArgs p, Rectangle r, Color backColor, Orientation orientation);
	}
}
