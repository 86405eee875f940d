using System.Drawing;
using ValvoNia.Classes;

namespace ValvoNia.Interfaces
{
	/// <summary>
	/// The layout side of an angular scale: the control sets the geometry, then Generate and Draw.
	/// </summary>
	public interface IScaleDisplayAngular
	{
		Point CenterPoint { get; set; }
		int Radius { get; set; }
		int HubRadius { get; set; }
		ScaleRangeAngular Range { set; }
		Size RequiredSize { get; }
		void Generate(PaintArgs p);
		void Draw(PaintArgs p);
		double ValueClamped(double value);
	}
}
