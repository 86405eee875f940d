using System.Drawing;
using ValvoNia.Classes;

namespace ValvoNia.Interfaces
{
	public interface IOutline
	{
		/// <summary>
		/// Draws the outline around and behind the rectangle.
		/// </summary>
		void Draw(PaintArgs p, Rectangle r);
	}
}
