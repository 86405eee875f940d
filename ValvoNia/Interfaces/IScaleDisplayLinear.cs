using ValvoNia.Classes;

namespace ValvoNia.Interfaces
{
	/// <summary>
	/// The layout side of a vertical linear scale: the control sets the ends and edge, then Generate and Draw.
	/// </summary>
	public interface IScaleDisplayLinear
	{
		ScaleRangeLinear Range { set; }
		int EdgeRef { set; }
		int MaxDepth { get; }
		int PixelsLow { get; }
		int PixelsHigh { get; }
		int PixelsSpan { get; }
		void SetBoundsEnds(int low, int high);
		void SetClipEnds(int low, int high);
		void Generate(PaintArgs p);
		void Draw(PaintArgs p);
	}
}
