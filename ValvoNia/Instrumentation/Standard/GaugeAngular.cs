/*
 * Draws an angular gauge control: a scale arc with coloured sections, any number of pointers and a
 * centre hub, sized from the scale's generated layout. The control owns a range object and a
 * display object that share state: the display is given the range, the centre point, the radius
 * and the hub size, and its Generate step must run before anything is measured or drawn. Property
 * changes on the scale parts, range, hub, font or radius call DoAutoSize. CalculateAutoSize
 * returns a square that holds the generated scale, while ManualSizeFixup searches for the largest
 * radius that fits. Pointer value events are re-raised as the control's own events, while Value
 * and ValueDataBind read and write only the first pointer.
 */
using System;
using ValvoNia.Interfaces;
using ValvoNia.Classes;
using ValvoNia.Design;
using System.Drawing;
using ValvoNia.Delegates;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ValvoNia.Types;
using System.ComponentModel;

namespace ValvoNia.Instrumentation.Standard
{
    [Description("GaugeAngular")]
    [DefaultEvent("ValueChanged")]
   [DesignerCategory("code")]
    [Designer(typeof(GaugeAngularDesigner))]
    [ToolboxBitmap(typeof(ToolboxBitmaps.Access), "GaugeAngular.bmp")]
    public class GaugeAngular : ControlBase
    {
        /// <summary>
        /// Sections shaded as gradient arcs behind the scale in DoPaint, in collection order.
        /// </summary>
        private ColorSectionCollection m_ColorSections;
        /// <summary>
        /// Pointers drawn over the scale; adding or removing one hooks or unhooks its value events
        /// through the handlers wired in CreateObjects.
        /// </summary>
        private PointerGaugeAngularCollection m_Pointers;
        private Hub m_Hub;
        /// <summary>
        /// Pixel shift applied to the centre point only after the display has been generated, so it
        /// moves what is drawn but not the layout used for sizing.
        /// </summary>
        private int m_OffsetX;
        private int m_OffsetY;
        private ScaleRangeAngular m_ScaleRange;
        /// <summary>
        /// Interface view of m_ScaleRange, used to turn values into angles for colour sections and
        /// pointers.
        /// </summary>
        private IScaleRangeAngular I_Range;
        private ScaleDisplayAngular m_ScaleDisplay;
        /// <summary>
        /// Interface view of m_ScaleDisplay; it holds the centre point, radius and hub radius that
        /// drive generation, and InnerRadius is stored here rather than in a field.
        /// </summary>
        private IScaleDisplayAngular I_Display;
        private AngularColorSectionDrawStyle m_ColorSectionDrawStyle;

        override protected string GetPlugInTitle()
        {
            return "Gauge Angular";
        }

        override protected string GetPlugInClassName()
        {
            return "ValvoNia.Design.GaugeAngularEditorPlugIn";
        }

        public GaugeAngular()
        {
            // Licence validation runs before DoCreate, so no child objects exist if validation
            // throws.
            m_License = LicenseManager.Validate(typeof(GaugeAngular), this);
            DoCreate();
        }
        
        ~GaugeAngular()
        {
            // Finalizer path: Dispose(false) signals that only unmanaged cleanup should happen,
            // because managed members may already be finalized.
            Dispose(false);
        }

        protected override void CreateObjects()
        {
            m_ColorSections = new ColorSectionCollection(this);
            m_Pointers = new PointerGaugeAngularCollection(this);
            m_Hub = new Hub();
            // Each child object is registered with AddSubClass, and PropertyChangedHook later
            // tells which child changed by comparing the sender against these same instances.
            AddSubClass(Hub);
            m_ScaleRange = new ScaleRangeAngular();
            AddSubClass(ScaleRange);
            I_Range = ScaleRange;
            m_ScaleDisplay = new ScaleDisplayAngular();
            AddSubClass(ScaleDisplay);
            I_Display = ScaleDisplay;
            // Gives the display the same range instance the control exposes, so range edits reach
            // scale generation without copying.
            I_Display.Range = m_ScaleRange;

            //Setup event handlers
            m_Pointers.ObjectAdded += new AddRemoveObjectEventHandler(m_Pointers_ObjectAdded);
            m_Pointers.ObjectRemoved += new AddRemoveObjectEventHandler(m_Pointers_ObjectRemoved);

        }

        protected override void SetComponentDefaults()      //virtual
        {
            // Resets the two collections; SetDefaults below only covers plain properties and
            // child-object settings.
            ColorSections.Reset();
            Pointers.Reset();
        }

        protected override void SetDefaults()                               //virtual
        {
            base.SetDefaults();
            // The default radius of 74 is set through the property, which also updates the display
            // radius and calls DoAutoSize when the value differs.
            InnerRadius = 74;
            ColorSectionDrawStyle = AngularColorSectionDrawStyle.End;
            OffsetX = 0;
            OffsetY = 0;
            Hub.Color = Color.Black;
            Hub.Size = 7;
            Hub.Visible = true;
            // The scale starts at 180 and covers a span of 90; ValueToAngle later maps values onto
            // this arc.
            ScaleRange.AngleMin = 180;
            ScaleRange.AngleSpan = 90;


            // Value range 0 to 100, not reversed; Span is the width of the range rather than its
            // end value.
            ScaleRange.Span = 100;                  //ScaleRange inherited
            ScaleRange.Min = 0;                     //ScaleRange inherited
            ScaleRange.Reverse = false;             //ScaleRange inherited


            // An increment of 0 is passed to the automatic generator as its desired increment;
            // GeneratorStyle below picks Auto over Fixed, so the fixed settings only apply once
            // the style is switched.
            ScaleDisplay.GeneratorAuto.DesiredIncrement = 0;        //ScaleGeneratorAuto
            ScaleDisplay.GeneratorAuto.MinTextSpacing = 1;          //ScaleGeneratorAuto
            ScaleDisplay.GeneratorAuto.MinorCount = 4;              //ScaleGeneratorBase
            ScaleDisplay.GeneratorAuto.MidIncluded = false;         //ScaleGeneratorBase

            ScaleDisplay.GeneratorFixed.MinorCount = 4;             //ScaleGeneratorBase
            ScaleDisplay.GeneratorFixed.MidIncluded = false;        //ScaleGeneratorBase
            ScaleDisplay.GeneratorFixed.MajorCount = 6;             //ScaleGeneratorFixed

            ScaleDisplay.GeneratorStyle = ScaleGeneratorStyle.Auto; //ScaleDisplay

            ScaleDisplay.StartRefValue = 0;
            ScaleDisplay.StartRefEnabled = false;


            ScaleDisplay.TextAlignment = StringAlignmentAngular.Outward;
            ScaleDisplay.Margin = 0;
            ScaleDisplay.TextWidthMinValue = 0;
            ScaleDisplay.TextWidthMinAuto = false;
            ScaleDisplay.LineInnerVisible = false;
            ScaleDisplay.LineOuterVisible = false;
            ScaleDisplay.Visible = true;

            ScaleDisplay.TextFormatting.Precision = 1;                  //TextFormatDouble
            ScaleDisplay.TextFormatting.PrecisionStyle = PrecisionStyle.Individual;     //TextFormatDouble
            ScaleDisplay.TextFormatting.UnitsText = "";                 //TextFormatDouble
            ScaleDisplay.TextFormatting.Style = TextFormatDoubleStyle.Numeric;
            ScaleDisplay.TextFormatting.DateTimeFormat = "hh:mm:ss";

            ScaleDisplay.TickMinor.Alignment = AlignmentStyle.Centre;
            ScaleDisplay.TickMinor.Length = 3;                          //ScaleTickBase
            ScaleDisplay.TickMinor.Color = Color.Black;                 //ScaleTickBase
            ScaleDisplay.TickMinor.Thickness = 1;                       //ScaleTickBase

            ScaleDisplay.TickMid.Alignment = AlignmentStyle.Inward;
            ScaleDisplay.TickMid.Length = 5;                            //ScaleTickBase
            // A null font and Color.Empty fore colour are left unset here; how the labels then
            // pick a font and colour is decided by the tick label code.
            ScaleDisplay.TickMid.Font = null;                           //ScaleTickLabel
            ScaleDisplay.TickMid.ForeColor = Color.Empty;               //ScaleTickLabel
            ScaleDisplay.TickMid.TextVisible = true;                    //ScaleTickLabel
            ScaleDisplay.TickMid.TextMargin = 2;                        //ScaleTickLabel
            ScaleDisplay.TickMid.Color = Color.Black;                   //ScaleTickBase
            ScaleDisplay.TickMid.Thickness = 1;                         //ScaleTickBase

            ScaleDisplay.TickMajor.Length = 12;                                 //ScaleTickBase
            ScaleDisplay.TickMajor.Font = null;                                 //ScaleTickLabel
            ScaleDisplay.TickMajor.ForeColor = Color.Empty;                     //ScaleTickLabel
            ScaleDisplay.TickMajor.TextVisible = true;                          //ScaleTickLabel
            ScaleDisplay.TickMajor.TextMargin = 0;                              //ScaleTickLabel
            ScaleDisplay.TickMajor.Color = Color.Black;                         //ScaleTickBase
            ScaleDisplay.TickMajor.Thickness = 1;                               //ScaleTickBase
        }

        /// <summary>
        /// Get the default size for this object type.
        /// </summary>
        /// <returns> The default size for this object type.</returns>
        override protected Size GetDefaultSize()                    //virtual
        {
            // Square default of 128 x 128, which matches the square sizes CalculateAutoSize
            // returns.
            return new Size(128,128);
        }

        #region Offset X Axis

        private bool ShouldSerializeOffsetX() { return PropertyShouldSerialize("OffsetX"); }
        private void ResetOffsetX() { PropertyReset("OffsetX"); }

        [Description("")]
        [Category("ValvoNia")]
        [RefreshProperties(RefreshProperties.All)]
        public int OffsetX
        {
            get { return m_OffsetX; }
            set
            {
                // PropertyUpdateDefault runs before the equality check, so it is called even when
                // the value does not change; only a real change stores the field and raises
                // DoPropertyChange.
                PropertyUpdateDefault("OffsetX", value);
                if (OffsetX != value)
                {
                    m_OffsetX = value;
                    DoPropertyChange(this, "OffsetX");
                }
            }
        }

        #endregion

        #region Offset Y Axes

        private bool ShouldSerializeOffsetY() { return PropertyShouldSerialize("OffsetY"); }
        private void ResetOffsetY() { PropertyReset("OffsetY"); }

        [RefreshProperties(RefreshProperties.All)]
        [Category("ValvoNia")]
        [Description("")]
        public int OffsetY
        {
            get { return m_OffsetY; }
            set
            {
                PropertyUpdateDefault("OffsetY", value);
                if (OffsetY != value)
                {
                    m_OffsetY = value;
                    DoPropertyChange(this, "OffsetY");
                }
            }
        }

        #endregion


        /// <summary>
        /// Pointers are written by the designer only when at least one exists.
        /// </summary>
        private bool ShouldSerializePointers() { return (Pointers.Count > 0); }
        private void ResetPointers() { Pointers.Reset(); }

        [Category("ValvoNia")]
        [Description("")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PointerGaugeAngularCollection Pointers
        {
            get { return m_Pointers; }
        }



        /// <summary>
        /// Always reports true, so the section collection is written out even when it is empty or
        /// unchanged.
        /// </summary>
        private bool ShouldSerializeColorSections() { return true; }
        private void ResetColorSections() { ColorSections.Reset(); }

        [Description("")]
        [Category("ValvoNia")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColorSectionCollection ColorSections
        {
            get { return m_ColorSections; }
        }

        /// <summary>
        /// With no pointers Value is null, so there is nothing to serialize or reset.
        /// </summary>
        private bool ShouldSerializeValue() { return (Value != null) && Value.ShouldSerialize(); }
        private void ResetValue() { if (Value != null) Value.ResetToDefault(); }

        /// <summary>
        /// Hidden from designer serialization; the first pointer's own serialization carries the
        /// value instead.
        /// </summary>
        [Description("")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [RefreshProperties(RefreshProperties.All)]
        [Category("ValvoNia")]
        public ValueDouble Value
        {
            get
            {
                // Only the first pointer is exposed here; the others are reached through Pointers.
                // With an empty collection the getter gives null and the setter does nothing.
                if (Pointers.Count > 0)
                    return Pointers[0].Value;
                return null;
            }
            set
            {
                if (Pointers.Count > 0)
                    Pointers[0].Value = value;
            }
        }


        /// <summary>
        /// Value property for data binding.
        /// </summary>
        [Category("ValvoNia")]
        [Description("")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ValueDataBind
        {
            // Falls back to 0 when there is no pointer, and the setter quietly ignores writes in
            // that case, so a bound control shows 0 without error.
            get { return (Value == null) ? 0 : Value.AsDouble; }
            set { if (Value!=null) Value.AsDouble = value; }
        }


        /// <summary>
        /// Hub, ScaleRange and ScaleDisplay are exposed read-only and serialized as content, so the
        /// designer writes their inner properties rather than replacing the objects.
        /// </summary>
        private bool ShouldSerializeHub() { return Hub.ShouldSerialize(); }
        private void ResetHub() { Hub.ResetToDefault(); }

        [Category("ValvoNia")]
        [Description("")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Hub Hub
        {
            get { return m_Hub; }
        }

        private bool ShouldSerializeScaleRange() { return ScaleRange.ShouldSerialize(); }
        private void ResetScaleRange() { ScaleRange.ResetToDefault(); }

        /// <summary>
        /// Gets the object that sets the range for generator instances.
        /// </summary>
        [Category("ValvoNia")]
        [Description("")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ScaleRangeAngular ScaleRange
        {
            get { return m_ScaleRange; }
        }



        private bool ShouldSerializeScaleDisplay() { return ScaleDisplay.ShouldSerialize(); }
        private void ResetScaleDisplay() { ScaleDisplay.ResetToDefault(); }

        /// <summary>
        /// Gets the object that generates styles and ticks.
        /// </summary>
        [Category("ValvoNia")]
        [Description("")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ScaleDisplayAngular ScaleDisplay
        {
            get { return m_ScaleDisplay; }
        }


        private bool ShouldSerializeInnerRadius() { return PropertyShouldSerialize("InnerRadius"); }
        private void ResetInnerRadius() { PropertyReset("InnerRadius"); }

        [RefreshProperties(RefreshProperties.All)]
        [Description("")]
        [Category("ValvoNia")]
        public int InnerRadius
        {
            // Reads and writes the display's radius directly, so the sizing code, which also
            // assigns I_Display.Radius, changes what this property returns.
            get { return I_Display.Radius; }
            set
            {
                PropertyUpdateDefault("InnerRadius", value);
                if (I_Display.Radius != value)
                {
                    I_Display.Radius = value;
                    // DoAutoSize runs before the change notification; PropertyChangedHook also
                    // matches the name InnerRadius, so a change reaches DoAutoSize on both paths.
                    DoAutoSize();
                    DoPropertyChange(this, "InnerRadius");
                }
            }
        }

#region Events

        [Category("ValvoNia")]
        public event ValueDoubleEventHandler ValueChanged;

        [Category("ValvoNia")]
        public event ValueDoubleEventHandler ValueBeforeChange;

#endregion

        private bool ShouldSerializeColorSectionDrawStyle() { return PropertyShouldSerialize("ColorSectionDrawStyle"); }
        private void ResetColorSectionDrawStyle() { PropertyReset("ColorSectionDrawStyle"); }

        [Description("")]
        [RefreshProperties(RefreshProperties.All)]
        [Category("ValvoNia")]
        public AngularColorSectionDrawStyle ColorSectionDrawStyle
        {
            get { return m_ColorSectionDrawStyle; }
            set
            {
                PropertyUpdateDefault("ColorSectionDrawStyle", value);
                // Changing the draw style only repaints through DoPropertyChange;
                // PropertyChangedHook has no case for it, so it never triggers DoAutoSize.
                if (ColorSectionDrawStyle != value)
                {
                    m_ColorSectionDrawStyle = value;
                    DoPropertyChange(this, "ColorSectionDrawStyle");
                }
            }
        }



       protected override Size CalculateAutoSize(int innerWidth, int innerHeight)
        {
            // While loading, Size.Empty is returned and nothing is measured, since settings may
            // still be incomplete.
            if (Loading) return Size.Empty;

            Graphics g = CreateGraphics();
            PaintArgs paintArgs = new PaintArgs(g, InnerRectangle,Color.Empty);
            // Centre point, radius and hub size are set before Generate because the required size
            // comes from the layout those values produce.
            I_Display.CenterPoint = new Point(innerWidth / 2, innerHeight / 2);
            I_Display.Radius = InnerRadius;
            I_Display.HubRadius = Hub.Size;
            I_Display.Generate(paintArgs);
            g.Dispose();

            Size req = I_Display.RequiredSize;

            // The result is a square of the larger side. Example: a required size of 140 x 120
            // gives 140 x 140.
            if (req.Width > req.Height)
                return new Size(req.Width, req.Width);
            else
                return new Size(req.Height, req.Height);
        }

        protected override void ManualSizeFixup(int innerWidth,int innerHeight)
        {
            // CreateGraphics needs a window handle, so before the handle exists the fixup is
            // skipped, including the base call.
            if (!IsHandleCreated) return;
            //Calculate InnerRadius
            //========================================================
            Graphics g = CreateGraphics();
            PaintArgs paintArgs = new PaintArgs(g, InnerRectangle, Color.Empty);
            I_Display.CenterPoint = new Point(innerWidth / 2, innerHeight / 2);
            I_Display.Radius = InnerRadius;
            I_Display.Generate(paintArgs);
            // This first measurement uses the current radius, but req and the display radius are
            // overwritten inside the scan.
            Size req = I_Display.RequiredSize;

            int fitRadius = 0;
            // Grows the trial radius one pixel at a time, from 0 up to innerWidth - 1, and stops
            // at the first radius whose scale reaches either inner edge. Example: in a 128x128
            // inner area, if radius 60 is the first that fits no longer, the loop breaks with
            // fitRadius = 59.
            for (int scan = 0; scan < innerWidth; scan++)
            {
                I_Display.CenterPoint = new Point(innerWidth / 2, innerHeight / 2);
                I_Display.Radius = scan;
                I_Display.Generate(paintArgs);
                req = I_Display.RequiredSize;

                // The fit test counts touching an edge as too big, because it uses >=; the search
                // is bounded by innerWidth only, while both dimensions are checked.
                if ((req.Width >= innerWidth) || (req.Height >= innerHeight))
                {
                    break;
                }
                // fitRadius holds the last radius that was tested and fitted. If even radius 0
                // does not fit, or the width is 0, the result is 0.
                fitRadius = scan;
            }
            // Setting InnerRadius through the property leaves the display at the fitted radius
            // instead of the last trial radius, and calls DoAutoSize if the value changed.
            InnerRadius = fitRadius;
            g.Dispose();
            // The base fixup runs after the radius is settled and the graphics object is released.
            base.ManualSizeFixup(innerWidth,innerHeight);
        }


        /// <summary>
        /// Private notification for any changes made at the property level.
        /// </summary>
        protected override void PropertyChangedHook(object sender, string propertyName)
        {
            // Senders are compared by reference to the owned child objects, so any property change
            // on the scale display, its generators, ticks, formatting, the range or the hub causes
            // a resize.
            if (sender == ScaleDisplay)                 { DoAutoSize(); }
            if (sender == ScaleDisplay.GeneratorAuto)   { DoAutoSize(); }
            if (sender == ScaleDisplay.GeneratorFixed)  { DoAutoSize(); }
            if (sender == ScaleDisplay.TickMid)         { DoAutoSize(); }
            if (sender == ScaleDisplay.TickMajor)       { DoAutoSize(); }
            if (sender == ScaleDisplay.TickMinor)       { DoAutoSize(); }
            if (sender == ScaleDisplay.TextFormatting)  { DoAutoSize(); }
            if (sender == ScaleRange)                   { DoAutoSize(); }
            if (sender == Hub)                          { DoAutoSize(); }
            // Of the control's own properties only InnerRadius and Font resize the control;
            // offsets and draw style just repaint.
            if ((sender == this) && (propertyName == "InnerRadius"))    { DoAutoSize(); }
            if ((sender == this) && (propertyName == "Font"))           { DoAutoSize(); }

            // The base hook still runs for every change, after any resize.
            base.PropertyChangedHook(sender,propertyName);
        }

        #region Event Handler region ============

        /// <summary>
        /// Forwards both the before-change and changed events of the new pointer's value to the
        /// gauge's handlers.
        /// </summary>
        private void m_Pointers_ObjectAdded(object sender, ObjectEventArgs e)
        {
            (e.Object as PointerGaugeAngular).Value.Changing += new ValueDoubleEventHandler(OnValueBeforeChange);
            (e.Object as PointerGaugeAngular).Value.Changed += new ValueDoubleEventHandler(OnValueChanged);
        }

        private void m_Pointers_ObjectRemoved(object sender, ObjectEventArgs e)
        {
            (e.Object as PointerGaugeAngular).Value.Changing -= new ValueDoubleEventHandler(OnValueBeforeChange);
            (e.Object as PointerGaugeAngular).Value.Changed -= new ValueDoubleEventHandler(OnValueChanged);
        }

        private void OnValueChanged(object sender, ValueDoubleEventArgs e)
        {
            // Re-raises with the gauge as sender and the original event arguments, so subscribers
            // cannot tell from the sender which pointer changed.
            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        private void OnValueBeforeChange(object sender, ValueDoubleEventArgs e)
        {
            if (ValueBeforeChange != null)
                ValueBeforeChange(this, e);
        }


#endregion      //End of Event Handler Region


        #region Paint code for this component  =========


        /// <summary>
        /// Do the painting of the content area.
        /// </summary>
        protected override void DoPaint(PaintArgs p)
        {
            // The background fill covers the whole control from 0,0 to Width by Height, not just
            // the inner rectangle.
            p.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            p.Graphics.FillRectangle(p.Graphics.Brush(BackColor) ,0,0,this.Width,this.Height);

            p.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            // Anti-aliased text is switched on only for the Inward and Linear label alignments;
            // Outward labels keep the existing hint.
            if ((ScaleDisplay.TextAlignment == StringAlignmentAngular.Inward) ||
                (ScaleDisplay.TextAlignment == StringAlignmentAngular.Linear))
                p.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            //Add critical variables for the "handle" to this object.
            //==========================================================
            I_Display.CenterPoint = p.CenterPoint;
            // Radius and hub size are copied in before Generate, just as the sizing methods do, so
            // painting and sizing work from the same layout inputs.
            I_Display.Radius = InnerRadius;
            I_Display.HubRadius = Hub.Size;

            //These MUST be called before doing any drawing of any styles or ticks
            //since they will determine the inner drawing area similar to the margin areas.
            //==========================================================
            I_Display.Generate(p);

            // The offset is added after Generate, so the layout is computed for the unshifted
            // centre while sections and the hub use the shifted point stored here.
            I_Display.CenterPoint = new Point(I_Display.CenterPoint.X + OffsetX, I_Display.CenterPoint.Y + OffsetY);

            //Paint area section shading
            //==========================================================
            foreach (object o in ColorSections)
            {
                ColorSection cs = (ColorSection)o;

                if (cs.Visible)
                {
                    // Both ends are passed through ValueClamped before conversion. A section whose
                    // clamped ends are equal, such as Start = Stop = 30, draws nothing.
                    double start = ScaleDisplay.ValueClamped(cs.Start);
                    double stop = ScaleDisplay.ValueClamped(cs.Stop);
                    if (start != stop)
                    {
                        double startAngle = I_Range.ValueToAngle(start);
                        double stopAngle = I_Range.ValueToAngle(stop);
                        // Each arc starts at InnerRadius + Margin and is TickMajor.Length thick,
                        // so the shading lines up with the major tick band.
                        p.Graphics.DrawGradientArc(cs.Color, (float)startAngle, (float)stopAngle,
                                                       I_Display.CenterPoint, InnerRadius + ScaleDisplay.Margin,
                                                       ScaleDisplay.TickMajor.Length, ColorSectionDrawStyle);
                    }
                }
            }

            //Do the painting of the scale onto the display
            //==========================================================
            I_Display.Draw(p);

            //Paint the Pointer(s)
            //==========================================================
            foreach (object o in Pointers)
            {
                IPointerGaugeAngular pointer = (IPointerGaugeAngular)o;
                // Each pointer gets the display and range so it can place itself on the same
                // centre, radius and angle mapping as the scale.
                pointer.Draw(p, I_Display, I_Range);
            }

            //Paint the HUB bit in the middle
            //==========================================================
            if (Hub.Visible)
                p.Graphics.FillCircle(I_Display.CenterPoint, I_Display.HubRadius, Hub.Color);
        }

#endregion      //End of Drawing code region for this component
    }
}
