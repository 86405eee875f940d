/*
 * Draws a ring-shaped LED gauge whose segments are laid along an arc at a fixed inner radius, each
 * lit while its scale value is below the current Value. CreateObjects builds the value, angular
 * scale range and segment style helpers and attaches Value's events, and SetDefaults seeds a full
 * 360-degree sweep starting at 180 degrees. Sizing is tied to InnerRadius: auto-size derives the
 * control size from the radius, while a manual size derives the radius from the control size. A
 * change to InnerRadius or to Segments.Width reruns auto-size. DoPaint counts how many segments
 * fit on the arc and maps each one to a value range and then to start and end angles.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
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
	/// LED Spiral
	/// </summary>
	[ToolboxBitmap(typeof(Access), "LedSpiral.bmp")]
	[Description("LedSpiral")]
	[DefaultEvent("ValueChanged")]
	[Designer(typeof(LedSpiralDesigner))]
	[DesignerCategory("code")]

	public class LedSpiral : ControlBase
	{
		public LedSpiral()
		{
			// LicenseManager.Validate throws when no valid license is available, so DoCreate is
			// reached only for a licensed control.
			m_License = LicenseManager.Validate(typeof(LedSpiral), this);
			DoCreate();		//IControlBase initialization
		}

		~LedSpiral()
		{
			// The finalizer calls Dispose(false) so only unmanaged state is released from the
			// finalizer thread.
			base.Dispose(false);
		}

		protected override string GetPlugInTitle()
		{
			return "Led Spiral";
		}

		protected override string GetPlugInClassName()
		{
			return "ValvoNia.Design.LedSpiralEditorPlugIn";
		}

		#region needed by base class

		/// <summary>
		/// Unlike the bar, no outline or separate scale drawer is created, because angles come
		/// directly from ScaleRangeAngular.
		/// </summary>
		protected override void CreateObjects()
		{
			m_ColorSections	= new ColorSectionCollection(this);
			m_Value			= new ValueDouble();
			base.AddSubClass(Value);
			m_ScaleRange	= new ScaleRangeAngular();
			base.AddSubClass(ScaleRange);
			m_Segments		= new SegmentsLedSpiral();
			base.AddSubClass(Segments);
			Value.Changing	+= new ValueDoubleEventHandler(OnValueBeforeChange);
			Value.Changed	+= new ValueDoubleEventHandler(OnValueChanged);
		}

		protected override void SetComponentDefaults()
		{
			ColorSections.Reset();
		}

		protected override void SetDefaults()
		{
			// The base defaults run first so the spiral-specific values below win.
			base.SetDefaults();

			InnerRadius				= 30;
			ScaleRange.AngleMin		= 180;
			ScaleRange.AngleSpan	= 360;
			ScaleRange.Min			= 0;
			ScaleRange.Span			= 100;
			ScaleRange.Reverse		= false;

			Segments.Color			= Color.Lime;
			Segments.Separation		= 3;
			Segments.Thickness		= 3;
			Segments.Width			= 15;
			Segments.ShowOffSegments	= true;
			Segments.Style			= SegmentsLedStyle.Square;
		}


		protected override Size GetDefaultSize()
		{
			return new Size(78,78);
		}

		/// <summary>
		/// A square whose side holds the inner radius plus the segment width on each side, plus one
		/// pixel of margin. With the defaults: 2*(30+15+1) = 92.
		/// </summary>
		protected override Size CalculateAutoSize(int innerWidth,int innerHeight)
		{
			return new Size(2*(InnerRadius+Segments.Width+1),
							2*(InnerRadius+Segments.Width+1));
		}

		protected override void ManualSizeFixup(int innerWidth, int innerHeight)
		{
			// The smaller side limits the ring. For a 74 by 74 inner area with Width 15,
			// InnerRadius becomes 37 - 15 - 1 = 21, which can go negative on very small controls.
			if (innerWidth < innerHeight)
			{
				InnerRadius		= innerWidth/2
										- Segments.Width - 1;
			}
			else
			{
				InnerRadius		= innerHeight/2
										- Segments.Width - 1;
			}
		}
		protected override void PropertyChangedHook(object sender, 
		string propertyName)
		{
			// Only the two properties that feed CalculateAutoSize trigger auto-size. Other segment
			// changes go straight to the base hook.
			if (sender == this && propertyName == "InnerRadius")
			{
				DoAutoSize();
			}
			if (sender == Segments && propertyName == "Width")
			{
				DoAutoSize();
			}
			base.PropertyChangedHook(sender,propertyName);
		}
		#endregion needed by base class

		# region colors
		private bool ShouldSerializeColorSections()	{return true;}
		private void ResetColorSections()			{ColorSections.Reset();}

		/// <summary>
		/// Colors - a collection of ColorSection objects, each of which contains a color and a range.  The default is empty.
		/// The first color matching the range of the current value is used at paint time.
		/// </summary>
		[Description("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Category("ValvoNia")]
		public ColorSectionCollection ColorSections {get {return m_ColorSections;}}
		private ColorSectionCollection m_ColorSections;
		#endregion colors

		# region Value

		private bool ShouldSerializeValue()	{return Value.ShouldSerialize();}
		private void ResetValue()			{Value.ResetToDefault();}

		/// <summary>
		/// Value
		/// </summary>
		[Description("")]
		[RefreshProperties(RefreshProperties.All)]
		[Category("ValvoNia")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ValueDouble Value
		{
			get { return m_Value; }
			set { m_Value.AsDouble = value.AsDouble; }
		}

		private ValueDouble m_Value;

		/// <summary>
		/// ValueDataBind - exists only so you can DataBind Value
		/// </summary>
		[Description("")]
		[Category("ValvoNia")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double ValueDataBind
		{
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
		[Description("")]
		[Category("ValvoNia")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ScaleRangeAngular ScaleRange {get {return m_ScaleRange;}}
		private ScaleRangeAngular m_ScaleRange;
		#endregion scale range

		# region Segments

		private bool ShouldSerializeSegments() {return Segments.ShouldSerialize();}
		private void ResetSegments(){Segments.ResetToDefault();}

		/// <summary>
		/// Segments- describes the look of the LED, default Lime Squarish
		/// </summary>
		[Description("")]
		[Category("ValvoNia")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public SegmentsLedSpiral Segments {get {return m_Segments;}}
		SegmentsLedSpiral m_Segments;
		# endregion Segments

		# region InnerRadius

		private bool ShouldSerializeInnerRadius()	{return PropertyShouldSerialize("InnerRadius");}
		private void ResetInnerRadius()				{PropertyReset("InnerRadius");}
		/// <summary>
		/// InnerRadius = radius of empty original from which the inner  
		/// edge of the LED's start.
		/// Default = 30.
		/// </summary>

		[Description("")]
		[Category("ValvoNia")]
		[RefreshProperties(RefreshProperties.All)]
		public int InnerRadius
		{
			get	{return m_InnerRadius;}
			// PropertyUpdateDefault is called on every set, even when the value does not change.
			set	{	PropertyUpdateDefault("InnerRadius",value);
					// An unchanged value skips the auto-size pass and the change notification.
					if (InnerRadius != value)
					{
						m_InnerRadius	= value;
						DoAutoSize();
						DoPropertyChange(this,"InnerRadius");
					}
				}
		}
		private int m_InnerRadius;
		# endregion InnerRadius

		#region events
		private void OnValueChanged(object sender, ValueDoubleEventArgs e)
		{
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

		protected override void DoPaint(PaintArgs p)
		{
			// Anti-aliasing is turned on before the early returns, so it applies to whatever else
			// draws with these Graphics.
			p.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			// Guards the divisions by Thickness + Separation below against a zero or negative
			// pitch.
			if (Segments.Thickness + Segments.Separation < 1)
			{
				return;
			}
			// Length of the arc at the inner radius. With radius 30 and a 360-degree span it is
			// about 188.5 pixels.
			double arclength		= InnerRadius*2.0*Math.PI*ScaleRange.AngleSpan/360.0;
			int cnt;
			if (ScaleRange.AngleSpan == 360.0)
			{
				// On a full circle the last segment is followed by a gap before the first, so
				// every segment carries its gap: 188.5/6 gives 31.
				cnt					= (int)(arclength/(Segments.Thickness + Segments.Separation));
			}
			else
			{
				// On a partial arc the final gap is not needed, so one separation is added back
				// before dividing.
				cnt					= (int)((arclength + Segments.Separation)/
										(Segments.Thickness + Segments.Separation));
			}
			// Fewer than two segments draws nothing at all, not even an unlit ring.
			if (cnt < 2)
			{
				return;
			}
			int arclenpixels;
			if (ScaleRange.AngleSpan == 360.0)
			{
				arclenpixels		= cnt*(Segments.Thickness + Segments.Separation);
			}
			else
			{
				arclenpixels		= cnt*(Segments.Thickness + Segments.Separation) - 
										Segments.Separation;
			}
			// Converts pixel lengths to scale units. With Span 100 and 186 pixels, a segment
			// covers about 1.61 units and each step advances about 3.23 units.
			double		segmentSpan	= ScaleRange.Span/arclenpixels*Segments.Thickness;
			double		stepSpan	= ScaleRange.Span/arclenpixels*(Segments.Thickness + Segments.Separation);
			for (int i=0; i<cnt; i++)
			{
				double	val			= ScaleRange.Min + i*stepSpan;
				// A segment is lit only when its starting value is strictly below the current
				// value, so a value equal to Min lights none.
				bool	on			= (val < Value.AsDouble);
				double	angStart	= ScaleRange.ValueToAngle(val);

				double angEnd		= ScaleRange.ValueToAngle(val + segmentSpan);
				// ValueToAngle applies the scale's AngleMin, AngleSpan and Reverse settings. The
				// color is picked from the segment's starting value.
				Segments.Draw(p,on,(float)angStart,(float)angEnd,
						InnerRadius, ColorSections.GetColor(val,Segments.Color));
			}
		}
	}
}
