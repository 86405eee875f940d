/*
 * Lays out and draws an arc scale around a centre point, with angles in degrees clockwise from
 * straight up. The caller sets CenterPoint, Radius, HubRadius and Range through the interface,
 * then calls Generate. Generate fills the base class's tick list, stores each label's centre
 * relative to the centre, and computes RequiredSize. Draw paints from what the last Generate
 * produced, so it reflects geometry or range changes only after a new Generate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using ValvoNia.Interfaces;
using ValvoNia.Types;

namespace ValvoNia.Classes
{
	/// <summary>
	/// An arc scale about CenterPoint: the tick band starts Margin outside Radius and is TickMajor.Length deep; labels lie outside it.
	/// </summary>
	[Description("")]
	public sealed class ScaleDisplayAngular : ScaleDisplayBase, IScaleDisplayAngular
	{
		StringAlignmentAngular m_TextAlignment;

		ScaleRangeAngular m_Range;
		Point m_CenterPoint;
		int m_Radius;
		int m_HubRadius;
		Size m_RequiredSize;
		// Each label's centre relative to CenterPoint, so the labels follow a centre moved after Generate.
		readonly List<PointF> m_LabelCenters = new List<PointF>();

		public ScaleDisplayAngular()
		{
			DoCreate();
		}

		Point IScaleDisplayAngular.CenterPoint
		{
			get { return m_CenterPoint; }
			set { m_CenterPoint = value; }
		}

		int IScaleDisplayAngular.Radius
		{
			get { return m_Radius; }
			set { m_Radius = value; }
		}

		int IScaleDisplayAngular.HubRadius
		{
			get { return m_HubRadius; }
			set { m_HubRadius = value; }
		}

		ScaleRangeAngular IScaleDisplayAngular.Range
		{
			// Also set on the base class, so that GenerateTicks and ValueClamped use the same
			// range.
			set { m_Range = value; RangeBase = value; }
		}

		/// <summary>
		/// The size, centred on CenterPoint, that the hub, the radius, the band and the labels need.
		/// </summary>
		Size IScaleDisplayAngular.RequiredSize
		{
			get { return m_RequiredSize; }
		}

		/// <summary>
		/// Example: Radius 100, Margin 5 and TickMajor.Length 10 give a band from 105 to 115.
		/// </summary>
		int BandStart
		{
			get { return m_Radius + Margin; }
		}

		int BandEnd
		{
			get { return BandStart + TickMajor.Length; }
		}

		float LabelRotation(double angle)
		{
			switch (TextAlignment)
			{
				case StringAlignmentAngular.Horizontal: return 0;
				case StringAlignmentAngular.Outward: return (float)(angle - 90);
				case StringAlignmentAngular.Inward: return (float)(angle + 90);
				case StringAlignmentAngular.RotationScaleAligned:
					// Brings the angle into 0..360 and flips labels in the lower half by 180 so
					// they are not upside down; for example, 200 gives 380 and -100 (260) gives
					// 80.
					double a = angle - 360 * Math.Floor(angle / 360);
					return (float)(a > 90 && a < 270 ? angle + 180 : angle);
				default: return (float)angle;
			}
		}

		static PointF Along(double angle, double radius, Point center)
		{
			// Sine for x and minus cosine for y make 0 degrees point up and larger angles turn
			// clockwise in screen coordinates.
			double r = angle * Math.PI / 180;
			return new PointF((float)(center.X + radius * Math.Sin(r)), (float)(center.Y - radius * Math.Cos(r)));
		}

		/// <summary>
		/// Lays out the ticks and labels for the current geometry and finds RequiredSize.
		/// </summary>
		void IScaleDisplayAngular.Generate(PaintArgs p)
		{
			m_LabelCenters.Clear();
			Ticks.Clear();
			double ex = Math.Max(m_HubRadius, m_Radius), ey = ex;
			if (m_Range != null && Visible)
			{
				double sweep = m_Range.AngleSpan * Math.PI / 180;
				// The scale length is the arc length at the band's outer edge. A label's extent
				// along the arc is its height when it is turned radially, its width when it is
				// tangent, and the larger of the two when it is horizontal.
				GenerateTicks(p, Math.Max(1, BandEnd) * Math.Abs(sweep), s => TextAlignment == StringAlignmentAngular.Horizontal ? Math.Max(s.Width, s.Height)
					: TextAlignment == StringAlignmentAngular.Outward || TextAlignment == StringAlignmentAngular.Inward ? s.Height : s.Width);
				// Samples the outer band edge at most 5 degrees apart (a 270-degree span gives 55
				// points), so the extent includes the arc's bulges as well as its ends.
				int steps = (int)Math.Ceiling(Math.Abs(m_Range.AngleSpan) / 5) + 1;
				for (int i = 0; i < steps; i++)
				{
					PointF pt = Along(m_Range.AngleMin + m_Range.AngleSpan * i / (steps - 1), BandEnd, Point.Empty);
					ex = Math.Max(ex, Math.Abs(pt.X));
					ey = Math.Max(ey, Math.Abs(pt.Y));
				}
			}
			// Ticks are filled only when m_Range is set, so this loop never uses a null range.
			foreach (ScaleTick tick in Ticks)
			{
				if (tick.Text == null)
				{
					m_LabelCenters.Add(PointF.Empty);
					continue;
				}
				double angle = m_Range.ValueToAngle(tick.Value), rot = LabelRotation(angle) * Math.PI / 180, a = angle * Math.PI / 180;
				double ux = Math.Sin(a), uy = -Math.Cos(a), cr = Math.Cos(rot), sr = Math.Sin(rot);
				double w = tick.TextSize.Width / 2.0, h = tick.TextSize.Height / 2.0;
				// The half-depth of the turned label along the radial direction, so its inner edge
				// sits TextMargin beyond the band.
				double depth = Math.Abs(ux * cr + uy * sr) * w + Math.Abs(-ux * sr + uy * cr) * h;
				double d = BandEnd + ((ScaleTickLabel)tick.Tick).TextMargin + depth;
				m_LabelCenters.Add(new PointF((float)(d * ux), (float)(d * uy)));
				// Grows the extent by the half-size of the label's turned bounding box.
				ex = Math.Max(ex, Math.Abs(d * ux) + Math.Abs(cr) * w + Math.Abs(sr) * h);
				ey = Math.Max(ey, Math.Abs(d * uy) + Math.Abs(sr) * w + Math.Abs(cr) * h);
			}
			// Doubled because the extents are measured from the centre in each direction.
			m_RequiredSize = new Size(2 * (int)Math.Ceiling(ex), 2 * (int)Math.Ceiling(ey));
		}

		/// <summary>
		/// Draws the band lines, the ticks and the labels laid out by Generate.
		/// </summary>
		void IScaleDisplayAngular.Draw(PaintArgs p)
		{
			if (m_Range == null || !Visible)
				return;
			// A zero radius marks a hidden line; GDI+ arcs start at the +x axis, hence the minus
			// 90.
			foreach (int r in new[] { LineInnerVisible ? BandStart : 0, LineOuterVisible ? BandEnd : 0 })
				if (r > 0)
					using (Pen pen = new Pen(TickMajor.Color, Math.Max(1, TickMajor.Thickness)))
						p.Graphics.Graphics.DrawArc(pen, iDraw.GetRadiusRectangle(m_CenterPoint, r), (float)(m_Range.AngleMin - 90), (float)m_Range.AngleSpan);
			for (int i = 0; i < Ticks.Count; i++)
			{
				ScaleTick tick = Ticks[i];
				double angle = m_Range.ValueToAngle(tick.Value);
				int from, to;
				// Ticks are placed across a band as deep as the major tick length.
				TickSpan(tick.Tick, TickMajor.Length, out from, out to);
				DrawTick(p, tick.Tick, Along(angle, BandStart + from, m_CenterPoint), Along(angle, BandStart + to, m_CenterPoint));
				if (tick.Text != null)
					DrawLabel(p, tick, m_LabelCenters[i] + new Size(m_CenterPoint), LabelRotation(angle));
			}
		}

		bool ShouldSerializeTextAlignment()
		{
			return PropertyShouldSerialize("TextAlignment");
		}

		void ResetTextAlignment()
		{
			PropertyReset("TextAlignment");
		}

		/// <summary>
		/// How the labels are turned.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public StringAlignmentAngular TextAlignment
		{
			get { return m_TextAlignment; }
			set
			{
				PropertyUpdateDefault("TextAlignment", value);
				if (TextAlignment != value)
				{
					m_TextAlignment = value;
					DoPropertyChange(this, "TextAlignment");
				}
			}
		}
	}
}
