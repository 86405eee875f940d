using System.Drawing.Drawing2D;

using ValvoNia.Classes;

namespace ValvoNia.Interfaces
{
	/// <summary>
	/// Summary description for IPointerGaugeAngular.
	/// </summary>
	public interface IPointerGaugeAngular
	{
		/// <summary>
		/// Display and range are passed on each call, not held by the pointer.
		/// </summary>
		void Draw(PaintArgs p, IScaleDisplayAngular display, IScaleRangeAngular range);
	}
}
