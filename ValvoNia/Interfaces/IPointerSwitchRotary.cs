/*
 * Sets the contract for rotary switch pointers: report the required size, and draw at an angle
 * around a center.
 */
using System.Drawing;
using ValvoNia.Classes;

namespace ValvoNia.Interfaces
{
	public interface IPointerSwitchRotary
	{
		SizeF RequiredSize {get;}
		void Draw(PaintArgs p, Point centerPoint, float angle, bool mouseDown);
	}
}
