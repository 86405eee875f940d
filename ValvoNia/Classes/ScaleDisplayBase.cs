using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using ValvoNia.Types;

namespace ValvoNia.Classes
{
	/// <summary>
	/// What angular and linear scales share: the tick generators, the ticks, the label format and the generated tick list.
	/// </summary>
	[Description("")]
	public abstract class ScaleDisplayBase : SubClassBase
	{
		ScaleGeneratorStyle m_GeneratorStyle;
		int m_Margin;
		bool m_StartRefEnabled;
		double m_StartRefValue;
		bool m_TextWidthMinAuto;
		double m_TextWidthMinValue;
		bool m_LineInnerVisible;
		bool m_LineOuterVisible;
		bool m_Visible;

		ScaleGeneratorAuto m_GeneratorAuto;
		ScaleGeneratorFixed m_GeneratorFixed;
		ScaleTickBase m_TickMinor;
		ScaleTickLabel m_TickMid;
		ScaleTickLabel m_TickMajor;
		TextFormatDoubleAll m_TextFormatting;
		ScaleRangeBase m_RangeBase;
		readonly List<ScaleTick> m_Ticks = new List<ScaleTick>();

		protected override void CreateObjects()
		{
			m_GeneratorAuto = new ScaleGeneratorAuto();
			AddSubClass(m_GeneratorAuto);
			m_GeneratorFixed = new ScaleGeneratorFixed();
			AddSubClass(m_GeneratorFixed);
			m_TickMinor = new ScaleTickBase();
			AddSubClass(m_TickMinor);
			m_TickMid = new ScaleTickLabel();
			AddSubClass(m_TickMid);
			m_TickMajor = new ScaleTickLabel();
			AddSubClass(m_TickMajor);
			m_TextFormatting = new TextFormatDoubleAll();
			AddSubClass(m_TextFormatting);
		}

		/// <summary>
		/// The generator used when GeneratorStyle is Auto.
		/// </summary>
		[Description(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ScaleGeneratorAuto GeneratorAuto
		{
			get { return m_GeneratorAuto; }
		}

		/// <summary>
		/// The generator used when GeneratorStyle is FixedCount.
		/// </summary>
		[Description(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ScaleGeneratorFixed GeneratorFixed
		{
			get { return m_GeneratorFixed; }
		}

		/// <summary>
		/// The minor ticks.
		/// </summary>
		[Description(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ScaleTickBase TickMinor
		{
			get { return m_TickMinor; }
		}

		/// <summary>
		/// The mid ticks and their labels.
		/// </summary>
		[Description(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ScaleTickLabel TickMid
		{
			get { return m_TickMid; }
		}

		/// <summary>
		/// The major ticks and their labels; their length is the depth of the tick band.
		/// </summary>
		[Description(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ScaleTickLabel TickMajor
		{
			get { return m_TickMajor; }
		}

		/// <summary>
		/// How the labels format their values.
		/// </summary>
		[Description(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TextFormatDoubleAll TextFormatting
		{
			get { return m_TextFormatting; }
		}

		/// <summary>
		/// The range the scale shows.
		/// </summary>
		protected ScaleRangeBase RangeBase
		{
			get { return m_RangeBase; }
			set { m_RangeBase = value; }
		}

		/// <summary>
		/// The ticks laid out by the last Generate, in value order.
		/// </summary>
		protected List<ScaleTick> Ticks
		{
			get { return m_Ticks; }
		}

		/// <summary>
		/// value held within Min..Max.
		/// </summary>
		public double ValueClamped(double value)
		{
			if (m_RangeBase == null)
				return value;
			double low = Math.Min(m_RangeBase.Min, m_RangeBase.Max), high = Math.Max(m_RangeBase.Min, m_RangeBase.Max);
			return Math.Max(low, Math.Min(high, value));
		}

		/// <summary>
		/// Fills Ticks for a scale length pixels long. along gives a label's extent along the scale.
		/// </summary>
		protected void GenerateTicks(PaintArgs p, double length, Func<Size, int> along)
		{
			m_Ticks.Clear();
			if (m_RangeBase == null || !Visible)
				return;
			ScaleGeneratorBase generator = GeneratorStyle == ScaleGeneratorStyle.Auto ? (ScaleGeneratorBase)GeneratorAuto : GeneratorFixed;
			double min = Math.Min(m_RangeBase.Min, m_RangeBase.Max), max = Math.Max(m_RangeBase.Min, m_RangeBase.Max);
			int labelSize = 0;
			if (TickMajor.TextVisible)
				labelSize = Math.Max(along(MeasureLabel(p, TickMajor, TextFormatting.GetText(min))), along(MeasureLabel(p, TickMajor, TextFormatting.GetText(max))));
			double increment = generator.GetIncrement(max - min, length, labelSize);
			if (!(increment > 0))
				return;
			double first = generator.GetFirstMajor(min, increment, StartRefEnabled ? StartRefValue : 0);
			int count = Math.Max(0, generator.MinorCount) + 1;
			double step = increment / count;
			long start = (long)Math.Ceiling((min - first) / step - 1e-9), stop = (long)Math.Floor((max - first) / step + 1e-9);
			if (stop - start > 5000)
				return;
			for (long i = start; i <= stop; i++)
			{
				double value = first + i * step;
				long k = ((i % count) + count) % count;
				ScaleTickBase tick = k == 0 ? TickMajor : (generator.MidIncluded && count % 2 == 0 && k == count / 2) ? TickMid : TickMinor;
				ScaleTickLabel label = tick as ScaleTickLabel;
				string text = label != null && label.TextVisible ? TextFormatting.GetText(value) : null;
				m_Ticks.Add(new ScaleTick(value, tick, text, text != null ? MeasureLabel(p, label, text) : Size.Empty));
			}
		}

		/// <summary>
		/// The size of a label's text in tick's font, widened to the least label width.
		/// </summary>
		Size MeasureLabel(PaintArgs p, ScaleTickLabel tick, string text)
		{
			Font font = ControlFont(tick.Font);
			Size size = p.Graphics.MeasureString(text, font);
			int least = (int)TextWidthMinValue;
			if (TextWidthMinAuto && m_RangeBase != null)
				least = Math.Max(least, Math.Max(p.Graphics.MeasureString(TextFormatting.GetText(m_RangeBase.Min), font).Width,
					p.Graphics.MeasureString(TextFormatting.GetText(m_RangeBase.Max), font).Width));
			return new Size(Math.Max(size.Width, least), size.Height);
		}

		/// <summary>
		/// Where tick lies across a band band pixels deep, from its start (from) to to.
		/// </summary>
		protected static void TickSpan(ScaleTickBase tick, int band, out int from, out int to)
		{
			from = tick.Alignment == AlignmentStyle.Inner ? 0 : tick.Alignment == AlignmentStyle.Centre ? (band - tick.Length) / 2 : band - tick.Length;
			to = from + tick.Length;
		}

		/// <summary>
		/// Draws a tick line from a to b.
		/// </summary>
		protected static void DrawTick(PaintArgs p, ScaleTickBase tick, PointF a, PointF b)
		{
			using (Pen pen = new Pen(tick.Color, Math.Max(1, tick.Thickness)))
				p.Graphics.Graphics.DrawLine(pen, a, b);
		}

		/// <summary>
		/// Draws a tick's label centred on center, turned rotation degrees clockwise.
		/// </summary>
		protected void DrawLabel(PaintArgs p, ScaleTick tick, PointF center, float rotation)
		{
			ScaleTickLabel label = (ScaleTickLabel)tick.Tick;
			Graphics g = p.Graphics.Graphics;
			System.Drawing.Drawing2D.GraphicsState state = g.Save();
			g.TranslateTransform(center.X, center.Y);
			g.RotateTransform(rotation);
			using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
			using (Brush brush = new SolidBrush(ControlForeColor(label.ForeColor)))
				g.DrawString(tick.Text, ControlFont(label.Font), brush, 0, 0, format);
			g.Restore(state);
		}

		bool ShouldSerializeGeneratorStyle()
		{
			return PropertyShouldSerialize("GeneratorStyle");
		}

		void ResetGeneratorStyle()
		{
			PropertyReset("GeneratorStyle");
		}

		/// <summary>
		/// Which generator chooses the major ticks.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public ScaleGeneratorStyle GeneratorStyle
		{
			get { return m_GeneratorStyle; }
			set
			{
				PropertyUpdateDefault("GeneratorStyle", value);
				if (GeneratorStyle != value)
				{
					m_GeneratorStyle = value;
					DoPropertyChange(this, "GeneratorStyle");
				}
			}
		}

		bool ShouldSerializeMargin()
		{
			return PropertyShouldSerialize("Margin");
		}

		void ResetMargin()
		{
			PropertyReset("Margin");
		}

		/// <summary>
		/// Pixels between the scale's reference edge and its tick band.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public int Margin
		{
			get { return m_Margin; }
			set
			{
				PropertyUpdateDefault("Margin", value);
				if (Margin != value)
				{
					m_Margin = value;
					DoPropertyChange(this, "Margin");
				}
			}
		}

		bool ShouldSerializeStartRefEnabled()
		{
			return PropertyShouldSerialize("StartRefEnabled");
		}

		void ResetStartRefEnabled()
		{
			PropertyReset("StartRefEnabled");
		}

		/// <summary>
		/// True to lay the major ticks from StartRefValue instead of from 0.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public bool StartRefEnabled
		{
			get { return m_StartRefEnabled; }
			set
			{
				PropertyUpdateDefault("StartRefEnabled", value);
				if (StartRefEnabled != value)
				{
					m_StartRefEnabled = value;
					DoPropertyChange(this, "StartRefEnabled");
				}
			}
		}

		bool ShouldSerializeStartRefValue()
		{
			return PropertyShouldSerialize("StartRefValue");
		}

		void ResetStartRefValue()
		{
			PropertyReset("StartRefValue");
		}

		/// <summary>
		/// A value that falls on a major tick when StartRefEnabled.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public double StartRefValue
		{
			get { return m_StartRefValue; }
			set
			{
				PropertyUpdateDefault("StartRefValue", value);
				if (StartRefValue != value)
				{
					m_StartRefValue = value;
					DoPropertyChange(this, "StartRefValue");
				}
			}
		}

		bool ShouldSerializeTextWidthMinAuto()
		{
			return PropertyShouldSerialize("TextWidthMinAuto");
		}

		void ResetTextWidthMinAuto()
		{
			PropertyReset("TextWidthMinAuto");
		}

		/// <summary>
		/// True to make every label at least as wide as the labels of Min and Max.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public bool TextWidthMinAuto
		{
			get { return m_TextWidthMinAuto; }
			set
			{
				PropertyUpdateDefault("TextWidthMinAuto", value);
				if (TextWidthMinAuto != value)
				{
					m_TextWidthMinAuto = value;
					DoPropertyChange(this, "TextWidthMinAuto");
				}
			}
		}

		bool ShouldSerializeTextWidthMinValue()
		{
			return PropertyShouldSerialize("TextWidthMinValue");
		}

		void ResetTextWidthMinValue()
		{
			PropertyReset("TextWidthMinValue");
		}

		/// <summary>
		/// The least label width in pixels.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public double TextWidthMinValue
		{
			get { return m_TextWidthMinValue; }
			set
			{
				PropertyUpdateDefault("TextWidthMinValue", value);
				if (TextWidthMinValue != value)
				{
					m_TextWidthMinValue = value;
					DoPropertyChange(this, "TextWidthMinValue");
				}
			}
		}

		bool ShouldSerializeLineInnerVisible()
		{
			return PropertyShouldSerialize("LineInnerVisible");
		}

		void ResetLineInnerVisible()
		{
			PropertyReset("LineInnerVisible");
		}

		/// <summary>
		/// True to draw a line along the inner edge of the tick band.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public bool LineInnerVisible
		{
			get { return m_LineInnerVisible; }
			set
			{
				PropertyUpdateDefault("LineInnerVisible", value);
				if (LineInnerVisible != value)
				{
					m_LineInnerVisible = value;
					DoPropertyChange(this, "LineInnerVisible");
				}
			}
		}

		bool ShouldSerializeLineOuterVisible()
		{
			return PropertyShouldSerialize("LineOuterVisible");
		}

		void ResetLineOuterVisible()
		{
			PropertyReset("LineOuterVisible");
		}

		/// <summary>
		/// True to draw a line along the outer edge of the tick band.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public bool LineOuterVisible
		{
			get { return m_LineOuterVisible; }
			set
			{
				PropertyUpdateDefault("LineOuterVisible", value);
				if (LineOuterVisible != value)
				{
					m_LineOuterVisible = value;
					DoPropertyChange(this, "LineOuterVisible");
				}
			}
		}

		bool ShouldSerializeVisible()
		{
			return PropertyShouldSerialize("Visible");
		}

		void ResetVisible()
		{
			PropertyReset("Visible");
		}

		/// <summary>
		/// True to draw the scale.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public bool Visible
		{
			get { return m_Visible; }
			set
			{
				PropertyUpdateDefault("Visible", value);
				if (Visible != value)
				{
					m_Visible = value;
					DoPropertyChange(this, "Visible");
				}
			}
		}
	}
}
