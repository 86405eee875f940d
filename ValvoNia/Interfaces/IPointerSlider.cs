/*
 * Sets the contract for slider pointers: draw at a pixel position within a rectangle, and report
 * the size the pointer needs.
 */
using System.Drawing;

using ValvoNia.Types;
using ValvoNia.Classes;

namespace ValvoNia.Interfaces
{
	/// <summary>
	/// Summary description for IPointerSlider.
	/// </summary>
	public interface IPointerSlider
	{
		void Draw(PaintArgs p, Rectangle r, int posPixels, bool mouseDown, SideDirection direction);
		SizeF RequiredSize {get;}
	}
}
