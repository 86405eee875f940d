using System.Drawing;
using ValvoNia.Classes;
using ValvoNia.Types;

namespace ValvoNia.Interfaces
{
	public interface ISegment7
	{
		/// <summary>
		/// Draws the character scaled to the rectangle.
		/// </summary>
		void Draw(PaintArgs p, iRectangle r, Segment7Character character);

		/// <summary>
		/// The smallest rectangle the character can be drawn in.
		/// </summary>
		Size GetRequiredSize(Segment7Character character);
	}
}
