/*
 * Shows one double value as formatted text on a control. The number lives in a ValueDouble object,
 * formatting rules in a TextFormatDoubleAll object and text placement in a TextLayoutFull object.
 * CreateObjects builds all three and exposes them as properties that the designer serializes as
 * content. Changes to the number are raised again as this control's own events. Each paint turns
 * the current number into a string and draws it with the layout settings.
 */
namespace ValvoNia.Instrumentation.Standard
{
  using System;
  using System.Drawing;
  using System.ComponentModel;
  using System.ComponentModel.Design;

  using ValvoNia.Interfaces;
  using ValvoNia.Types;
  using ValvoNia.Classes;
  using ValvoNia.Design;
  using ValvoNia.Delegates;

  [ToolboxBitmap(typeof(ToolboxBitmaps.Access), "DisplayDouble.bmp")]
  [Designer(typeof(DisplayDoubleDesigner))]
  [DefaultEvent("ValueChanged")]
  [Description("DisplayDouble")]
  [DesignerCategory("code")]
  public class DisplayDouble : ControlBase
  {
    private ValvoNia.Classes.ValueDouble m_Value;
    private ValvoNia.Classes.TextFormatDoubleAll m_TextFormatting;
    private ValvoNia.Classes.TextLayoutFull m_TextLayout;

    protected override string GetPlugInTitle()
    {
      return "Display Double";
    }
    protected override string GetPlugInClassName()
    {
      return "ValvoNia.Design.DisplayDoubleEditorPlugIn";
    }

    [Category("ValvoNia")]
    public event ValueDoubleEventHandler ValueChanged;
    [Category("ValvoNia")]
    public event ValueDoubleEventHandler ValueBeforeChange;

    public DisplayDouble()
    {
      // LicenseManager.Validate throws a LicenseException when no valid license is granted, so
      // construction stops before DoCreate builds any sub-objects.
      m_License = LicenseManager.Validate(typeof(DisplayDouble), this);
      DoCreate();
    }
    ~DisplayDouble()
    {
      // The finalizer passes false, so disposal follows the standard pattern and leaves other
      // managed objects alone.
      Dispose(false);
    }
    protected override void CreateObjects()
    {
      m_Value = new ValvoNia.Classes.ValueDouble();
      this.AddSubClass(Value);
      m_TextFormatting = new TextFormatDoubleAll();
      this.AddSubClass(TextFormatting);
      m_TextLayout = new TextLayoutFull();
      this.AddSubClass(TextLayout);
      // The handlers are attached to this particular ValueDouble instance, which is why the Value
      // setter copies the number into it instead of replacing the object.
      Value.Changing += new ValueDoubleEventHandler(OnValueBeforeChange);
      Value.Changed += new ValueDoubleEventHandler(OnValueChanged);
    }
    protected override void SetDefaults()
    {
      // Base defaults run first, so the display settings below override them.
      base.SetDefaults();
      BackColor = Color.Black;
      ForeColor = Color.Aqua;
      Border.Style = BorderStyleControl.FlatBorder3D;
      TextLayout.Trimming = StringTrimming.None;
      TextLayout.LineLimit = false;
      TextLayout.MeasureTrailingSpaces = false;
      TextLayout.NoWrap = false;
      TextLayout.NoClip = false;
      TextLayout.AlignmentHorizontal.Style = StringAlignment.Center;
      TextLayout.AlignmentHorizontal.Margin = 0.5;
      TextLayout.AlignmentVertical.Style = StringAlignment.Center;
      TextLayout.AlignmentVertical.Margin = 0.5;
      TextFormatting.DateTimeFormat = "hh:mm:ss";
      TextFormatting.Style = TextFormatDoubleStyle.Normal;
      TextFormatting.Precision = 3;
      TextFormatting.PrecisionStyle = PrecisionStyle.SignificantDigits;
      TextFormatting.UnitsText = "";
    }
    protected override Size GetDefaultSize()
    {
      return new Size(100, 20);
    }
    protected override Size CalculateAutoSize(int innerWidth, int innerHeight)
    {
      // A temporary Graphics is used only for measuring text and is disposed right after, so gapi
      // must not be used beyond the MeasureString call.
      Graphics g = this.CreateGraphics();
      ValvoNia.Classes.GraphicsAPI gapi = new ValvoNia.Classes.GraphicsAPI(g);
      Size size = gapi.MeasureString("0", Font, true);
      g.Dispose();
      // Only the height is derived, as one digit's height plus 4: a measured height of 16 gives
      // 20. The width is returned as 0.
      return new Size(0, size.Height+4);
    }
    protected override void PropertyChangedHook(object sender, string propertyName)
    {
      // The sender check limits this to Font changes on the control itself, because a new font
      // changes the digit height that CalculateAutoSize measures.
      if (sender == this && propertyName == "Font")
      {
        DoAutoSize();
      }
      base.PropertyChangedHook(sender, propertyName);
    }

    /// <summary>
    /// The designer's property descriptors find this method and ResetValue by name, and use them to
    /// decide whether Value is written out and to restore it.
    /// </summary>
    private bool ShouldSerializeValue()
    {
      return Value.ShouldSerialize();
    }
    private void ResetValue()
    {
      Value.ResetToDefault();
    }
    [Category("ValvoNia")]
    [Description("")]
    [RefreshProperties(RefreshProperties.All)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public ValvoNia.Classes.ValueDouble Value
    {
      get { return m_Value; }
      // Only the number is copied, so m_Value and its event subscriptions stay in place and the
      // passed object is not kept.
      set { m_Value.AsDouble = value.AsDouble; }
    }

    /// <summary>
    /// Exposes the same number as a plain double for data binding. It is hidden from serialization
    /// because Value already writes it out.
    /// </summary>
    [Category("ValvoNia")]
    [Description("")]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public double ValueDataBind
    {
      get { return Value.AsDouble; }
      set { Value.AsDouble = value; }
    }

    private bool ShouldSerializeTextFormatting()
    {
      return TextFormatting.ShouldSerialize();
    }
    private void ResetTextFormatting()
    {
      TextFormatting.ResetToDefault();
    }
    [Category("ValvoNia")]
    [Description("Text Format properties")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public ValvoNia.Classes.TextFormatDoubleAll TextFormatting
    {
      get { return m_TextFormatting; }
    }

    private bool ShouldSerializeTextLayout()
    {
      return TextLayout.ShouldSerialize();
    }
    private void ResetTextLayout()
    {
      TextLayout.ResetToDefault();
    }
    [Category("ValvoNia")]
    [Description("Text Alignment properties")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [RefreshProperties(RefreshProperties.All)]
    public ValvoNia.Classes.TextLayoutFull TextLayout
    {
      get { return m_TextLayout; }
    }

    private void OnValueChanged(object sender, ValueDoubleEventArgs e)
    {
      // Raises nothing when no handler is attached. The control, not the ValueDouble, is passed on
      // as sender.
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

    protected override void DoPaint(PaintArgs p)
    {
      string s;
      // The value is formatted again on every paint, so the drawn text matches m_Value at the time
      // of painting.
      s = TextFormatting.GetText(m_Value.AsDouble);
      TextLayout.Draw(p.Graphics, Font, p.Graphics.Brush(ForeColor), s, p.DrawRectangle);
    }
  }
}
