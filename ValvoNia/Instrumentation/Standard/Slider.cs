/*
 * Provides a vertical slider control that holds a double value, shows it against a linear scale
 * and draws a pointer that the user can drag, click, scroll or move with keys. CreateObjects
 * builds the value, range, scale display, pointer and input-settings objects and registers each
 * with AddSubClass; SetDefaults then configures them. Clicks, drags, the wheel and the arrow and
 * page keys pass their new value through ScaleDisplay.ValueClamped before writing Value. DoPaint
 * and CalculateAutoSize both set the scale's clip and bounds ends, inset by half the pointer
 * height, before calling Generate, so the value-to-pixel mapping matches the pointer's travel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ValvoNia.Classes;
using ValvoNia.Delegates;
using ValvoNia.Interfaces;
using ValvoNia.Types;

namespace ValvoNia.Instrumentation.Standard
{
	[ToolboxBitmap(typeof(ToolboxBitmaps.Access), "Slider.bmp")]
	[DesignerCategory("code")]
	[DefaultEvent("ValueChanged")]
	[Description("Slider")]
	[Designer(typeof(ValvoNia.Design.SliderDesigner))]
	public class Slider : ControlBase
	{
		public Slider()
		{
			// LicenseManager.Validate throws if no valid license is available, so a failed check
			// stops construction before DoCreate runs.
			this.m_License = LicenseManager.Validate(typeof(Slider), this);
			this.DoCreate();
		}

		/// <summary>
		/// The finalizer of a slider that was never disposed explicitly runs on its own thread, so it
		/// calls Dispose(false), which frees no managed parts and no window handle.
		/// </summary>
		~Slider()
		{
			this.Dispose(false);
		}

		protected override string GetPlugInTitle()
		{
			return "Slider";
		}

		protected override string GetPlugInClassName()
		{
			return "ValvoNia.Design.SliderEditorPlugIn";
		}

		protected override void CreateObjects()
		{
			this.m_Value = new ValueDouble();
			this.AddSubClass(this.Value);
			this.m_ScaleRange = new ScaleRangeLinear();
			this.AddSubClass(this.ScaleRange);
			this.m_ScaleDisplay = new ScaleDisplayLinear();
			this.AddSubClass(this.ScaleDisplay);
			// I_Display and I_Pointer are interface views of the same objects as m_ScaleDisplay
			// and m_Pointer; later code reaches the same instance through either one.
			this.I_Display = this.ScaleDisplay;
			this.m_Pointer = new PointerSlider();
			this.AddSubClass(this.Pointer);
			this.I_Pointer = this.Pointer;
			this.m_UIControl = new UIControlSlider();
			this.AddSubClass(this.UIControl);
			// These handlers re-raise the value's events as the slider's own ValueBeforeChange and
			// ValueChanged, with the slider as sender.
			this.Value.Changing += this.OnValueBeforeChange;
			this.Value.Changed += this.OnValueChanged;
			// Linking the display to the range is what lets PixelsToValue, ValueToPixels and
			// ValueClamped use the range's Min, Span and Reverse settings.
			this.I_Display.Range = this.m_ScaleRange;
		}

		protected override void SetDefaults()
		{
			// The base defaults are applied first, so the assignments below override anything the
			// base sets on shared parts.
			base.SetDefaults();
			this.Pointer.Style = PointerStyleSlider.Bar;
			this.Pointer.Color = Color.Empty;
			this.Pointer.Width = 22;
			this.Pointer.Height = 11;
			this.Pointer.TrackStyle = PointerTrackStyle.Line;
			this.Pointer.TrackColor = Color.White;
			this.Pointer.Indicator.ColorActive = Color.Red;
			this.Pointer.Indicator.ColorInactive = Color.Black;
			this.Pointer.Indicator.ColorInactiveAuto = false;
			this.ScaleRange.Span = 100.0;
			this.ScaleRange.Min = 0.0;
			this.ScaleRange.Reverse = false;
			this.ScaleDisplay.GeneratorAuto.DesiredIncrement = 0.0;
			this.ScaleDisplay.GeneratorAuto.MinTextSpacing = 1.0;
			this.ScaleDisplay.GeneratorAuto.MinorCount = 4;
			this.ScaleDisplay.GeneratorAuto.MidIncluded = false;
			this.ScaleDisplay.GeneratorFixed.MinorCount = 4;
			this.ScaleDisplay.GeneratorFixed.MidIncluded = false;
			this.ScaleDisplay.GeneratorFixed.MajorCount = 6;
			this.ScaleDisplay.AntiAliasEnabled = false;
			this.ScaleDisplay.GeneratorStyle = ScaleGeneratorStyle.Auto;
			this.ScaleDisplay.Direction = SideDirection.LeftOrTop;
			this.ScaleDisplay.Margin = 5;
			this.ScaleDisplay.StartRefValue = 0.0;
			this.ScaleDisplay.StartRefEnabled = false;
			this.ScaleDisplay.TextRotation = TextRotation.Rotated;
			this.ScaleDisplay.TextAlignment = StringAlignment.Near;
			this.ScaleDisplay.TextWidthMinValue = 0.0;
			this.ScaleDisplay.TextWidthMinAuto = false;
			this.ScaleDisplay.LineInnerVisible = false;
			this.ScaleDisplay.LineOuterVisible = false;
			this.ScaleDisplay.Visible = true;
			this.ScaleDisplay.TextFormatting.Precision = 1;
			this.ScaleDisplay.TextFormatting.PrecisionStyle = PrecisionStyle.Decimals;
			this.ScaleDisplay.TextFormatting.UnitsText = "";
			this.ScaleDisplay.TextFormatting.Style = TextFormatDoubleStyle.NoUnits;
			this.ScaleDisplay.TextFormatting.DateTimeFormat = "hh:mm:ss";
			this.ScaleDisplay.TickMinor.Alignment = AlignmentStyle.OutsideLowRight;
			this.ScaleDisplay.TickMinor.Length = 3;
			this.ScaleDisplay.TickMinor.Color = Color.Black;
			this.ScaleDisplay.TickMinor.Thickness = 1;
			this.ScaleDisplay.TickMid.Length = 5;
			this.ScaleDisplay.TickMid.Font = null;
			this.ScaleDisplay.TickMid.ForeColor = Color.Empty;
			this.ScaleDisplay.TickMid.TextVisible = true;
			this.ScaleDisplay.TickMid.TextMargin = 2;
			this.ScaleDisplay.TickMid.Alignment = AlignmentStyle.OutsideLowRight;
			this.ScaleDisplay.TickMid.Color = Color.Black;
			this.ScaleDisplay.TickMid.Thickness = 1;
			this.ScaleDisplay.TickMajor.Length = 7;
			this.ScaleDisplay.TickMajor.Font = null;
			this.ScaleDisplay.TickMajor.ForeColor = Color.Empty;
			this.ScaleDisplay.TickMajor.TextVisible = true;
			this.ScaleDisplay.TickMajor.TextMargin = 2;
			this.ScaleDisplay.TickMajor.Color = Color.Black;
			this.ScaleDisplay.TickMajor.Thickness = 1;
			this.UIControl.MouseControlStyle = MouseControlStyleSlider.ClickToGoto;
			this.UIControl.KeyboardEnabled = true;
			this.UIControl.FocusRectangleShow = true;
			this.UIControl.MouseWheelEnabled = true;
			// With the Percent step style these are percentages of ScaleRange.Span; at the default
			// span of 100, an arrow key moves by 1.0, a page key by 10.0 and a wheel notch by 1.0.
			this.UIControl.StepSizeArrow = 1.0;
			this.UIControl.StepSizePage = 10.0;
			this.UIControl.StepSizeWheel = 1.0;
			this.UIControl.StepSizeStyle = UIStepSizeStyle.Percent;
		}

		protected override Size GetDefaultSize()
		{
			return new Size(65, 203);
		}

		/// <summary>
		/// Returns Size.Empty while loading. Otherwise it generates the scale on a temporary
		/// Graphics to measure its depth and returns that depth plus the pointer's required width,
		/// with a height of 0.
		/// </summary>
		protected override Size CalculateAutoSize(int innerWidth, int innerHeight)
		{
			Size result;
			if (base.Loading)
			{
				result = Size.Empty;
			}
			else
			{
				Graphics graphics = this.CreateGraphics();
				PaintArgs pa = new PaintArgs(graphics, this.InnerRectangle, Color.Empty);
				this.I_Display.SetClipEnds(0, innerHeight);
				// The ends are inset the same way as in DoPaint; with the default pointer height
				// of 11, integer division gives 5, so the scale spans from 5 to innerHeight - 5.
				this.I_Display.SetBoundsEnds(this.Pointer.Height / 2, innerHeight - this.Pointer.Height / 2);
				this.I_Display.Generate(pa);
				// The Graphics is disposed right after Generate; MaxDepth and RequiredSize are
				// read afterwards from the parts' own state.
				graphics.Dispose();
				SizeF required_size = this.I_Pointer.RequiredSize;
				result = new Size(this.I_Display.MaxDepth + (int)required_size.Width, 0);
			}
			return result;
		}

		/// <summary>
		/// Re-runs autosizing for changes to the scale, its generators, ticks, text formatting or
		/// range, to the pointer's Style or Width, or to the control's Font. Other pointer
		/// properties, such as Height, do not trigger it. The base hook is always called last.
		/// </summary>
		protected override void PropertyChangedHook(object sender, string propertyName)
		{
			if (sender == this.ScaleDisplay)
			{
				base.DoAutoSize();
			}
			if (sender == this.ScaleDisplay.GeneratorAuto)
			{
				base.DoAutoSize();
			}
			if (sender == this.ScaleDisplay.GeneratorFixed)
			{
				base.DoAutoSize();
			}
			if (sender == this.ScaleDisplay.TickMid)
			{
				base.DoAutoSize();
			}
			if (sender == this.ScaleDisplay.TickMajor)
			{
				base.DoAutoSize();
			}
			if (sender == this.ScaleDisplay.TickMinor)
			{
				base.DoAutoSize();
			}
			if (sender == this.ScaleDisplay.TextFormatting)
			{
				base.DoAutoSize();
			}
			if (sender == this.ScaleRange)
			{
				base.DoAutoSize();
			}
			if (sender == this.Pointer && propertyName == "Style")
			{
				base.DoAutoSize();
			}
			if (sender == this.Pointer && propertyName == "Width")
			{
				base.DoAutoSize();
			}
			if (sender == this && propertyName == "Font")
			{
				base.DoAutoSize();
			}
			base.PropertyChangedHook(sender, propertyName);
		}

		[Category("ValvoNia")]
		public event ValueDoubleEventHandler ValueChanged;

		[Category("ValvoNia")]
		public event ValueDoubleEventHandler ValueBeforeChange;

		/// <summary>
		/// The ShouldSerializeX and ResetX pairs follow the WinForms designer naming pattern for
		/// the matching properties; each one delegates to the part itself.
		/// </summary>
		private bool ShouldSerializeUIControl()
		{
			return this.UIControl.ShouldSerialize();
		}

		private void ResetUIControl()
		{
			this.UIControl.ResetToDefault();
		}

		[Category("ValvoNia")]
		[Description("UIControl properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public UIControlSlider UIControl
		{
			get
			{
				return this.m_UIControl;
			}
		}

		private bool ShouldSerializeValue()
		{
			return this.Value.ShouldSerialize();
		}

		private void ResetValue()
		{
			this.Value.ResetToDefault();
		}

		/// <summary>
		/// Because Value is serialized as Content, the designer writes its inner properties rather
		/// than replacing the object.
		/// </summary>
		[Category("ValvoNia")]
		[Description("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[RefreshProperties(RefreshProperties.All)]
		public ValueDouble Value
		{
			get
			{
				return this.m_Value;
			}
			set
			{
				// The setter copies only AsDouble into the existing object, so the Changing and
				// Changed subscriptions made in CreateObjects stay attached.
				this.m_Value.AsDouble = value.AsDouble;
			}
		}

		/// <summary>
		/// Exposes the value as a plain double for data binding. It is Hidden from designer
		/// serialization so the value is not persisted a second time beside Value.
		/// </summary>
		[Category("ValvoNia")]
		[Description("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double ValueDataBind
		{
			get
			{
				return this.Value.AsDouble;
			}
			set
			{
				this.Value.AsDouble = value;
			}
		}

		private bool ShouldSerializePointer()
		{
			return this.Pointer.ShouldSerialize();
		}

		private void ResetPointer()
		{
			this.Pointer.ResetToDefault();
		}

		[Category("ValvoNia")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Pointer Properties.")]
		public PointerSlider Pointer
		{
			get
			{
				return this.m_Pointer;
			}
		}

		private bool ShouldSerializeScaleRange()
		{
			return this.ScaleRange.ShouldSerialize();
		}

		private void ResetScaleRange()
		{
			this.ScaleRange.ResetToDefault();
		}

		[Category("ValvoNia")]
		[Description("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ScaleRangeLinear ScaleRange
		{
			get
			{
				return this.m_ScaleRange;
			}
		}

		private bool ShouldSerializeScaleDisplay()
		{
			return this.ScaleDisplay.ShouldSerialize();
		}

		private void ResetScaleDisplay()
		{
			this.ScaleDisplay.ResetToDefault();
		}

		[Category("ValvoNia")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("")]
		public ScaleDisplayLinear ScaleDisplay
		{
			get
			{
				return this.m_ScaleDisplay;
			}
		}

		/// <summary>
		/// Stores the value at press time as the base for Slide drags and opens a user update that
		/// InternalOnMouseUp closes. It then calls InternalOnMouseMove so that ClickToGoto jumps at
		/// once.
		/// </summary>
		protected override void InternalOnMouseLeft(MouseEventArgs e)
		{
			base.IsMouseDown = true;
			this.m_MouseDownValue = this.Value.AsDouble;
			base.Focus();
			this.Value.BeginUserUpdate();
			this.InternalOnMouseMove(e);
		}

		/// <summary>
		/// ClickToGoto maps the cursor's Y to a value. Slide moves by the drag distance in
		/// proportion to the range: for example, a PixelsSpan of 180, a Span of 100 and a drag 18
		/// px down give a delta of 10, so the value becomes the press value minus 10, or plus 10
		/// when Reverse is set. Any other style does nothing.
		/// </summary>
		protected override void InternalOnMouseMove(MouseEventArgs e)
		{
			if (base.IsMouseDown)
			{
				MouseControlStyleSlider mouseControlStyle = this.UIControl.MouseControlStyle;
				if (mouseControlStyle != MouseControlStyleSlider.Slide)
				{
					if (mouseControlStyle == MouseControlStyleSlider.ClickToGoto)
					{
						this.Value.AsDouble = this.ScaleDisplay.ValueClamped(this.ScaleDisplay.PixelsToValue(e.Y));
					}
				}
				else
				{
					double delta = (double)(e.Y - base.MouseDownY) / (double)this.I_Display.PixelsSpan * this.ScaleRange.Span;
					if (this.ScaleRange.Reverse)
					{
						this.Value.AsDouble = this.ScaleDisplay.ValueClamped(this.m_MouseDownValue + delta);
					}
					else
					{
						this.Value.AsDouble = this.ScaleDisplay.ValueClamped(this.m_MouseDownValue - delta);
					}
				}
			}
		}

		protected override void InternalOnMouseUp(MouseEventArgs e)
		{
			if (base.IsMouseDown)
			{
				base.IsMouseDown = false;
			}
			base.IsMouseDown = false;
			// Ends the user update opened in InternalOnMouseLeft. It runs even when no press was
			// recorded.
			this.Value.EndUserUpdate();
		}

		/// <summary>
		/// Each wheel event moves by a single step whatever the size of e.Delta; only its sign
		/// picks the direction. Any style other than Absolute treats StepSizeWheel as a percent of
		/// the span.
		/// </summary>
		protected override void InternalOnMouseWheel(MouseEventArgs e)
		{
			if (this.UIControl.MouseWheelEnabled)
			{
				double step;
				if (this.UIControl.StepSizeStyle != UIStepSizeStyle.Absolute)
				{
					step = this.ScaleRange.Span * this.UIControl.StepSizeWheel / 100.0;
				}
				else
				{
					step = this.UIControl.StepSizeWheel;
				}
				this.Value.BeginUserUpdate();
				if (e.Delta > 0)
				{
					this.Value.AsDouble = this.ScaleDisplay.ValueClamped(this.Value.AsDouble + step);
				}
				else
				{
					this.Value.AsDouble = this.ScaleDisplay.ValueClamped(this.Value.AsDouble - step);
				}
				this.Value.EndUserUpdate();
			}
		}

		/// <summary>
		/// Claiming the paging, Home/End and arrow keys as input keys stops WinForms from using
		/// them for focus navigation, so they reach InternalOnKeyDown.
		/// </summary>
		protected override bool IsInputKey(Keys keyData)
		{
			switch (keyData)
			{
			case Keys.Prior:
			case Keys.Next:
			case Keys.End:
			case Keys.Home:
			case Keys.Left:
			case Keys.Up:
			case Keys.Right:
			case Keys.Down:
				return true;
			}
			return base.IsInputKey(keyData);
		}

		/// <summary>
		/// Page Up, Up and Right raise the value, and Page Down, Down and Left lower it, all
		/// clamped. Home and End assign ScaleRange.Min and Max directly without ValueClamped.
		/// Unlike the mouse paths, this method makes no BeginUserUpdate/EndUserUpdate calls.
		/// </summary>
		protected override void InternalOnKeyDown(KeyEventArgs e)
		{
			if (this.UIControl.KeyboardEnabled)
			{
				double arrowStep;
				double pageStep;
				if (this.UIControl.StepSizeStyle != UIStepSizeStyle.Absolute)
				{
					arrowStep = this.ScaleRange.Span * this.UIControl.StepSizeArrow / 100.0;
					pageStep = this.ScaleRange.Span * this.UIControl.StepSizePage / 100.0;
				}
				else
				{
					arrowStep = this.UIControl.StepSizeArrow;
					pageStep = this.UIControl.StepSizePage;
				}
				if (e.KeyCode == Keys.Prior)
				{
					this.Value.AsDouble = this.ScaleDisplay.ValueClamped(this.Value.AsDouble + pageStep);
				}
				if (e.KeyCode == Keys.Up)
				{
					this.Value.AsDouble = this.ScaleDisplay.ValueClamped(this.Value.AsDouble + arrowStep);
				}
				if (e.KeyCode == Keys.Right)
				{
					this.Value.AsDouble = this.ScaleDisplay.ValueClamped(this.Value.AsDouble + arrowStep);
				}
				if (e.KeyCode == Keys.Next)
				{
					this.Value.AsDouble = this.ScaleDisplay.ValueClamped(this.Value.AsDouble - pageStep);
				}
				if (e.KeyCode == Keys.Down)
				{
					this.Value.AsDouble = this.ScaleDisplay.ValueClamped(this.Value.AsDouble - arrowStep);
				}
				if (e.KeyCode == Keys.Left)
				{
					this.Value.AsDouble = this.ScaleDisplay.ValueClamped(this.Value.AsDouble - arrowStep);
				}
				if (e.KeyCode == Keys.Home)
				{
					this.Value.AsDouble = this.ScaleRange.Min;
				}
				if (e.KeyCode == Keys.End)
				{
					this.Value.AsDouble = this.ScaleRange.Max;
				}
			}
		}

		private void OnValueChanged(object sender, ValueDoubleEventArgs e)
		{
			if (this.ValueChanged != null)
			{
				this.ValueChanged(this, e);
			}
		}

		private void OnValueBeforeChange(object sender, ValueDoubleEventArgs e)
		{
			if (this.ValueBeforeChange != null)
			{
				this.ValueBeforeChange(this, e);
			}
		}

		/// <summary>
		/// Places a pointer strip Pointer.Width wide on the side away from the scale text and sets
		/// the scale's EdgeRef to the strip's inner edge. It fills the background, generates and
		/// draws the scale, then draws the pointer at the clamped value's pixel and, if enabled and
		/// focused, the focus rectangle.
		/// </summary>
		protected override void DoPaint(PaintArgs p)
		{
			// Clamping here affects only drawing; the stored Value is left unchanged even when it
			// lies outside the range.
			double value = this.ScaleDisplay.ValueClamped(this.Value.AsDouble);
			int edgeRef;
			Rectangle pointer_bounds;
			if (this.ScaleDisplay.Direction == SideDirection.RightOrBottom)
			{
				pointer_bounds = new Rectangle(p.Left, p.Top, this.Pointer.Width, p.Height);
				edgeRef = pointer_bounds.Right;
			}
			else
			{
				pointer_bounds = new Rectangle(p.Right - this.Pointer.Width, p.Top, this.Pointer.Width, p.Height);
				edgeRef = pointer_bounds.Left;
			}
			p.Graphics.FillRectangle(p.Graphics.Brush(base.BackColor), 0, 0, base.Width, base.Height);
			this.I_Display.SetClipEnds(p.Top, p.Bottom);
			this.I_Display.SetBoundsEnds(p.Top + this.Pointer.Height / 2, p.Bottom - this.Pointer.Height / 2);
			this.I_Display.EdgeRef = edgeRef;
			this.I_Display.Generate(p);
			this.I_Display.Draw(p);
			// The pointer's track is rebuilt from the scale's pixel ends, extended by half the
			// pointer height, so that the pointer's centre lands on the end pixels at Min and Max.
			pointer_bounds = Rectangle.FromLTRB(pointer_bounds.Left, this.I_Display.PixelsLow - this.Pointer.Height / 2, pointer_bounds.Right, this.I_Display.PixelsHigh + this.Pointer.Height / 2);
			this.I_Pointer.Draw(p, pointer_bounds, this.ScaleDisplay.ValueToPixels(value), base.IsMouseDown, this.ScaleDisplay.Direction);
			if (this.UIControl.FocusRectangleShow && this.Focused)
			{
				p.Graphics.DrawFocusRectangle(p.PenRectangle, base.BackColor);
			}
		}

		/// <summary>
		/// Value captured on the left-button press; Slide drags add their delta to it rather than
		/// to the current value.
		/// </summary>
		private double m_MouseDownValue;

		private ValueDouble m_Value;

		private ScaleRangeLinear m_ScaleRange;

		private ScaleDisplayLinear m_ScaleDisplay;

		private IScaleDisplayLinear I_Display;

		private PointerSlider m_Pointer;

		private IPointerSlider I_Pointer;

		private UIControlSlider m_UIControl;
	}
}
