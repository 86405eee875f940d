using System.Drawing.Drawing2D;

using ValvoNia.Classes;
using ValvoNia.Types;

namespace ValvoNia.Interfaces
{
	/// <summary>
	/// Summary description for IPointerGaugeLinear.
	/// </summary>
	public interface IPointerGaugeLinear
	{
		/// <summary>
		/// Takes the concrete ScaleDisplayLinear, not the linear display interface.
		/// </summary>
		void Draw(PaintArgs p, ScaleDisplayLinear display);
	}
}
