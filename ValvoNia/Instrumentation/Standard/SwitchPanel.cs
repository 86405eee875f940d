/*
 * A WinForms switch control that holds a position index in a ValueInteger and draws it as a label
 * panel above a turning knob. Keyboard keys, the mouse wheel, knob drags and clicks on the labels
 * all set the index, mostly through ChangeIndex, which clamps it to the positions the panel has.
 * The Value object's Changing and Changed events are raised again as ValueBeforeChange and
 * ValueChanged, with this control as the sender. DoPaint stores the knob centre and the
 * end-position angle, and the mouse handlers measure drag angles against that stored centre, so
 * before the first paint the centre is still (0,0). Property changes on Panel, on Pointer or on
 * the control's own Font trigger auto-sizing.
 */
namespace ValvoNia.Instrumentation.Standard
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using ValvoNia.Classes;
    using ValvoNia.Delegates;
    using ValvoNia.Design;
    using ValvoNia.Interfaces;
    using ValvoNia.Types;

    [DefaultEvent("ValueChanged"), DesignerCategory("code"), ToolboxBitmap(typeof(ToolboxBitmaps.Access), "SwitchPanel.bmp"), Description("SwitchPanel"), Designer(typeof(SwitchPanelDesigner))]
    public class SwitchPanel : ControlBase
    {
        /// <summary>
        /// Backing delegate for the explicit ValueChanged accessors. OnValueChanged invokes it.
        /// </summary>
        private ValueIntegerEventHandler m_ValueChanged;
        private ValueIntegerEventHandler m_ValueBeforeChange;
        private SwitchPanelPanel m_Panel;
        private PointerSwitchPanel m_Pointer;
        private UIControlSwitchPanel m_UIControl;
        private ValueInteger m_Value;
        /// <summary>
        /// Angle of the outermost positions, recomputed on every paint from the panel and knob
        /// geometry. Index 0 is drawn at its negative and the last index at its positive value.
        /// </summary>
        private float m_AngleDelta;
        /// <summary>
        /// Knob centre in client coordinates, written by DoPaint and read by GetMouseAngle.
        /// </summary>
        private System.Drawing.Point m_PointerCenterPoint;
        /// <summary>
        /// Reference angle for dragging. It is reset each time a drag steps the index, so every
        /// further 30 units of swing steps again.
        /// </summary>
        private float m_MouseDownAngle;

        [Category("ValvoNia")]
        public event ValueIntegerEventHandler ValueChanged
        {
            add
            {
                this.m_ValueChanged += value;
            }
            remove
            {
                this.m_ValueChanged -= value;
            }
        }

        [Category("ValvoNia")]
        public event ValueIntegerEventHandler ValueBeforeChange
        {
            add
            {
                this.m_ValueBeforeChange += value;
            }
            remove
            {
                this.m_ValueBeforeChange -= value;
            }
        }

        public SwitchPanel()
        {
            // LicenseManager.Validate throws when no valid license is granted, so in that case
            // DoCreate never runs.
            this.m_License = LicenseManager.Validate(typeof(SwitchPanel), this);
            this.DoCreate();
        }

        protected override System.Drawing.Size GetDefaultSize() => 
            new System.Drawing.Size(96, 133);

        /// <summary>
        /// While loading, this returns Size.Empty. Otherwise the panel's required size is measured
        /// and a square knob area as wide as the panel is added below it: a 90x40 panel gives
        /// 90x130.
        /// </summary>
        protected override System.Drawing.Size CalculateAutoSize(int innerWidth, int innerHeight)
        {
            if (base.Loading)
            {
                return System.Drawing.Size.Empty;
            }
            var graphics = base.CreateGraphics();
            var args = new PaintArgs(graphics, base.InnerRectangle, System.Drawing.Color.Empty);
            var size = this.Panel.GetRequiredSize(args);
            graphics.Dispose();
            return new System.Drawing.Size(size.Width, size.Height + size.Width);
        }

        /// <summary>
        /// Value's Changing and Changed events are forwarded here. That is why the Value setter
        /// copies into this instance instead of replacing it.
        /// </summary>
        protected override void CreateObjects()
        {
            this.m_Value = new ValueInteger();
            base.AddSubClass(this.Value);
            this.m_Panel = new SwitchPanelPanel();
            base.AddSubClass(this.Panel);
            this.m_Pointer = new PointerSwitchPanel();
            base.AddSubClass(this.Pointer);
            this.m_UIControl = new UIControlSwitchPanel();
            base.AddSubClass(this.UIControl);
            this.Value.Changing += new ValueIntegerEventHandler(this.OnValueBeforeChange);
            this.Value.Changed += new ValueIntegerEventHandler(this.OnValueChanged);
        }

        ~SwitchPanel() => 
            base.Dispose(false);

        /// <summary>
        /// Clamps to 0..maxIndex, where maxIndex is 1 for two positions and 2 otherwise. With
        /// PositionCount 2, input 2 becomes 1 and input -1 becomes 0. With three positions, input 5
        /// becomes 2.
        /// </summary>
        private void ChangeIndex(int value)
        {
            int maxIndex;
            if (this.Panel.PositionCount == 2)
            {
                maxIndex = 1;
            }
            else
            {
                maxIndex = 2;
            }
            if (value < 0)
            {
                value = 0;
            }
            if (value >= maxIndex)
            {
                value = maxIndex;
            }
            this.Value.AsInteger = value;
        }

        /// <summary>
        /// The panel fills the top strip, as tall as its required height. The knob gets the rest,
        /// inset by one pixel on each side.
        /// </summary>
        protected override void DoPaint(PaintArgs p)
        {
            p.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            var size = this.Panel.GetRequiredSize(p);
            var knobRect = new System.Drawing.Rectangle(p.Left + 1, p.Top + size.Height, p.Width - 2, p.Height - size.Height);
            this.m_PointerCenterPoint = new System.Drawing.Point((knobRect.Left + knobRect.Right) / 2, (knobRect.Top + knobRect.Bottom) / 2);
            // Atan2 takes the vector from the knob centre to a point on the panel's bottom edge,
            // ColWidth in from the right border. The Y term is flipped because screen Y grows
            // downward. Subtracting from 90 gives the angle the knob swings to at the outer
            // positions.
            this.m_AngleDelta = 90f - ((float) Math2.ToAngle(Math.Atan2((double) (this.m_PointerCenterPoint.Y - size.Height), (double) (p.Width - this.Panel.ColWidth - this.m_PointerCenterPoint.X))));
            float angle;
            // With two positions, any index other than 0 is drawn at +m_AngleDelta. With three,
            // the middle index points straight at 0.
            if (this.Panel.PositionCount == 2)
            {
                if (this.Value.AsInteger == 0)
                {
                    angle = -this.m_AngleDelta;
                }
                else
                {
                    angle = this.m_AngleDelta;
                }
            }
            else if (this.Value.AsInteger == 0)
            {
                angle = -this.m_AngleDelta;
            }
            else if (this.Value.AsInteger == 1)
            {
                angle = 0f;
            }
            else
            {
                angle = this.m_AngleDelta;
            }
            ((ISwitchPanelPanel) this.Panel).Draw(p, this.Value.AsInteger);
            ((IPointerSwitchPanel) this.Pointer).Draw(p, knobRect, angle, this.UIControl.FocusRectangleShow, base.IsDown);
        }

        /// <summary>
        /// Uses the same formula as m_AngleDelta, aimed at the mouse point, so drag angles and the
        /// knob's drawn angles are on one scale.
        /// </summary>
        private float GetMouseAngle(MouseEventArgs e)
        {
            return (90f - ((float) Math2.ToAngle(Math.Atan2((double) (this.m_PointerCenterPoint.Y - e.Y), (double) (e.X - this.m_PointerCenterPoint.X)))));
        }

        /// <summary>
        /// Returning true for the arrow, paging, Home and End keys makes WinForms deliver them as
        /// key input instead of using them for focus navigation.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.PageUp:
                case Keys.PageDown:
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
        /// PageUp adds 2, Up and Right add 1, Down and Left subtract 1, PageDown and Home go to 0,
        /// and End goes to 2. Any other key returns without a change. ChangeIndex clamps the
        /// result, so End on a two-position switch gives 1.
        /// </summary>
        protected override void InternalOnKeyDown(KeyEventArgs e)
        {
            if (this.UIControl.KeyboardEnabled)
            {
                var newIndex = this.Value.AsInteger;
                if (e.KeyCode == Keys.PageUp)
                {
                    newIndex += 2;
                }
                else if (e.KeyCode == Keys.Up)
                {
                    newIndex++;
                }
                else if (e.KeyCode == Keys.Right)
                {
                    newIndex++;
                }
                else if (e.KeyCode == Keys.PageDown)
                {
                    newIndex = 0;
                }
                else if (e.KeyCode == Keys.Down)
                {
                    newIndex--;
                }
                else if (e.KeyCode == Keys.Left)
                {
                    newIndex--;
                }
                else if (e.KeyCode == Keys.Home)
                {
                    newIndex = 0;
                }
                else
                {
                    if (e.KeyCode != Keys.End)
                    {
                        return;
                    }
                    newIndex = 2;
                }
                this.ChangeIndex(newIndex);
            }
        }

        /// <summary>
        /// Stores the press angle first, so the InternalOnMouseMove call at the end sees a zero
        /// angle change and never steps the index by itself.
        /// </summary>
        protected override void InternalOnMouseLeft(MouseEventArgs e)
        {
            base.IsMouseDown = true;
            this.Focus();
            this.m_MouseDownAngle = this.GetMouseAngle(e);
            // Label clicks assign the index directly, without going through ChangeIndex. The third
            // rectangle is only tested when there are three positions.
            if ((this.UIControl.MouseControlStyle == MouseControlStyleSwitchPanel.ClickLabel) || (this.UIControl.MouseControlStyle == MouseControlStyleSwitchPanel.All))
            {
                if (this.Panel.PositionClickRect1.Contains(e.X, e.Y))
                {
                    this.Value.AsInteger = 0;
                }
                else
                {
                    if (this.Panel.PositionClickRect2.Contains(e.X, e.Y))
                    {
                        this.Value.AsInteger = 1;
                    }
                    else if ((this.Panel.PositionCount == 3) && this.Panel.PositionClickRect3.Contains(e.X, e.Y))
                    {
                        this.Value.AsInteger = 2;
                    }
                }
            }
            this.InternalOnMouseMove(e);
        }

        /// <summary>
        /// Dragging works in every style except ClickLabel. Example: pressed at 10, a move to 45 is
        /// a change of 35, which steps up once and moves the reference to 45. Moving on to 80 steps
        /// up again.
        /// </summary>
        protected override void InternalOnMouseMove(MouseEventArgs e)
        {
            if (base.IsMouseDown && (this.UIControl.MouseControlStyle != MouseControlStyleSwitchPanel.ClickLabel))
            {
                var mouseAngle = this.GetMouseAngle(e);
                var angleChange = mouseAngle - this.m_MouseDownAngle;
                if (angleChange > 30f)
                {
                    this.ChangeIndex(this.Value.AsInteger + 1);
                    this.m_MouseDownAngle = mouseAngle;
                }
                else if (angleChange < -30f)
                {
                    this.ChangeIndex(this.Value.AsInteger - 1);
                    this.m_MouseDownAngle = mouseAngle;
                }
            }
        }

        /// <summary>
        /// Ends the drag. Later moves are ignored until the next left press.
        /// </summary>
        protected override void InternalOnMouseUp(MouseEventArgs e)
        {
            base.IsMouseDown = false;
        }

        /// <summary>
        /// Any positive Delta moves up one position. A zero or negative Delta moves down one.
        /// ChangeIndex keeps the result in range.
        /// </summary>
        protected override void InternalOnMouseWheel(MouseEventArgs e)
        {
            if (this.UIControl.MouseWheelEnabled)
            {
                var newIndex = this.Value.AsInteger;
                if (e.Delta > 0)
                {
                    newIndex++;
                }
                else
                {
                    newIndex--;
                }
                this.ChangeIndex(newIndex);
            }
        }

        /// <summary>
        /// Fully qualified type name of the design-time editor plug-in, returned as a string.
        /// </summary>
        protected override string GetPlugInClassName() => 
            "ValvoNia.Design.SwitchPanelEditorPlugIn";

        protected override string GetPlugInTitle() => 
            "Switch Panel";

        /// <summary>
        /// Raises the event again with this control as the sender. The null check skips the call
        /// when nobody has subscribed.
        /// </summary>
        private void OnValueBeforeChange(object sender, ValueIntegerEventArgs e)
        {
            if (this.m_ValueBeforeChange != null)
            {
                this.m_ValueBeforeChange(this, e);
            }
        }

        private void OnValueChanged(object sender, ValueIntegerEventArgs e)
        {
            if (this.m_ValueChanged != null)
            {
                this.m_ValueChanged(this, e);
            }
        }

        /// <summary>
        /// A change on the Panel or Pointer sub-object, or to this control's Font, changes the
        /// required size, so auto-size runs before the base hook handles the change.
        /// </summary>
        protected override void PropertyChangedHook(object sender, string propertyName)
        {
            if (sender == this.Panel)
            {
                base.DoAutoSize();
            }
            if (sender == this.Pointer)
            {
                base.DoAutoSize();
            }
            if ((sender == this) && (propertyName == "Font"))
            {
                base.DoAutoSize();
            }
            base.PropertyChangedHook(sender, propertyName);
        }

        /// <summary>
        /// The WinForms designer finds ShouldSerialize&lt;Property&gt; and Reset&lt;Property&gt;
        /// methods by name. These delegate each check and reset to the sub-object.
        /// </summary>
        private bool ShouldSerializePanel() => 
            this.Panel.ShouldSerialize();

        private bool ShouldSerializePointer() => 
            this.Pointer.ShouldSerialize();

        private bool ShouldSerializeUIControl() => 
            this.UIControl.ShouldSerialize();

        private bool ShouldSerializeValue() => 
            this.Value.ShouldSerialize();

        /// <summary>
        /// Base defaults are applied first, then overridden with a three-position On/Off/Auto
        /// panel, a grey knob with a yellow handle, and all input methods enabled.
        /// </summary>
        protected override void SetDefaults()
        {
            base.SetDefaults();
            this.Panel.PositionText1 = "On";
            this.Panel.PositionText2 = "Off";
            this.Panel.PositionText3 = "Auto";
            this.Panel.PositionCount = 3;
            this.Panel.BackColor = System.Drawing.Color.Black;
            this.Panel.ForeColorActive = System.Drawing.Color.Aqua;
            this.Panel.ForeColorInactive = System.Drawing.Color.White;
            this.Panel.FontActive = null;
            this.Panel.FontInactive = null;
            this.Panel.MarginTop = 0.25;
            this.Panel.MarginRow = 0.25;
            this.Panel.MarginCol = 2.0;
            this.Panel.MarginBottom = 0.25;
            this.Panel.MarginSides = 2.0;
            this.Panel.DrawOutline = true;
            this.Pointer.EdgeWidth = 6;
            this.Pointer.HandleWidth = 8;
            this.Pointer.Margin = 8;
            this.Pointer.EdgeColor = System.Drawing.Color.WhiteSmoke;
            this.Pointer.BackColor = System.Drawing.Color.Gray;
            this.Pointer.HandleColor = System.Drawing.Color.Yellow;
            this.UIControl.MouseControlStyle = MouseControlStyleSwitchPanel.All;
            this.UIControl.KeyboardEnabled = true;
            this.UIControl.FocusRectangleShow = true;
            this.UIControl.MouseWheelEnabled = true;
        }

        private void ResetPanel()
        {
            this.Panel.ResetToDefault();
        }

        private void ResetPointer()
        {
            this.Pointer.ResetToDefault();
        }

        private void ResetUIControl()
        {
            this.UIControl.ResetToDefault();
        }

        private void ResetValue()
        {
            this.Value.ResetToDefault();
        }

        [Category("ValvoNia"), Description(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SwitchPanelPanel Panel => 
            this.m_Panel;

        [Category("ValvoNia"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Description("")]
        public PointerSwitchPanel Pointer => 
            this.m_Pointer;

        /// <summary>
        /// Exposes the index as a plain int. It is hidden from designer serialization because the
        /// content-serialized Value already stores it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Description(""), Category("ValvoNia")]
        public int ValueDataBind
        {
            get => 
                this.Value.AsInteger;
            set
            {
                this.Value.AsInteger = value;
            }
        }

        /// <summary>
        /// The setter copies only AsInteger into the existing instance, which keeps the event
        /// wiring from CreateObjects. It bypasses ChangeIndex clamping, and a null value throws.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), RefreshProperties(RefreshProperties.All), Category("ValvoNia"), Description("")]
        public ValueInteger Value
        {
            get => 
                this.m_Value;
            set
            {
                this.m_Value.AsInteger = value.AsInteger;
            }
        }

        [Category("ValvoNia"), Description("UIControl properties"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UIControlSwitchPanel UIControl => 
            this.m_UIControl;
    }
}
