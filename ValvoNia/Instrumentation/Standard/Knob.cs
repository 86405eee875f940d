/*
 * Implements a rotary knob control whose value is set by dragging or clicking around its center,
 * by mouse wheel or by keys, and which can show an optional off switch. CreateObjects builds the
 * value, body, pointer, angular range, angular scale display and input settings, and links the
 * display to the range. SetDefaults then fills them in. Input handlers change Value, and Value's
 * Changing and Changed events are raised again as ValueBeforeChange and ValueChanged with the knob
 * as sender. DoPaint lays out the scale and stores the center point that every later
 * mouse-to-angle calculation uses.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using ValvoNia.Classes;
using ValvoNia.Delegates;
using ValvoNia.Interfaces;
using ValvoNia.Types;
using ValvoNia.Design;

namespace ValvoNia.Instrumentation.Standard
{
	/// <summary>
	/// DefaultEvent makes ValueChanged the handler the designer creates when the control is
	/// double-clicked.
	/// </summary>
	[DesignerCategory("code"), Description("Knob"), DefaultEvent("ValueChanged"), Designer(typeof(KnobDesigner)), ToolboxBitmap(typeof(ToolboxBitmaps.Access), "Knob.bmp")]
	public class Knob : ControlBase
	{
		/// <summary>
		/// Backing delegate for ValueChanged; it is null while nothing is subscribed, which
		/// OnValueChanged checks before invoking.
		/// </summary>
		private ValueDoubleEventHandler m_ValueChanged;

		private ValueDoubleEventHandler m_ValueBeforeChange;

		// Events
		[Category("ValvoNia")]
		public event ValueDoubleEventHandler ValueChanged
		{
			add
			{
				// Lock-free subscribe: combine with the snapshot and publish only if the field
				// still holds that snapshot. Otherwise CompareExchange returns the newer delegate
				// and the loop retries, so a handler added at the same time on another thread is
				// not lost.
				ValueDoubleEventHandler current = this.m_ValueChanged;
				ValueDoubleEventHandler expected;
				do
				{
					expected = current;
					ValueDoubleEventHandler updated = (ValueDoubleEventHandler)Delegate.Combine(expected, value);
					current = Interlocked.CompareExchange<ValueDoubleEventHandler>(ref this.m_ValueChanged, updated, expected);
				}
				while (current != expected);
			}
			remove
			{
				// Same compare-and-retry loop as add, but with Delegate.Remove, so concurrent
				// unsubscribes cannot overwrite each other.
				ValueDoubleEventHandler current = this.m_ValueChanged;
				ValueDoubleEventHandler expected;
				do
				{
					expected = current;
					ValueDoubleEventHandler updated = (ValueDoubleEventHandler)Delegate.Remove(expected, value);
					current = Interlocked.CompareExchange<ValueDoubleEventHandler>(ref this.m_ValueChanged, updated, expected);
				}
				while (current != expected);
			}
		}

		// Events
		[Category("ValvoNia")]
		public event ValueDoubleEventHandler ValueBeforeChange
		{
			add
			{
				// Same lock-free combine loop as ValueChanged, applied to the before-change
				// delegate.
				ValueDoubleEventHandler current = this.m_ValueBeforeChange;
				ValueDoubleEventHandler expected;
				do
				{
					expected = current;
					ValueDoubleEventHandler updated = (ValueDoubleEventHandler)Delegate.Combine(expected, value);
					current = Interlocked.CompareExchange<ValueDoubleEventHandler>(ref this.m_ValueBeforeChange, updated, expected);
				}
				while (current != expected);
			}
			remove
			{
				// Same lock-free remove loop as ValueChanged, applied to the before-change
				// delegate.
				ValueDoubleEventHandler current = this.m_ValueBeforeChange;
				ValueDoubleEventHandler expected;
				do
				{
					expected = current;
					ValueDoubleEventHandler updated = (ValueDoubleEventHandler)Delegate.Remove(expected, value);
					current = Interlocked.CompareExchange<ValueDoubleEventHandler>(ref this.m_ValueBeforeChange, updated, expected);
				}
				while (current != expected);
			}
		}

		public Knob()
		{
			// The license is validated before the base DoCreate runs.
			base.m_License = LicenseManager.Validate(typeof(Knob), this);
			base.DoCreate();
		}

		~Knob()
		{
			base.Dispose(false);
		}

		protected override string GetPlugInTitle()
		{
			return "Knob";
		}

		protected override string GetPlugInClassName()
		{
			return "ValvoNia.Design.KnobEditorPlugIn";
		}

		/// <summary>
		/// Each part is registered through AddSubClass. I_Range and I_Display are interface views
		/// of the same range and display objects, and the display is given the range so it can map
		/// values to angles. The last two lines route Value's events to this control's re-raising
		/// handlers.
		/// </summary>
		protected override void CreateObjects()
		{
			this.m_Value = new ValueDouble();
			base.AddSubClass(this.Value);
			this.m_Body = new KnobBody();
			base.AddSubClass(this.Body);
			this.m_OffSwitch = new KnobOffSwitch();
			base.AddSubClass(this.OffSwitch);
			this.m_Pointer = new PointerKnob();
			base.AddSubClass(this.Pointer);
			this.m_ScaleRange = new ScaleRangeAngular();
			base.AddSubClass(this.ScaleRange);
			this.I_Range = this.ScaleRange;
			this.m_ScaleDisplay = new ScaleDisplayAngular();
			base.AddSubClass(this.ScaleDisplay);
			this.I_Display = this.ScaleDisplay;
			this.m_UIControl = new UIControlKnob();
			base.AddSubClass(this.UIControl);
			this.I_Display.Range = this.m_ScaleRange;
			this.Value.Changing += OnValueBeforeChange;
			this.Value.Changed += OnValueChanged;
		}

		protected override void SetDefaults()
		{
			base.SetDefaults();
			this.Body.Radius = 33;
			this.Body.EdgeWidth = 3;
			this.Body.Style = KnobBodyStyle.Raised;
			this.Body.Color = Color.Empty;
			this.OffSwitch.Enabled = false;
			this.OffSwitch.On = true;
			this.OffSwitch.ColorOn = Color.Lime;
			this.OffSwitch.ColorOff = Color.Red;
			this.OffSwitch.Size = 5;
			this.OffSwitch.Margin = 2;
			this.OffSwitch.OffsetAngle = 20.0;
			this.Pointer.Color = Color.Red;
			this.Pointer.Margin = 5;
			this.Pointer.Size = 5;
			this.Pointer.Style = PointerStyleKnob.DotSunken;
			// The dial sweeps 270 degrees starting at 225 degrees and covers values 0 to 100 (Min
			// 0, Span 100).
			this.ScaleRange.AngleMin = 225.0;
			this.ScaleRange.AngleSpan = 270.0;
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
			this.ScaleDisplay.GeneratorStyle = ScaleGeneratorStyle.Auto;
			this.ScaleDisplay.StartRefValue = 0.0;
			this.ScaleDisplay.StartRefEnabled = false;
			this.ScaleDisplay.TextAlignment = StringAlignmentAngular.Horizontal;
			this.ScaleDisplay.Margin = 2;
			this.ScaleDisplay.TextWidthMinValue = 0.0;
			this.ScaleDisplay.TextWidthMinAuto = false;
			this.ScaleDisplay.LineInnerVisible = false;
			this.ScaleDisplay.LineOuterVisible = false;
			this.ScaleDisplay.Visible = true;
			this.ScaleDisplay.TextFormatting.Precision = 1;
			this.ScaleDisplay.TextFormatting.PrecisionStyle = PrecisionStyle.Digits;
			this.ScaleDisplay.TextFormatting.UnitsText = "";
			this.ScaleDisplay.TextFormatting.Style = TextFormatDoubleStyle.Automatic;
			this.ScaleDisplay.TextFormatting.DateTimeFormat = "hh:mm:ss";
			this.ScaleDisplay.TickMinor.Alignment = AlignmentStyle.Inner;
			this.ScaleDisplay.TickMinor.Length = 3;
			this.ScaleDisplay.TickMinor.Color = Color.Black;
			this.ScaleDisplay.TickMinor.Thickness = 1;
			this.ScaleDisplay.TickMid.Length = 5;
			this.ScaleDisplay.TickMid.Font = null;
			this.ScaleDisplay.TickMid.ForeColor = Color.Empty;
			this.ScaleDisplay.TickMid.TextVisible = true;
			this.ScaleDisplay.TickMid.TextMargin = 2;
			this.ScaleDisplay.TickMid.Alignment = AlignmentStyle.Outer;
			this.ScaleDisplay.TickMid.Color = Color.Black;
			this.ScaleDisplay.TickMid.Thickness = 1;
			this.ScaleDisplay.TickMajor.Length = 12;
			this.ScaleDisplay.TickMajor.Font = null;
			this.ScaleDisplay.TickMajor.ForeColor = Color.Empty;
			this.ScaleDisplay.TickMajor.TextVisible = true;
			this.ScaleDisplay.TickMajor.TextMargin = 0;
			this.ScaleDisplay.TickMajor.Color = Color.Black;
			this.ScaleDisplay.TickMajor.Thickness = 1;
			this.UIControl.MouseControlStyle = MouseControlStyleKnob.DragToDestination;
			this.UIControl.KeyboardEnabled = true;
			this.UIControl.FocusRectangleShow = true;
			this.UIControl.MouseWheelEnabled = true;
			this.UIControl.StepSizeArrow = 1.0;
			this.UIControl.StepSizePage = 10.0;
			this.UIControl.StepSizeWheel = 1.0;
			// With Percent style, steps are percentages of Span: with Span 100, an arrow step of 1
			// becomes 1.0 and a page step of 10 becomes 10.0.
			this.UIControl.StepSizeStyle = UIStepSizeStyle.Percent;
		}

		protected override Size GetDefaultSize()
		{
			return new Size(157, 120);
		}

		protected override Size CalculateAutoSize(int innerWidth, int innerHeight)
		{
			Size requiredSize;
			// While loading it reports an empty size. Otherwise it lays out the scale at the
			// current body radius, centered in the inner area, and returns the size the display
			// says it needs.
			if (base.Loading)
			{
				requiredSize = Size.Empty;
			}
			else
			{
				Graphics graphics = base.CreateGraphics();
				PaintArgs paintArgs = new PaintArgs(graphics, base.InnerRectangle, Color.Empty);
				this.I_Display.CenterPoint = new Point(innerWidth / 2, innerHeight / 2);
				this.I_Display.Radius = this.Body.Radius;
				this.I_Display.HubRadius = this.Body.Radius;
				this.I_Display.Generate(paintArgs);
				graphics.Dispose();
				requiredSize = this.I_Display.RequiredSize;
			}
			return requiredSize;
		}

		protected override void ManualSizeFixup(int innerWidth, int innerHeight)
		{
			// Runs only once a window handle exists, because CreateGraphics needs one.
			if (base.IsHandleCreated)
			{
				Graphics graphics = base.CreateGraphics();
				PaintArgs paintArgs = new PaintArgs(graphics, base.InnerRectangle, Color.Empty);
				this.I_Display.CenterPoint = new Point(innerWidth / 2, innerHeight / 2);
				this.I_Display.Radius = this.Body.Radius;
				this.I_Display.HubRadius = this.Body.Radius;
				this.I_Display.Generate(paintArgs);
				Size requiredSize = this.I_Display.RequiredSize;
				// Tries radii 0, 1, 2 and so on, and keeps the last one whose scale fits strictly
				// inside the inner area. For example, with innerWidth 100, if radius 40 yields a
				// required width of 100, the loop stops and the body radius becomes 39. If radius
				// 0 already fails, the radius stays 0 and DoPaint skips drawing the body.
				int fitRadius = 0;
				int maxRadius = innerWidth - 1;
				for (int i = 0; i <= maxRadius; i++)
				{
					this.I_Display.CenterPoint = new Point(innerWidth / 2, innerHeight / 2);
					this.I_Display.Radius = i;
					this.I_Display.HubRadius = i;
					this.I_Display.Generate(paintArgs);
					requiredSize = this.I_Display.RequiredSize;
					// The search stops at the first radius that does not fit, so it relies on the
					// required size growing as the radius grows.
					if (requiredSize.Width >= innerWidth || requiredSize.Height >= innerHeight)
					{
						break;
					}
					fitRadius = i;
				}
				this.Body.Radius = fitRadius;
				graphics.Dispose();
				base.ManualSizeFixup(innerWidth, innerHeight);
			}
		}

		/// <summary>
		/// A change on the scale display or any of its generators, ticks or text formatting, on the
		/// range, on the body, or to this control's Font re-runs auto sizing before the base hook.
		/// RuntimeHelpers.Equals compares references, so only these exact sub-objects match.
		/// </summary>
		protected override void PropertyChangedHook(object sender, string propertyName)
		{
			if (RuntimeHelpers.Equals(sender, this.m_ScaleDisplay))
			{
				base.DoAutoSize();
			}
			if (RuntimeHelpers.Equals(sender, this.ScaleDisplay.GeneratorAuto))
			{
				base.DoAutoSize();
			}
			if (RuntimeHelpers.Equals(sender, this.ScaleDisplay.GeneratorFixed))
			{
				base.DoAutoSize();
			}
			if (RuntimeHelpers.Equals(sender, this.ScaleDisplay.TickMid))
			{
				base.DoAutoSize();
			}
			if (RuntimeHelpers.Equals(sender, this.ScaleDisplay.TickMajor))
			{
				base.DoAutoSize();
			}
			if (RuntimeHelpers.Equals(sender, this.ScaleDisplay.TickMinor))
			{
				base.DoAutoSize();
			}
			if (RuntimeHelpers.Equals(sender, this.ScaleDisplay.TextFormatting))
			{
				base.DoAutoSize();
			}
			if (RuntimeHelpers.Equals(sender, this.m_ScaleRange))
			{
				base.DoAutoSize();
			}
			if (RuntimeHelpers.Equals(sender, this.m_Body))
			{
				base.DoAutoSize();
			}
			if (RuntimeHelpers.Equals(sender, this) && propertyName == "Font")
			{
				base.DoAutoSize();
			}
			base.PropertyChangedHook(sender, propertyName);
		}

		/// <summary>
		/// ShouldSerializeX and ResetX are found by name by the WinForms designer. They decide
		/// whether X is written to designer code and what Reset in the property grid does.
		/// </summary>
		private bool ShouldSerializeValue()
		{
			return this.m_Value.ShouldSerialize();
		}

		private void ResetValue()
		{
			this.m_Value.ResetToDefault();
		}

		[Category("ValvoNia"), Description(""), RefreshProperties(RefreshProperties.All), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Bindable(true)]
		public ValueDouble Value
		{
			get
			{
				return this.m_Value;
			}
			// Copies only the number into the existing ValueDouble, so the instance and its
			// Changing and Changed subscriptions made in CreateObjects stay in place.
			set
			{
				this.m_Value.AsDouble = value.AsDouble;
			}
		}

		/// <summary>
		/// Exposes the value as a plain double for data binding. It is hidden from serialization
		/// because Value already serializes the same number.
		/// </summary>
		[Category("ValvoNia"), Description(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

		private bool ShouldSerializeBody()
		{
			return this.m_Body.ShouldSerialize();
		}

		private void ResetBody()
		{
			this.m_Body.ResetToDefault();
		}

		[Description("Body properties"), Category("ValvoNia"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public KnobBody Body
		{
			get
			{
				return this.m_Body;
			}
		}

		private bool ShouldSerializeOffSwitch()
		{
			return this.m_OffSwitch.ShouldSerialize();
		}

		private void ResetOffSwitch()
		{
			this.m_OffSwitch.ResetToDefault();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Description("Off-Switch properties"), Category("ValvoNia")]
		public KnobOffSwitch OffSwitch
		{
			get
			{
				return this.m_OffSwitch;
			}
		}

		private bool ShouldSerializePointer()
		{
			return this.m_Pointer.ShouldSerialize();
		}

		private void ResetPointer()
		{
			this.m_Pointer.ResetToDefault();
		}

		[Description("Pointer properties"), Category("ValvoNia"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PointerKnob Pointer
		{
			get
			{
				return this.m_Pointer;
			}
		}

		private bool ShouldSerializeUIControl()
		{
			return this.m_UIControl.ShouldSerialize();
		}

		private void ResetUIControl()
		{
			this.m_UIControl.ResetToDefault();
		}

		[Category("ValvoNia"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Description("UIControl properties")]
		public UIControlKnob UIControl
		{
			get
			{
				return this.m_UIControl;
			}
		}

		private bool ShouldSerializeScaleRange()
		{
			return this.m_ScaleRange.ShouldSerialize();
		}

		private void ResetScaleRange()
		{
			this.m_ScaleRange.ResetToDefault();
		}

		[Category("ValvoNia"), Description(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ScaleRangeAngular ScaleRange
		{
			get
			{
				return this.m_ScaleRange;
			}
		}

		private bool ShouldSerializeScaleDisplay()
		{
			return this.m_ScaleDisplay.ShouldSerialize();
		}

		private void ResetScaleDisplay()
		{
			this.m_ScaleDisplay.ResetToDefault();
		}

		[Category("ValvoNia"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Description("")]
		public ScaleDisplayAngular ScaleDisplay
		{
			get
			{
				return this.m_ScaleDisplay;
			}
		}

		/// <summary>
		/// Converts a mouse position to an angle around the center from the last paint. It maps
		/// that angle to a value through the range, then passes it through ValueClamped.
		/// </summary>
		private double MouseToValue(MouseEventArgs e)
		{
			double angle = Math2.PointToAngle(this.m_CenterPoint, e.X, e.Y);
			double value = this.ScaleRange.AngleToValue((float)angle);
			return this.ScaleDisplay.ValueClamped(value);
		}

		/// <summary>
		/// Records the starting angle and whether the press began inside an enabled off switch.
		/// BeginUserUpdate here is matched by EndUserUpdate in InternalOnMouseUp. Calling the move
		/// handler straight away makes ClickToGoto jump on the press itself.
		/// </summary>
		protected override void InternalOnMouseLeft(MouseEventArgs e)
		{
			base.IsMouseDown = true;
			this.Focus();
			this.m_MouseDownAngle = Math2.PointToAngle(this.m_CenterPoint, e.X, e.Y);
			if (this.OffSwitch.Enabled && this.OffSwitch.HitRectangle.Contains(e.X, e.Y))
			{
				this.m_MouseDownOffSwitch = true;
			}
			else
			{
				this.m_MouseDownOffSwitch = false;
			}
			this.Value.BeginUserUpdate();
			this.InternalOnMouseMove(e);
		}

		protected override void InternalOnMouseMove(MouseEventArgs e)
		{
			// A press that began on the off switch never moves the value while dragging; the
			// switch is handled on release instead.
			if (!this.m_MouseDownOffSwitch)
			{
				if (base.IsMouseDown)
				{
					this.I_Range.ValueToAngle(this.ScaleDisplay.ValueClamped(this.ScaleRange.Min));
					// ClickToGoto sets the value straight from the pointer's angle.
					// DragToDestination instead moves the value by how far the pointer has turned
					// since the previous event.
					if (this.UIControl.MouseControlStyle == MouseControlStyleKnob.ClickToGoto)
					{
						this.Value.AsDouble = this.MouseToValue(e);
					}
					else if (this.UIControl.MouseControlStyle == MouseControlStyleKnob.DragToDestination)
					{
						if (this.m_MouseDownOffSwitch)
						{
							if (!this.OffSwitch.HitRectangle.Contains(e.X, e.Y))
							{
								this.m_MouseDownOffSwitch = false;
							}
						}
						double mouseAngle = Math2.PointToAngle(this.m_CenterPoint, e.X, e.Y);
						double angleDelta = this.m_MouseDownAngle - mouseAngle;
						// Unwraps crossings of the 0/360 boundary. For example, going from 350 to
						// 10 degrees gives a delta of 340, which becomes -20, so the target angle
						// is the value's angle plus 20 rather than minus 340.
						if (angleDelta > 200.0)
						{
							angleDelta -= 360.0;
						}
						if (angleDelta < -200.0)
						{
							angleDelta += 360.0;
						}
						double targetAngle = this.ScaleRange.ValueToAngle(this.Value.AsDouble) - angleDelta;
						double targetValue = this.ScaleRange.AngleToValue(targetAngle);
						// The off switch uses a threshold of 1% of Span around Min; with Min 0 and
						// Span 100 that is -1 and +1. While on, a target below -1 turns it off.
						// While off, the value is held at Min until a target above +1 turns it
						// back on.
						if (this.OffSwitch.Enabled)
						{
							if (this.OffSwitch.On)
							{
								if (targetValue < this.ScaleRange.Min - this.ScaleRange.Span / 100.0)
								{
									this.OffSwitch.On = false;
								}
							}
							else
							{
								if (targetValue > this.ScaleRange.Min + this.ScaleRange.Span / 100.0)
								{
									this.OffSwitch.On = true;
								}
								targetValue = this.ScaleRange.Min;
							}
						}
						this.Value.AsDouble = this.ScaleDisplay.ValueClamped(targetValue);
						// Resets the reference angle so the next move measures only its own
						// rotation.
						this.m_MouseDownAngle = mouseAngle;
					}
				}
			}
		}

		protected override void InternalOnMouseUp(MouseEventArgs e)
		{
			base.IsMouseDown = false;
			// A press that began on the switch toggles it only if it is also released inside the
			// hit rectangle. Either way the value is set to Min.
			if (this.m_MouseDownOffSwitch)
			{
				if (this.OffSwitch.HitRectangle.Contains(e.X, e.Y))
				{
					if (this.OffSwitch.On)
					{
						this.OffSwitch.On = false;
						this.Value.AsDouble = this.ScaleRange.Min;
					}
					else
					{
						this.OffSwitch.On = true;
						this.Value.AsDouble = this.ScaleRange.Min;
					}
				}
			}
			// Always closes the user update opened in InternalOnMouseLeft.
			this.Value.EndUserUpdate();
		}

		protected override void InternalOnMouseWheel(MouseEventArgs e)
		{
			if (this.UIControl.MouseWheelEnabled)
			{
				double offset;
				// Absolute style uses StepSizeWheel as is. Percent style scales it by Span: with
				// Span 100 and a step of 1, each notch moves the value by 1.0. A positive Delta
				// increases the value; zero or negative decreases it.
				if (this.UIControl.StepSizeStyle == UIStepSizeStyle.Absolute)
				{
					offset = this.UIControl.StepSizeWheel;
				}
				else
				{
					offset = this.ScaleRange.Span * this.UIControl.StepSizeWheel / 100.0;
				}
				this.Value.BeginUserUpdate();
				if (e.Delta > 0)
				{
					this.Value.AsDouble = this.ScaleDisplay.ValueClamped(this.Value.AsDouble + offset);
				}
				else
				{
					this.Value.AsDouble = this.ScaleDisplay.ValueClamped(this.Value.AsDouble - offset);
				}
				this.Value.EndUserUpdate();
			}
		}

		protected override bool IsInputKey(Keys keyData)
		{
			// Marks Page Up (Prior), Page Down (Next), Home, End and the four arrows as input
			// keys. WinForms then delivers them to the key handlers instead of using them for
			// focus navigation.
			if (keyData != Keys.Prior && keyData != Keys.Next && keyData != Keys.End && keyData != Keys.Home && keyData != Keys.Left && keyData != Keys.Up && keyData != Keys.Right)
			{
				if (keyData != Keys.Down)
				{
					return base.IsInputKey(keyData);
				}
			}
			return true;
		}

		private void KeyboardAdjustValueUp(double value)
		{
			// When the switch is enabled and off, the first step up only turns it on at Min and
			// does not add the step.
			if (this.OffSwitch.Enabled && !this.OffSwitch.On)
			{
				this.OffSwitch.On = true;
				this.Value.AsDouble = this.ScaleRange.Min;
				return;
			}
			this.Value.AsDouble = this.ScaleDisplay.ValueClamped(this.Value.AsDouble + value);
		}

		private void KeyboardAdjustValueDown(double value)
		{
			// When the switch is enabled and on and the value is exactly Min, a step down turns
			// the switch off instead of going lower.
			if (this.OffSwitch.Enabled && this.OffSwitch.On && this.Value.AsDouble == this.ScaleRange.Min)
			{
				this.OffSwitch.On = false;
				this.Value.AsDouble = 0.0;
				return;
			}
			this.Value.AsDouble = this.ScaleDisplay.ValueClamped(this.Value.AsDouble - value);
		}

		protected override void InternalOnKeyDown(KeyEventArgs e)
		{
			if (this.UIControl.KeyboardEnabled)
			{
				double arrowStep;
				double pageStep;
				// Step sizes follow the same Absolute or Percent rule as the wheel, so a page step
				// of 10 with Span 100 becomes 10.0.
				if (this.UIControl.StepSizeStyle == UIStepSizeStyle.Absolute)
				{
					arrowStep = this.UIControl.StepSizeArrow;
					pageStep = this.UIControl.StepSizePage;
				}
				else
				{
					arrowStep = this.ScaleRange.Span * this.UIControl.StepSizeArrow / 100.0;
					pageStep = this.ScaleRange.Span * this.UIControl.StepSizePage / 100.0;
				}
				Keys keyCode = e.KeyCode;
				// Page Up, Up and Right increase the value; Page Down, Down and Left decrease it.
				// Each result passes through ValueClamped. These keys do not change the off
				// switch.
				if (keyCode == Keys.Prior)
				{
					this.Value.AsDouble = this.ScaleDisplay.ValueClamped(this.Value.AsDouble + pageStep);
				}
				if (keyCode == Keys.Up)
				{
					this.Value.AsDouble = this.ScaleDisplay.ValueClamped(this.Value.AsDouble + arrowStep);
				}
				if (keyCode == Keys.Right)
				{
					this.Value.AsDouble = this.ScaleDisplay.ValueClamped(this.Value.AsDouble + arrowStep);
				}
				if (keyCode == Keys.Next)
				{
					this.Value.AsDouble = this.ScaleDisplay.ValueClamped(this.Value.AsDouble - pageStep);
				}
				if (keyCode == Keys.Down)
				{
					this.Value.AsDouble = this.ScaleDisplay.ValueClamped(this.Value.AsDouble - arrowStep);
				}
				if (keyCode == Keys.Left)
				{
					this.Value.AsDouble = this.ScaleDisplay.ValueClamped(this.Value.AsDouble - arrowStep);
				}
				// Home jumps to Min and End jumps to Max. If the switch is enabled, both turn it
				// on and set IsKeyDown until the key is released.
				if (keyCode != Keys.Home)
				{
					if (keyCode == Keys.End)
					{
						base.IsKeyDown = true;
						this.Value.AsDouble = this.ScaleRange.Max;
						if (this.OffSwitch.Enabled)
						{
							this.OffSwitch.On = true;
						}
					}
				}
				else
				{
					base.IsKeyDown = true;
					this.Value.AsDouble = this.ScaleRange.Min;
					if (this.OffSwitch.Enabled)
					{
						this.OffSwitch.On = true;
					}
				}
			}
		}

		protected override void InternalOnKeyUp(KeyEventArgs e)
		{
			// Any key release clears both the key and mouse pressed flags.
			base.IsKeyDown = false;
			base.IsMouseDown = false;
		}

		/// <summary>
		/// Raises ValueChanged again with the knob as sender, passing Value's event arguments
		/// through unchanged.
		/// </summary>
		private void OnValueChanged(object sender, ValueDoubleEventArgs e)
		{
			if (this.m_ValueChanged != null)
			{
				this.m_ValueChanged(this, e);
			}
		}

		/// <summary>
		/// Raises ValueBeforeChange with the knob as sender, passing Value's Changing arguments
		/// through.
		/// </summary>
		private void OnValueBeforeChange(object sender, ValueDoubleEventArgs e)
		{
			if (this.m_ValueBeforeChange != null)
			{
				this.m_ValueBeforeChange(this, e);
			}
		}

		protected override void DoPaint(PaintArgs p)
		{
			p.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			// angle places the pointer and minAngle places the off switch. offAngle turns the
			// pointer back by OffsetAngle (20 by default) so an off knob points away from the live
			// position.
			double angle = this.I_Range.ValueToAngle(this.ScaleDisplay.ValueClamped(this.Value.AsDouble));
			double minAngle = this.I_Range.ValueToAngle(this.ScaleDisplay.ValueClamped(this.ScaleRange.Min));
			double offAngle = angle - this.OffSwitch.OffsetAngle;
			// Rotated text styles get antialiased text rendering.
			if (this.ScaleDisplay.TextAlignment == StringAlignmentAngular.RotationScaleAligned || this.ScaleDisplay.TextAlignment == StringAlignmentAngular.RotationAligned)
			{
				p.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			}
			p.Graphics.FillRectangle(p.Graphics.Brush(this.BackColor), 0, 0, this.Width, this.Height);
			// The scale is generated at the body radius before anything is drawn. Drawing order is
			// scale, body, pointer, then off switch, so each later part is painted over the
			// earlier ones.
			this.I_Display.CenterPoint = p.CenterPoint;
			this.I_Display.Radius = this.Body.Radius;
			this.I_Display.HubRadius = this.Body.Radius;
			this.I_Display.Generate(p);
			this.I_Display.Draw(p);
			// Skips the body when ManualSizeFixup found no radius that fits.
			if (this.Body.Radius > 0)
			{
				((IKnobBody)this.Body).Draw(p, this.I_Display.CenterPoint, base.IsDown);
			}
			// When the switch is enabled and off, the pointer is drawn at offAngle; in every other
			// case it is drawn at the value's angle.
			if (this.OffSwitch.Enabled && !this.OffSwitch.On)
			{
				((IPointerKnob)this.Pointer).Draw(p, this.I_Display.CenterPoint, offAngle, ((IKnobBody)this.Body).RadiusEdge);
			}
			else
			{
				((IPointerKnob)this.Pointer).Draw(p, this.I_Display.CenterPoint, angle, ((IKnobBody)this.Body).RadiusEdge);
			}
			((IKnobOffSwitch)this.OffSwitch).Draw(p, this.I_Display.CenterPoint, minAngle, ((IKnobBody)this.Body).RadiusEdge);
			// Stores the painted center for the mouse handlers. Until the first paint it holds the
			// default point (0, 0).
			this.m_CenterPoint = this.I_Display.CenterPoint;
			// The focus rectangle is drawn only when FocusRectangleShow is set and the control has
			// focus.
			if (this.UIControl.FocusRectangleShow && this.Focused)
			{
				p.Graphics.DrawFocusRectangle(p.PenRectangle, this.BackColor);
			}
		}

		/// <summary>
		/// Range seen through its interface; it refers to the same object as m_ScaleRange.
		/// </summary>
		private IScaleRangeAngular I_Range;

		/// <summary>
		/// Display seen through its interface; it refers to the same object as m_ScaleDisplay and
		/// is set up with the range in CreateObjects.
		/// </summary>
		private IScaleDisplayAngular I_Display;

		private ValueDouble m_Value;

		private KnobBody m_Body;

		private KnobOffSwitch m_OffSwitch;

		private PointerKnob m_Pointer;

		private ScaleRangeAngular m_ScaleRange;

		private ScaleDisplayAngular m_ScaleDisplay;

		private UIControlKnob m_UIControl;

		/// <summary>
		/// Center used to turn mouse coordinates into angles; it is written only in DoPaint.
		/// </summary>
		private Point m_CenterPoint;

		/// <summary>
		/// Angle of the pointer at the last press or drag step; DragToDestination measures rotation
		/// from it.
		/// </summary>
		private double m_MouseDownAngle;

		/// <summary>
		/// True while the current press started inside an enabled off switch's hit rectangle.
		/// </summary>
		private bool m_MouseDownOffSwitch;
	}
}
