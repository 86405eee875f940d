/*
 * A vertical discrete slider control: the user picks one entry of Items, and the chosen entry's
 * index is held in Value, with index 0 drawn at the bottom. CreateObjects builds the sub-objects
 * and hooks Value's Changing and Changed events, so that ValueBeforeChange and ValueChanged are
 * raised with the control as sender. Each DoPaint recomputes the scale's top, bottom and height
 * fields. The mouse handlers then turn a Y position into an index from those fields, so mouse
 * mapping relies on an earlier paint. Mouse, keyboard and wheel input all clamp the new index to
 * the range ending at Items.Count - 1 before writing it to Value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValvoNia.Classes;
using ValvoNia.Delegates;
using ValvoNia.Design;
using ValvoNia.Interfaces;
using ValvoNia.Types;

namespace ValvoNia.Instrumentation.Standard
{
	/// <summary>
	/// DefaultEvent makes ValueChanged the handler the designer creates when the control is
	/// double-clicked.
	/// </summary>
	[Description("SwitchSlider")]
	[DefaultEvent("ValueChanged")]
	[ToolboxBitmap(typeof(ToolboxBitmaps.Access), "SwitchSlider.bmp")]
	[DesignerCategory("code")]
	[Designer(typeof(SwitchSliderDesigner))]
	public class SwitchSlider : ControlBase
	{
		#region Construction and Destruction

		public SwitchSlider()
		{
			// Validation runs before DoCreate, so if LicenseManager.Validate throws, no
			// sub-objects are built.
			m_License = LicenseManager.Validate(typeof (SwitchSlider), this);
			DoCreate(); //do any generic component creation stuff
		}

		~SwitchSlider()
		{
			// Passing false follows the dispose pattern, in which the finalizer path leaves
			// managed members alone.
			Dispose(false);
		}

		#endregion

		//note: More Browsing Attributes in Properties Region


		#region Component Methods

		protected override void CreateObjects()
		{
			// Value is created before Pointer, in the order the field declaration asks for; each
			// sub-object is registered with AddSubClass right after it is created.
			m_Items = new ScaleDiscreetItemCollection(this);
			m_Value = new ValueInteger();
			AddSubClass(Value);
			m_Pointer = new PointerSlider();
			AddSubClass(Pointer);
			m_ScaleDisplay = new ScaleDisplayDiscreetLinear();
			AddSubClass(ScaleDisplay);
			m_UIControl = new UIControlSwitchSlider();
			AddSubClass(UIControl);

			// Both handlers only re-raise the event with this control as sender; Changing surfaces
			// as ValueBeforeChange, where subscribers can act before the index changes.
			Value.Changing += new ValueIntegerEventHandler(OnValueBeforeChange);
			Value.Changed += new ValueIntegerEventHandler(OnValueChanged);
		}

		protected override void SetDefaults()
		{
			// Base defaults run first, so the control-specific values below override whatever the
			// base sets.
			base.SetDefaults();
			Pointer.Style = PointerStyleSlider.Bar;
			Pointer.Color = Color.Empty;
			Pointer.Width = 22;
			Pointer.Height = 11;
			Pointer.TrackStyle = PointerTrackStyle.None;
			Pointer.TrackColor = Color.White;
			//---
			Pointer.Indicator.ColorActive = Color.Red;
			Pointer.Indicator.ColorInactive = Color.Black;
			Pointer.Indicator.ColorInactiveAuto = false;
			//---
			ScaleDisplay.Visible = true;
			ScaleDisplay.Direction = SideDirection.Right;
			ScaleDisplay.Margin = 3;
			ScaleDisplay.TextActiveFont = null;
			ScaleDisplay.TextInactiveFont = null;
			ScaleDisplay.TextActiveForeColor = Color.Empty;
			ScaleDisplay.TextInactiveForeColor = Color.Empty;
			ScaleDisplay.TextMargin = 3;
			ScaleDisplay.Markers.Style = MarkerStyleLabel.Dot;
			ScaleDisplay.Markers.BevelStyle = BevelStyle.Lowered;
			ScaleDisplay.Markers.Size = 4;
			ScaleDisplay.Markers.Color = Color.Aqua;
			//---
			UIControl.MouseControlStyle = MouseControlStyleSwitchSlider.ClickToGoto;
			UIControl.KeyboardEnabled = true;
			UIControl.FocusRectangleShow = true;
			UIControl.MouseWheelEnabled = true;
			UIControl.StepSizeArrow = 1;
			UIControl.StepSizePage = 2;
			UIControl.StepSizeWheel = 1;
		}

		public override void LoadingBegin()
		{
			base.LoadingBegin();
			// Clearing here means items loaded after this point replace the default items from
			// SetComponentDefaults instead of being appended to them.
			Items.Clear();
		}

		protected override Size GetDefaultSize()
		{
			return new Size(80, 104);
		}

		protected override void SetComponentDefaults()
		{
			Items.Reset();
		}

		protected override Size CalculateAutoSize(int innerWidth, int innerHeight)
		{
			// Width is built from the pointer width, 4 pixels, and the label column. Example with
			// defaults: Margin 3 + two 4-pixel markers 8 + TextMargin 3 = 14, plus a widest label
			// of 30.2 rounded up to 31 gives 45. With a 22-pixel pointer the width is 45 + 4 + 22
			// = 71.
			SizeF psize = ((IPointerSlider)Pointer).RequiredSize;
			int margin;
			if (ScaleDisplay.Visible)
			{
				margin = ScaleDisplay.Margin;
				if (ScaleDisplay.Markers.Style != MarkerStyleLabel.None)
				{
					margin += 2*ScaleDisplay.Markers.Size;
				}
				margin += ScaleDisplay.TextMargin;
				//----
                Graphics g = CreateGraphics();
				GraphicsAPI dc = new GraphicsAPI(g);
				float maxWidth = 0;
				for (int i = 0; i < Items.Count; i++)
				{
					maxWidth = Math.Max(maxWidth, dc.MeasureString(Items[i].Text, ScaleDisplay.TextActiveFont, true).Width);
					maxWidth = Math.Max(maxWidth, dc.MeasureString(Items[i].Text, ScaleDisplay.TextInactiveFont, true).Width);
				}
				g.Dispose();
				margin += (int) Math.Ceiling(maxWidth);
			}
			else
			{
				margin = 0;
			}
			return new Size((margin + 4 + (int) psize.Width), 0);
		}

		protected override void PropertyChangedHook(object sender, string propertyName)
		{
			// A change to the control's Font, the Items, the Pointer, the ScaleDisplay or its
			// Markers recomputes the auto size before the base hook runs.
			if (sender == this && propertyName == "Font")
			{
				DoAutoSize();
			}

			if (sender == Items)
			{
				DoAutoSize();
			}
			if (sender == Pointer)
			{
				DoAutoSize();
			}
			if (sender == ScaleDisplay)
			{
				DoAutoSize();
			}
			if (sender == ScaleDisplay.Markers)
			{
				DoAutoSize();
			}
			base.PropertyChangedHook(sender, propertyName);
		}

		#endregion

		#region Properties

		[Category("ValvoNia")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("")]
		public ScaleDiscreetItemCollection Items
		{
			get { return m_Items; }
		}
		private bool ShouldSerializeItems()
		{
			// Returning true always makes the designer write the item list, even when it matches
			// the reset defaults.
			return true;
		}
		private void ResetItems()
		{
			Items.Reset();
		}

		[Category("ValvoNia")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("UIControl properties")]
		public UIControlSwitchSlider UIControl
		{
			get { return m_UIControl; }
		}
		private bool ShouldSerializeUIControl()
		{
			return UIControl.ShouldSerialize();
		}
		private void ResetUIControl()
		{
			UIControl.ResetToDefault();
		}

		[Category("ValvoNia")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("")]
		public ScaleDisplayDiscreetLinear ScaleDisplay
		{
			get { return m_ScaleDisplay; }
		}
		private bool ShouldSerializeScaleDisplay()
		{
			return ScaleDisplay.ShouldSerialize();
		}
		private void ResetScaleDisplay()
		{
			ScaleDisplay.ResetToDefault();
		}

		[Category("ValvoNia")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Pointer Properties.")]
		public PointerSlider Pointer
		{
			get { return m_Pointer; }
		}
		private bool ShouldSerializePointer()
		{
			return Pointer.ShouldSerialize();
		}
		private void ResetPointer()
		{
			Pointer.ResetToDefault();
		}

		[RefreshProperties(RefreshProperties.All)]
		[Category("ValvoNia")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("")]
		public ValueInteger Value
		{
			get { return m_Value; }
			// Only the integer is copied across, so the same ValueInteger instance, and the event
			// handlers hooked to it in CreateObjects, stay in place.
			set { m_Value.AsInteger = value.AsInteger; }
		}
		private bool ShouldSerializeValue()
		{
			return Value.ShouldSerialize();
		}
		private void ResetValue()
		{
			Value.ResetToDefault();
		}

		//very special property for ValueDataBinder, to enable main data member selection for databinding
		[Category("ValvoNia")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("")]
		public int ValueDataBind
		{
			// This is a plain int view of Value.AsInteger for data binding, and it is hidden from
			// serialization so the index is not stored twice.
			get { return Value.AsInteger; }
			set { Value.AsInteger = value; }
		}

		#endregion

		#region Events

		[Category("ValvoNia")]
		public event ValueIntegerEventHandler ValueChanged;

		private void OnValueChanged(object sender, ValueIntegerEventArgs e)
		{
			// The sender is replaced with the control itself, so subscribers see the SwitchSlider
			// and not the inner ValueInteger.
			if (ValueChanged != null) ValueChanged(this, e);
		}

		[Category("ValvoNia")]
		public event ValueIntegerEventHandler ValueBeforeChange;

		//note: use this event to create ranges
		private void OnValueBeforeChange(object sender, ValueIntegerEventArgs e)
		{
			if (ValueBeforeChange != null) ValueBeforeChange(this, e);
		}

		#endregion

		#region Mouse/Keyboard Handlers and private methods

		private int GetNewIndex(MouseEventArgs e)
		{
			// Screen Y grows downward, so the distance is measured up from m_ScaleBottom, and half
			// a step is added to round to the nearest item. Example: bottom 90, height 80, 5 items
			// gives a step of 20; a click at Y 55 gives (90 - 55 + 10) / 20 = 2.25, truncated to
			// index 2.
			double step = m_ScaleHeight/(double) (Items.Count - 1);
			int new_index = (int) ((m_ScaleBottom - e.Y + step/2)/step);
			if (new_index < 0)
			{
				new_index = 0;
			}
			if (new_index >= Items.Count)
			{
				new_index = Items.Count - 1;
			}
			return new_index;
		}

		protected override void InternalOnMouseLeft(MouseEventArgs e)
		{
			// IsMouseDown must be set first, because the InternalOnMouseMove call at the end
			// returns at once otherwise.
			IsMouseDown = true;
			Focus();
			// The press position and the current index are the origin that drag mode measures
			// relative movement from.
			m_MouseDownY = e.Y;
			m_MouseDownIndex = Value.AsInteger;
			//---
			if (UIControl.MouseControlStyle == MouseControlStyleSwitchSlider.ClickToGoto)
			{
				Value.AsInteger = GetNewIndex(e);
			}
			//---
			InternalOnMouseMove(e);
		}

		protected override void InternalOnMouseMove(MouseEventArgs e)
		{
			if (!IsMouseDown) return;
			//---
			if (UIControl.MouseControlStyle == MouseControlStyleSwitchSlider.DragToDestination)
			{
				if (Items.Count == 1) return;
				// Integer division, so movement only registers after a full step of pixels; with
				// more items than scale pixels each pixel is one step.
				int step = Math.Max(1, m_ScaleHeight/(Items.Count - 1));
				// Example: step 20, pressed at Y 100 on index 1, moved to Y 58 gives 1 + 42 / 20 =
				// 3. Dragging down 15 pixels truncates toward zero to no change.
				int new_index = m_MouseDownIndex + ((m_MouseDownY - e.Y)/step);
				if (new_index < 0)
				{
					new_index = 0;
				}
				if (new_index >= Items.Count)
				{
					new_index = Items.Count - 1;
				}
				//----
				if (Value.AsInteger != new_index)
				{
					Value.AsInteger = new_index;
					//---make movement incremental only
					m_MouseDownY = e.Y;
					m_MouseDownIndex = Value.AsInteger;
				}
			}
			else if (UIControl.MouseControlStyle == MouseControlStyleSwitchSlider.ClickToGoto)
			{
				Value.AsInteger = GetNewIndex(e);
			}
		}

		protected override void InternalOnMouseUp(MouseEventArgs e)
		{
			IsMouseDown = false;
		}

		protected override bool IsInputKey(Keys keyData)
		{
			// Claiming these keys as input keys sends them to the key handlers instead of letting
			// the form use them for focus navigation.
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
				default:
					return base.IsInputKey(keyData);
			}
		}
		protected override void InternalOnKeyDown(KeyEventArgs e)
		{
			if (!UIControl.KeyboardEnabled) return;
			if (Items.Count == 0) //nothing to do
			{
				// With no items the index is set to -1, and no key is processed.
				Value.AsInteger = -1;
				return;
			}
			int new_index = Value.AsInteger;
			// Up, Right and PageUp raise the index, which moves toward the top of the scale, since
			// index 0 sits at the bottom.
			if (e.KeyCode == Keys.Prior) //pageup
			{
				new_index = new_index + UIControl.StepSizePage;
			}
			else if (e.KeyCode == Keys.Up)
			{
				new_index = new_index + UIControl.StepSizeArrow;
			}
			else if (e.KeyCode == Keys.Right)
			{
				new_index = new_index + UIControl.StepSizeArrow;
			}
			else if (e.KeyCode == Keys.Next) //pagedown
			{
				new_index = new_index - UIControl.StepSizePage;
			}
			else if (e.KeyCode == Keys.Down)
			{
				new_index = new_index - UIControl.StepSizeArrow;
			}
			else if (e.KeyCode == Keys.Left)
			{
				new_index = new_index - UIControl.StepSizeArrow;
			}
			else if (e.KeyCode == Keys.Home)
			{
				new_index = 0;
			}
			else if (e.KeyCode == Keys.End)
			{
				new_index = Items.Count - 1;
			}
			else
			{
				// Any other key returns without touching Value.
				return;
			}
			// Example: 4 items at index 3, PageUp adds 2 to give 5, which is clamped back to 3.
			if (new_index < 0)
			{
				new_index = 0;
			}
			if (new_index >= Items.Count)
			{
				new_index = Items.Count - 1;
			}
			Value.AsInteger = new_index;
		}

		protected override void InternalOnMouseWheel(MouseEventArgs e)
		{
			if (!UIControl.MouseWheelEnabled) return;
			int new_index = Value.AsInteger;
			// A zero Delta counts as downward. With no items the clamp leaves -1, the same as the
			// keyboard path.
			if (e.Delta > 0)
			{
				new_index += UIControl.StepSizeWheel;
			}
			else
			{
				new_index -= UIControl.StepSizeWheel;
			}
			if (new_index < 0)
			{
				new_index = 0;
			}
			if (new_index >= Items.Count)
			{
				new_index = Items.Count - 1;
			}
			Value.AsInteger = new_index;
		}
		#endregion

		#region FIELDS

		private ValueInteger m_Value; //always before Pointer
		private PointerSlider m_Pointer;
		private ScaleDisplayDiscreetLinear m_ScaleDisplay;
		private UIControlSwitchSlider m_UIControl;
		private ScaleDiscreetItemCollection m_Items;

		/// <summary>
		/// The scale geometry is written by DoPaint and read by the mouse handlers, so it stays
		/// zero until the first paint.
		/// </summary>
		private int m_ScaleTop;
		private int m_ScaleBottom;
		private int m_ScaleHeight;
		private Rectangle m_InnerRect;
		/// <summary>
		/// The drag origin is set on press and moved forward after each step in drag mode.
		/// </summary>
		private int m_MouseDownY;
		private int m_MouseDownIndex;

		#endregion

		#region DoPaint

		protected override void DoPaint(PaintArgs p)
		{
			m_InnerRect = p.DrawRectangle;
			//retieve useable space
			int labelSpace = 0;
			// The scale is inset by half the tallest of the pointer and the two label fonts, plus
			// 2, so the end pointer and labels are not clipped. Example: pointer height 11 gives 6
			// + 2 = 8, and a 15-pixel font gives 8 + 2 = 10, so the inset is 10.
			labelSpace = Math.Max(labelSpace, (int) Math.Ceiling(Pointer.Height/2f) + 2);
			labelSpace = Math.Max(labelSpace, (int) Math.Ceiling(p.Graphics.MeasureString(ScaleDisplay.TextActiveFont).Height/2f) +2);
			labelSpace = Math.Max(labelSpace, (int) Math.Ceiling(p.Graphics.MeasureString(ScaleDisplay.TextInactiveFont).Height/2f) +2);
			m_ScaleTop = p.Top + labelSpace;
			m_ScaleBottom = p.Bottom - labelSpace;
			m_ScaleHeight = m_ScaleBottom - m_ScaleTop;
			//draw pointer
			Rectangle pointerRectangle;
			if (ScaleDisplay.Direction == SideDirection.Right)
			{
				// The pointer column spans the scale plus about half the inset above and below. It
				// sits at the left edge when labels are on the right, and at the right edge
				// otherwise.
				pointerRectangle = new Rectangle(p.Left + 2, m_ScaleTop - labelSpace/2, Pointer.Width, m_ScaleHeight + labelSpace);
			}
			else
			{
				pointerRectangle = new Rectangle(p.Right - 2 - Pointer.Width, m_ScaleTop - labelSpace/2, Pointer.Width, m_ScaleHeight + labelSpace);
			}
			int valueIndex = Value.AsInteger;
			// Clamping applies to drawing only; an out-of-range Value is drawn at the nearest end
			// but is not changed.
			if (valueIndex < 0)
			{
				valueIndex = 0;
			}
			if (valueIndex >= Items.Count)
			{
				valueIndex = Items.Count - 1;
			}
			int pointerY;
			if (Items.Count == 1)
			{
				pointerY = (m_ScaleTop + m_ScaleBottom)/2;
			}
			else
			{
				// Multiplying before dividing keeps integer precision. Example: bottom 94, height
				// 80, 5 items, index 3 gives 94 - 240 / 4 = 34.
				pointerY = m_ScaleBottom - valueIndex*m_ScaleHeight/(Items.Count - 1);
			}
			((IPointerSlider)Pointer).Draw(p, pointerRectangle, pointerY, IsMouseDown, ScaleDisplay.Direction);
			//----
			//---Draw ScaleDisplay
			DrawStringFormat fmt = DrawStringFormat.GenericTypographic;
			fmt.LineAlignment = StringAlignment.Near;
			fmt.Alignment = StringAlignment.Near;
			if (ScaleDisplay.Visible)
			{
				//----
				int i;
				Font valueFont;
				Color valueForeColor;
				Size labelSize;
				int tickPosition;
				Point markerPoint;
				Rectangle textRectangle;
				for (i = 0; i < Items.Count; i++)
				{
					// Only the item at the clamped index gets the active font and color.
					if (i == valueIndex)
					{
						valueFont = ScaleDisplay.TextActiveFont;
						valueForeColor = ScaleDisplay.TextActiveForeColor;
					}
					else
					{
						valueFont = ScaleDisplay.TextInactiveFont;
						valueForeColor = ScaleDisplay.TextInactiveForeColor;
					}
					if (Items.Count < 2)
					{
						pointerY = (m_ScaleTop + m_ScaleBottom)/2;
					}
					else
					{
						pointerY = m_ScaleBottom - i*m_ScaleHeight/(Items.Count - 1);
					}
					//----
					labelSize = p.Graphics.MeasureString(Items[i].Text, valueFont, true);
					//----
					if (ScaleDisplay.Direction == SideDirection.Right)
					{
						tickPosition = pointerRectangle.Right + 1; //start behind pointer
					}
					else
					{
						tickPosition = pointerRectangle.Left - 1; //start behind pointer
					}
					if (ScaleDisplay.Markers.Style != MarkerStyleLabel.None)
					{
						//draw marker
						if (ScaleDisplay.Direction == SideDirection.Right)
						{
							markerPoint = new Point(tickPosition + ScaleDisplay.Margin + ScaleDisplay.Markers.Size, pointerY);
						}
						else
						{
							markerPoint = new Point(tickPosition - ScaleDisplay.Margin - ScaleDisplay.Markers.Size, pointerY);
						}
						ScaleDisplay.Markers.Draw(p, markerPoint, BackColor);
						//move position for drawing text
						if (ScaleDisplay.Direction == SideDirection.Right)
						{
							// Text starts past the margin, the full marker width and one pixel,
							// following the same spacing that CalculateAutoSize reserves.
							tickPosition += ScaleDisplay.Margin + 2 * ScaleDisplay.Markers.Size +1;
						}
						else
						{
							tickPosition -= ScaleDisplay.Margin + 2 * ScaleDisplay.Markers.Size + 1;
						}
					}
					//draw text
					if (ScaleDisplay.Direction == SideDirection.Right)
					{
						// Labels are centered vertically on their tick. On the left side the label
						// width is subtracted so the text ends next to its marker.
						textRectangle = new Rectangle(tickPosition + ScaleDisplay.TextMargin,
						                              pointerY - labelSize.Height/2, labelSize.Width + 1, labelSize.Height + 1);
					}
					else
					{
						textRectangle = new Rectangle(tickPosition - ScaleDisplay.TextMargin - labelSize.Width,
						                              pointerY - labelSize.Height/2, labelSize.Width + 1, labelSize.Height + 1);
					}
					p.Graphics.DrawString(Items[i].Text, valueFont, p.Graphics.Brush(valueForeColor), textRectangle, fmt);
				}
			}
			//-----
			if (UIControl.FocusRectangleShow && Focused)
			{
				// The focus rectangle is drawn last, so it sits on top of the pointer and the
				// labels.
				p.Graphics.DrawFocusRectangle(p.PenRectangle, BackColor);
			}
		}

		#endregion

		#region ValvoNia.Plugins support

		protected override string GetPlugInTitle()
		{
			return "Switch Slider";
		}

		protected override string GetPlugInClassName()
		{
			// The editor plug-in is named by its full type name as a string, not by a type
			// reference.
			return "ValvoNia.Design.SwitchSliderEditorPlugIn";
		}

		#endregion
	}
}
