using System;
using System.ComponentModel;
using System.Drawing;
using ValvoNia.Interfaces;

namespace ValvoNia.Classes
{
	/// <summary>
	/// A gauge needle from the hub to the scale at its Value's angle, in Color.
	/// </summary>
	[Description("")]
	public sealed class PointerGaugeAngular : SubClassBase, IPointerGaugeAngular
	{
		ValueDouble m_Value;

		public PointerGaugeAngular()
		{
			DoCreate();
		}

		protected override void CreateObjects()
		{
			m_Value = new ValueDouble();
			AddSubClass(m_Value);
		}

		protected override void SetDefaults()
		{
			Color = Color.Red;
		}

		/// <summary>
		/// The value the needle shows; setting it copies the number into this pointer's ValueDouble.
		/// </summary>
		[Description(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ValueDouble Value
		{
			get { return m_Value; }
			set { m_Value.AsDouble = value.AsDouble; }
		}

		/// <summary>
		/// Draws the needle: its tip at the scale radius, its base as wide as half the hub with a
		/// short tail behind the centre.
		/// </summary>
		void IPointerGaugeAngular.Draw(PaintArgs p, IScaleDisplayAngular display, IScaleRangeAngular range)
		{
			double angle = range.ValueToAngle(display.ValueClamped(m_Value.AsDouble));
			int half = Math.Max(2, display.HubRadius / 2);
			Point[] points =
			{
				Math2.ToRotatedPoint(angle, display.Radius, display.CenterPoint),
				Math2.ToRotatedPoint(angle + 90, half, display.CenterPoint),
				Math2.ToRotatedPoint(angle + 180, display.HubRadius + half, display.CenterPoint),
				Math2.ToRotatedPoint(angle - 90, half, display.CenterPoint)
			};
			p.Graphics.FillPolygon(p.Graphics.Brush(Color), points);
		}
	}
}
