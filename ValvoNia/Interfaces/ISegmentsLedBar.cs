/*
 * Sets the contract for LED bar segments: draw one segment, map an on/off state to a color, and
 * report the size.
 */
using System.Drawing;
using ValvoNia.Classes;

namespace ValvoNia.Interfaces
{
	public interface ISegmentsLedBar
	{
		void Draw(PaintArgs p, bool active, iRectangle r, Color color);
		Color GetStateColor(Color color, bool value);
		Size RequiredSize { get; }
	}
}
