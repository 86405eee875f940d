using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using ValvoNia.Interfaces;
using ValvoNia.Types;

namespace ValvoNia.Classes
{
	/// <summary>
	/// A vertical scale from PixelsLow (top) to PixelsHigh (bottom); its tick band starts at EdgeRef and it grows toward Direction, labels beyond the band.
	/// </summary>
	[Description("")]
	public sealed class ScaleDisplayLinear : ScaleDisplayBase, IScaleDisplayLinear
	{
		SideDirection m_Direction;
		StringAlignment m_TextAlignment;
		TextRotation m_TextRotation;
		bool m_AntiAliasEnabled;

		ScaleRangeLinear m_Range;
		int m_EdgeRef;
		int m_PixelsLow;
		int m_PixelsHigh;
		int m_ClipLow;
		int m_ClipHigh;
		int m_Column;
		int m_MaxDepth;

		public ScaleDisplayLinear()
		{
			DoCreate();
		}

		ScaleRangeLinear IScaleDisplayLinear.Range
		{
			set { m_Range = value; RangeBase = value; }
		}

		int IScaleDisplayLinear.EdgeRef
		{
			set { m_EdgeRef = value; }
		}

		/// <summary>
		/// How far the band and labels reach from EdgeRef.
		/// </summary>
		int IScaleDisplayLinear.MaxDepth
		{
			get { return m_MaxDepth; }
		}

		/// <summary>
		/// The pixel of the scale's top end.
		/// </summary>
		public int PixelsLow
		{
			get { return m_PixelsLow; }
		}

		/// <summary>
		/// The pixel of the scale's bottom end.
		/// </summary>
		public int PixelsHigh
		{
			get { return m_PixelsHigh; }
		}

		/// <summary>
		/// PixelsHigh less PixelsLow.
		/// </summary>
		public int PixelsSpan
		{
			get { return m_PixelsHigh - m_PixelsLow; }
		}

		void IScaleDisplayLinear.SetBoundsEnds(int low, int high)
		{
			m_PixelsLow = low;
			m_PixelsHigh = high;
		}

		void IScaleDisplayLinear.SetClipEnds(int low, int high)
		{
			m_ClipLow = low;
			m_ClipHigh = high;
		}

		/// <summary>
		/// The pixel of value: Min at PixelsHigh and Max at PixelsLow (the other way with Reverse).
		/// </summary>
		public int ValueToPixels(double value)
		{
			double fraction = m_Range == null ? 0 : m_Range.ToFraction(value);
			return (int)Math.Round(m_PixelsHigh - fraction * PixelsSpan);
		}

		/// <summary>
		/// The value at pixel (the inverse of ValueToPixels).
		/// </summary>
		public double PixelsToValue(int pixels)
		{
			if (m_Range == null)
				return 0;
			return m_Range.FromFraction(PixelsSpan == 0 ? 0 : (double)(m_PixelsHigh - pixels) / PixelsSpan);
		}

		int LabelDepth(Size size)
		{
			return TextRotation == TextRotation.Rotated ? size.Height : size.Width;
		}

		int LabelLength(Size size)
		{
			return TextRotation == TextRotation.Rotated ? size.Width : size.Height;
		}

		/// <summary>
		/// Lays out the ticks and labels between the bounds ends, spaced so no label leaves the clip ends, and finds MaxDepth.
		/// </summary>
		void IScaleDisplayLinear.Generate(PaintArgs p)
		{
			GenerateTicks(p, Math.Abs(PixelsSpan), LabelLength);
			int label = 0;
			foreach (ScaleTick tick in Ticks)
				if (tick.Text != null)
					label = Math.Max(label, LabelLength(tick.TextSize));
			// Draw moves an end label inward by shift to keep it within the clip ends, so the labels are spaced for that.
			double shift = Math.Max(0, label / 2.0 - Math.Min(m_PixelsLow - m_ClipLow, m_ClipHigh - m_PixelsHigh));
			if (shift > 0)
				GenerateTicks(p, Math.Abs(PixelsSpan) * label / (label + shift), LabelLength);
			m_Column = 0;
			m_MaxDepth = Visible ? TickMajor.Length : 0;
			foreach (ScaleTick tick in Ticks)
				if (tick.Text != null)
					m_Column = Math.Max(m_Column, LabelDepth(tick.TextSize));
			foreach (ScaleTick tick in Ticks)
				if (tick.Text != null)
					m_MaxDepth = Math.Max(m_MaxDepth, TickMajor.Length + ((ScaleTickLabel)tick.Tick).TextMargin + m_Column);
		}

		/// <summary>
		/// Draws the band lines, ticks and labels, clipped to the clip ends; an end label is moved inward to lie whole within them.
		/// </summary>
		void IScaleDisplayLinear.Draw(PaintArgs p)
		{
			if (m_Range == null || !Visible)
				return;
			Graphics g = p.Graphics.Graphics;
			GraphicsState state = g.Save();
			g.SmoothingMode = AntiAliasEnabled ? SmoothingMode.AntiAlias : SmoothingMode.None;
			g.TextRenderingHint = AntiAliasEnabled ? System.Drawing.Text.TextRenderingHint.AntiAlias : System.Drawing.Text.TextRenderingHint.SystemDefault;
			g.SetClip(new Rectangle(-32768, m_ClipLow, 65536, m_ClipHigh - m_ClipLow));
			int side = Direction == SideDirection.Right ? 1 : -1, band = TickMajor.Length;
			foreach (int depth in new[] { LineInnerVisible ? 0 : -1, LineOuterVisible ? band : -1 })
				if (depth >= 0)
					DrawTick(p, TickMajor, new PointF(m_EdgeRef + side * depth, m_PixelsLow), new PointF(m_EdgeRef + side * depth, m_PixelsHigh));
			foreach (ScaleTick tick in Ticks)
			{
				int y = ValueToPixels(tick.Value), from, to;
				TickSpan(tick.Tick, band, out from, out to);
				DrawTick(p, tick.Tick, new PointF(m_EdgeRef + side * from, y), new PointF(m_EdgeRef + side * to, y));
				if (tick.Text == null)
					continue;
				int size = LabelDepth(tick.TextSize);
				int offset = TextAlignment == StringAlignment.Near ? 0 : TextAlignment == StringAlignment.Center ? (m_Column - size) / 2 : m_Column - size;
				float center = band + ((ScaleTickLabel)tick.Tick).TextMargin + offset + size / 2f;
				float half = LabelLength(tick.TextSize) / 2f;
				DrawLabel(p, tick, new PointF(m_EdgeRef + side * center, Math.Max(m_ClipLow + half, Math.Min(m_ClipHigh - half, y))), TextRotation == TextRotation.Rotated ? -90 : 0);
			}
			g.Restore(state);
		}

		bool ShouldSerializeDirection()
		{
			return PropertyShouldSerialize("Direction");
		}

		void ResetDirection()
		{
			PropertyReset("Direction");
		}

		/// <summary>
		/// The side of EdgeRef on which the scale lies.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public SideDirection Direction
		{
			get { return m_Direction; }
			set
			{
				PropertyUpdateDefault("Direction", value);
				if (Direction != value)
				{
					m_Direction = value;
					DoPropertyChange(this, "Direction");
				}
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
		/// Where each label lies within the label column.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public StringAlignment TextAlignment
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

		bool ShouldSerializeTextRotation()
		{
			return PropertyShouldSerialize("TextRotation");
		}

		void ResetTextRotation()
		{
			PropertyReset("TextRotation");
		}

		/// <summary>
		/// How the labels are turned.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public TextRotation TextRotation
		{
			get { return m_TextRotation; }
			set
			{
				PropertyUpdateDefault("TextRotation", value);
				if (TextRotation != value)
				{
					m_TextRotation = value;
					DoPropertyChange(this, "TextRotation");
				}
			}
		}

		bool ShouldSerializeAntiAliasEnabled()
		{
			return PropertyShouldSerialize("AntiAliasEnabled");
		}

		void ResetAntiAliasEnabled()
		{
			PropertyReset("AntiAliasEnabled");
		}

		/// <summary>
		/// True to smooth the ticks and labels.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public bool AntiAliasEnabled
		{
			get { return m_AntiAliasEnabled; }
			set
			{
				PropertyUpdateDefault("AntiAliasEnabled", value);
				if (AntiAliasEnabled != value)
				{
					m_AntiAliasEnabled = value;
					DoPropertyChange(this, "AntiAliasEnabled");
				}
			}
		}
	}
}
