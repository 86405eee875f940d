/*
 * Sets the contract for spiral LED segments: draw one between two angles outside an inner radius,
 * and map a state to a color.
 */
using System.Drawing;
using System.Windows.Forms;
using ValvoNia.Classes;

namespace ValvoNia.Interfaces
{
	public interface ISegmentsLedSpiral
	{
		void Draw(PaintArgs p, bool active, float angle1, float angle2, int innerRadius, Color color);
		Color GetStateColor(Color color, bool value);
	}
}
