/*
 * Draws a vertical-style LED bar gauge as a row of segments, each lit while the segment's scale
 * value is below the current Value and colored by the first matching ColorSection. CreateObjects
 * builds the value, linear scale range, segment style and outline helpers and registers them with
 * the base control. SetDefaults then seeds their starting values. Size changes flow both ways:
 * CalculateAutoSize reports the size the segments need, and ManualSizeFixup turns a size the user
 * chose into a segment count and width. DoPaint recomputes the segment layout from the current
 * draw rectangle on every paint.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using ValvoNia.Interfaces;
using ValvoNia.Delegates;
using ValvoNia.Types;
using ValvoNia.Classes;
using ValvoNia.Design;
using ToolboxBitmaps;

namespace ValvoNia.Instrumentation.Standard
{
	/// <summary>
	/// LED Bar
	/// </summary>
	[ToolboxBitmap(typeof(Access), "LedBar.bmp")]
	[Description("LedBar")]
	[DefaultEvent("ValueChanged")]
	[Designer(typeof(LedBarDesigner))]
	[DesignerCategory("code")]

	public class LedBar : ControlBase
	{

		public LedBar()
		{
			// LicenseManager.Validate throws a LicenseException when no valid license is granted,
			// so construction stops before DoCreate runs.
			m_License = LicenseManager.Validate(typeof(LedBar), this);
			DoCreate();		//IControlBase initialization
		}

		/// <summary>
		/// The finalizer passes false so the base class releases only unmanaged state, as the
		/// dispose pattern requires on the finalizer thread.
		/// </summary>
		~LedBar()
		{
			base.Dispose(false);
		}

		protected override string GetPlugInTitle()
		{
			return "Led Bar";
		}

		protected override string GetPlugInClassName()
		{
			return "ValvoNia.Design.LedBarEditorPlugIn";
		}

		# region needed by base class

		/// <summary>
		/// Value, ScaleRange, Segments and Outline are registered with AddSubClass. The scale
		/// drawer and the color collection are not.
		/// </summary>
		protected override void CreateObjects()
		{
			m_ColorSections	= new ColorSectionCollection(this);
			m_ScaleDraw		= new ScaleDrawSegments();
			m_Value			= new ValueDouble();
			base.AddSubClass(Value);
			m_ScaleRange	= new ScaleRangeLinear();
			base.AddSubClass(ScaleRange);
			m_Segments		= new SegmentsLedBar();
			base.AddSubClass(Segments);
			m_Outline		= new Outline();
			base.AddSubClass(Outline);
			// Value's own events are forwarded through this control, so subscribers see the
			// control as sender rather than the inner ValueDouble.
			Value.Changing	+= new ValueDoubleEventHandler(OnValueBeforeChange);
			Value.Changed	+= new ValueDoubleEventHandler(OnValueChanged);
		}

		protected override void SetComponentDefaults()
		{
			ColorSections.Reset();
		}

		protected override void SetDefaults()
		{
			// The base defaults run first so that the values below override anything it sets.
			base.SetDefaults();

			Outline.Thickness			= 2;
			Outline.Color				= Color.Black;
			
			TabStop						= false;
			Segments.Color				= Color.Lime;
			Segments.Separation			= 1;
			Segments.Thickness			= 1;
			Segments.Width				= 12;
			Segments.CountDesired		= 100;
			Segments.ShowOffSegments	= true;
			Segments.Style				= SegmentsLedStyle.Square;
			ScaleRange.Span				= +100;
			ScaleRange.Min				= 0;
			ScaleRange.Reverse			= false;
		}


		protected override Size GetDefaultSize()
		{
			return new Size(16,201);
		}

		protected override int SpecialOffset
		{
			get 
			{
				return Outline.Thickness;
			}
		}

		/// <summary>
		/// In auto-size mode the segment style alone decides the size, and the inner dimensions
		/// passed in are ignored.
		/// </summary>
		protected override Size CalculateAutoSize(int innerWidth,int innerHeight)
		{
			return Segments.RequiredSize;
		}

		/// <summary>
		/// Fits as many segments as the height allows, counting one less gap than segments. With
		/// innerHeight 197, Separation 1 and Thickness 1, the count is (197+1)/(1+1) = 99, and the
		/// segment width follows the inner width.
		/// </summary>
		protected override void ManualSizeFixup(int innerWidth, int innerHeight)
		{
			Segments.CountDesired	= (innerHeight + Segments.Separation) /
											(Segments.Thickness + Segments.Separation);
			Segments.Width			= innerWidth;
		}
		protected override void PropertyChangedHook(object sender, string propertyName)
		{
			// Any property change on Segments can alter RequiredSize, so auto-size is rerun before
			// the base class handles the change.
			if (sender == Segments)
			{
				DoAutoSize();
			}
			base.PropertyChangedHook(sender,propertyName);
		}
		#endregion needed by base class
		# region colors
		/// <summary>
		/// Always returns true, so the designer writes out the color collection even when it is
		/// empty.
		/// </summary>
		private bool ShouldSerializeColorSections()	{return true;}
		private void ResetColorSections()			{ColorSections.Reset();}

		/// <summary>
		/// Colors - a collection of ColorSection objects, each of which contains a color and a range.  The default is empty.
		/// The first color matching the range of the current value is used at paint time.
		/// </summary>
		[Description("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Category("ValvoNia")]
		public ColorSectionCollection ColorSections { get {return m_ColorSections;}}

		private ColorSectionCollection m_ColorSections;
		#endregion colors
		# region Value

		/// <summary>
		/// ShouldSerializeX and ResetX follow the designer naming pattern that property descriptors
		/// locate by reflection.
		/// </summary>
		private bool ShouldSerializeValue()	{return Value.ShouldSerialize();}
		private void ResetValue()			{Value.ResetToDefault();}

		/// <summary>
		/// Value
		/// </summary>
		[Description("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[RefreshProperties(RefreshProperties.All)]
		[Category("ValvoNia")]
		public ValueDouble Value
		{
			get { return m_Value; }
			// Copies only the number into the existing ValueDouble instead of replacing it, so the
			// Changing and Changed handlers attached in CreateObjects stay connected.
			set { m_Value.AsDouble = value.AsDouble; }
		}

		private ValueDouble m_Value;

		/// <summary>
		/// ValueDataBind - exists only so you can DataBind Value
		/// </summary>
		[Description("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Category("ValvoNia")]
		public double ValueDataBind
		{
			// Exposes Value as a plain double, a type that data binding can use directly.
			get	{return Value.AsDouble;}
			set	{Value.AsDouble = value;}
		}

		[Category("ValvoNia")]
		public event ValueDoubleEventHandler ValueChanged;
		[Category("ValvoNia")]
		public event ValueDoubleEventHandler ValueBeforeChange;

		#endregion Value
		# region scale range
		private bool ShouldSerializeScaleRange()	{return ScaleRange.ShouldSerialize();}
		private void ResetScaleRange(){ScaleRange.ResetToDefault();}

		/// <summary>
		/// ScaleRange - the visible portion of the scale, default 0 to 100
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("")]
		[Category("ValvoNia")]
		public ScaleRangeLinear ScaleRange {get {return m_ScaleRange;}}
		private ScaleRangeLinear m_ScaleRange;
		#endregion scale range

		# region Segments

		private bool ShouldSerializeSegments() {return Segments.ShouldSerialize();}
		private void ResetSegments(){Segments.ResetToDefault();}

		/// <summary>
		/// Segments- describes the look of the LED, default Lime Squarish
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("")]
		[Category("ValvoNia")]
		public SegmentsLedBar Segments {get {return m_Segments;}}
		SegmentsLedBar m_Segments;
		# endregion Segments
		# region Outline

		private bool ShouldSerializeOutline()	{return Outline.ShouldSerialize();}
		private void ResetOutline()				{Outline.ResetToDefault();}
		
		/// <summary>
		/// Outline- optionally draw a box border and background
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Outline properties")]
		[Category("ValvoNia")]
		public Outline Outline {get {return m_Outline;}}
		Outline m_Outline;
		# endregion Outline
		#region internal

		private ScaleDrawSegments ScaleDraw {get {return m_ScaleDraw;}}
		private ScaleDrawSegments m_ScaleDraw;
		#endregion internal
		#region events
		private void OnValueChanged(object sender, ValueDoubleEventArgs e)
		{
			// The handler check avoids invoking a null delegate when no one has subscribed.
			if (ValueChanged != null)
			{
				ValueChanged(this, e);
			}
		}
		private void OnValueBeforeChange(object sender, ValueDoubleEventArgs e)
		{
			if (ValueBeforeChange != null)
			{
				ValueBeforeChange(this, e);
			}
		}
		#endregion events

		/// <summary>
		/// The outline is drawn first and the segments are painted over it inside the same draw
		/// rectangle.
		/// </summary>
		protected override void DoPaint(PaintArgs p)
		{
			Outline.Draw(p,p.DrawRectangle);
			ScaleDraw.Rectangle		= p.DrawRectangle;
			// draw segments
			int cnt					= (ScaleDraw.SpanPixels + Segments.Separation)/
										(Segments.Thickness + Segments.Separation);
			// Leftover pixels are split evenly between both ends to center the segments. With 197
			// pixels and 99 segments: (197 - 198 + 1)/2 = 0.
			int startOffset			= (ScaleDraw.SpanPixels - 
									cnt*(Segments.Thickness + Segments.Separation) + 
									Segments.Separation) / 2;
			ScaleDraw.OffsetEnds(startOffset);
			iRectangle segRect		= new iRectangle(p.DrawRectangle);
			// Places the first segment rectangle at the start end, or at the far end when
			// ScaleRange.Reverse is set.
			ScaleDraw.SetStartRectangle(segRect,Segments.Width,Segments.Thickness, ScaleRange.Reverse);

			for (int i=0; i<cnt; i++)
			{
				// Segment i represents the fraction i/cnt of the scale, so the first segment maps
				// to ScaleRange.Min. It is lit only while that value is strictly below the current
				// value.
				double value		= ScaleRange.PercentToValue((double)i/(double)cnt);
				bool on				= (value < Value.AsDouble);
				Segments.Draw( p,on,segRect,ColorSections.GetColor(value,Segments.Color));
				// Moves the reused rectangle one pitch of thickness plus separation toward the
				// other end.
				ScaleDraw.ShiftRectangle(segRect, (Segments.Thickness + Segments.Separation), ScaleRange.Reverse);
			}
		}
	}
}
