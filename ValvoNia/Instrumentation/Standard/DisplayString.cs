using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using ValvoNia.Design;
using ValvoNia.Classes;

namespace ValvoNia.Instrumentation.Standard
{
  /// <summary>
  /// Display String Control
  /// </summary>
  [Designer(typeof(DisplayStringDesigner))]
  [ToolboxBitmap(typeof(ToolboxBitmaps.Access), "DisplayString.bmp")]
  [DesignerCategory("code"), DefaultEvent("ValueChanged"), Description("Display String")]
    public class DisplayString : ControlBase
    {
        protected override string GetPlugInTitle()
        {
            return "Display String";
        }
        protected override string GetPlugInClassName()
        {
            return "ValvoNia.Design.DisplayStringEditorPlugIn";
        }


        #region ' Variable Declarations '

        /// <summary>
        /// Handler chains are kept in plain delegate fields so the event accessors can combine and
        /// remove them directly; null means nobody is subscribed.
        /// </summary>
        private Delegates.ValueStringEventHandler m_colEventValueChanged;
        private Delegates.ValueStringEventHandler m_colEventValueBeforeChange;

        private Classes.ValueString m_Value;
        private Classes.TextLayoutFull m_TextLayout;
      #endregion

      #region ' Events '

      /// <summary>
      /// Event that is fired when <see cref="Value"/> property changes.
      /// </summary>
      [Category("ValvoNia")]
      public event Delegates.ValueStringEventHandler ValueChanged
      {
          add { m_colEventValueChanged = (Delegates.ValueStringEventHandler)Delegate.Combine(m_colEventValueChanged, value); }
          remove { m_colEventValueChanged = (Delegates.ValueStringEventHandler)Delegate.Remove(m_colEventValueChanged, value); }
      }
      /// <summary>
      /// Event that is fired as <see cref="Value"/> is going to change.
      /// </summary>
      [Category("ValvoNia")]
      public event Delegates.ValueStringEventHandler ValueBeforeChange
      {
          add { m_colEventValueBeforeChange = (Delegates.ValueStringEventHandler)Delegate.Combine(m_colEventValueBeforeChange, value); }
          remove { m_colEventValueBeforeChange = (Delegates.ValueStringEventHandler)Delegate.Remove(m_colEventValueBeforeChange, value); }
      }
      #endregion


      #region ' Creation and Destruction '

      public DisplayString()
      {
        // The license is validated before DoCreate so no sub-objects are built for an unlicensed
        // instance.
        m_License = LicenseManager.Validate(typeof(DisplayString), this);
        DoCreate();
      }
      ~DisplayString()  //destructor
      {
        // The finalizer runs on its own thread, so it frees no managed parts and no window handle:
        // only Dispose(false), for a control that was never disposed explicitly.
        Dispose(false);
      }
      #endregion

      #region ' Overridable Methods '

      protected override void CreateObjects()
      {
        // Both sub-objects must exist before SetDefaults runs, because it writes through Value and
        // TextLayout.
        m_Value = new Classes.ValueString();
        AddSubClass(Value);

        m_TextLayout = new Classes.TextLayoutFull();
        AddSubClass(TextLayout);


        // Handlers are attached after AddSubClass, so the value is registered with the base class
        // before any change is forwarded.
        Value.Changing += OnValueBeforeChange;
        Value.Changed += OnValueChanged;

      }
      protected override void SetDefaults()
      {
          base.SetDefaults();

          BackColor = Color.Black;
          ForeColor = Color.Aqua;

          // The tube border together with black background and aqua text gives the default panel
          // look.
          Border.Style = Types.BorderStyleControl.StandardTube;

          //Reset to defaults
          TextLayout.Trimming = System.Drawing.StringTrimming.None;
          TextLayout.LineLimit = false;
          TextLayout.MeasureTrailingSpaces = false;
          TextLayout.NoWrap = false;
          TextLayout.NoClip = false;

          TextLayout.AlignmentHorizontal.Style = StringAlignment.Center;
          // A margin of 0.5 on both axes, with centered alignment, keeps the text centered.
          TextLayout.AlignmentHorizontal.Margin = 0.5;
          TextLayout.AlignmentVertical.Style = StringAlignment.Center;
          TextLayout.AlignmentVertical.Margin = 0.5;

          // Setting the value last means it is drawn with the layout above.
          Value.AsString = "Text";
      }

      /// <summary>
      /// Provides the control's default size.
      /// </summary>
      /// <returns></returns>
      protected override Size GetDefaultSize()
      {
        // 100 by 20 pixels fits one line of text at common font sizes.
        return new Size(100, 20);
      }

        /// <summary>
        /// Calculates the control's automatic size.
        /// </summary>
        /// <param name="innerWidth">Client width used to calculate the new height.</param>
        /// <param name="innerHeight">Client height used to calculate the new width.</param>
        /// <returns></returns>
        protected override Size CalculateAutoSize(int innerWidth, int innerHeight)
        {
            // A temporary Graphics is created only for measuring and disposed right after the
            // measurement.
            Graphics g = CreateGraphics();
            GraphicsAPI gapi = new GraphicsAPI(g);

            //Measure the height of a single character
            Size fsz = gapi.MeasureString("0", Font, true);

            //Clean up the graphics object
            g.Dispose();

            //Add in the insets and return the value
            return new Size(0, fsz.Height + 4);
        }

      /// <summary>
      /// Called when a property has changed
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="propertyName"></param>
      protected override void PropertyChangedHook(object sender, string propertyName)
      {
        // A new font changes the glyph height, so the auto size is recomputed before the base
        // handling runs.
        if (sender == this && propertyName == "Font")
          DoAutoSize();

        base.PropertyChangedHook(sender, propertyName);
      }
      #endregion

      #region ' Value Properties '

      private bool ShouldSerializeValue()
      {
        return Value.ShouldSerialize();
      }
      private void ResetValue()
      {
        Value.ResetToDefault();
      }

      /// <summary>
      /// Gets or sets the value within the control.
      /// </summary>
      [Category("ValvoNia"), Description("The value contained in the control.")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      [RefreshProperties(RefreshProperties.All)]
      public Classes.ValueString Value
      {
          get { return m_Value; }
          // Only the text is copied, so the control keeps its own ValueString instance and its
          // event wiring.
          set { m_Value.AsString = value.AsString; }
      }

      /// <summary>
      /// Holds the data to bind the to DataSource property.
      /// </summary>
      [Category("ValvoNia"), Description("")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public string ValueDataBind
      {
          // Plain string view of Value for data binding; it is hidden from designer serialization
          // because Value already persists the text.
          get { return Value.AsString; }
          set { Value.AsString = value; }
      }

      #endregion

      #region ' TextLayout '
      private bool ShouldSerializeTextLayout()
      {
        return TextLayout.ShouldSerialize();
      }
      private void ResetTextLayout()
      {
        TextLayout.ResetToDefault();
      }

      /// <summary>
      /// Gets the tex layout properties
      /// </summary>
      [Category("ValvoNia"), Description("Contains the Text Alignment properties")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      public Classes.TextLayoutFull TextLayout
      {
        get { return m_TextLayout; }
      }

      #endregion

      #region ' Events '

      private void OnValueChanged(object sender, Classes.ValueStringEventArgs e)
      {
          // The event is forwarded only when a handler is attached, so nothing is raised when
          // there are no subscribers.
          if (m_colEventValueChanged != null)
              m_colEventValueChanged(this, e);
      }
      private void OnValueBeforeChange(object sender, Classes.ValueStringEventArgs e)
      {
          if (m_colEventValueBeforeChange != null)
              m_colEventValueBeforeChange(this, e);
      }


      #endregion

      #region ' Paint '

      /// <summary>
      /// Draws the control's text.
      /// </summary>
      /// <param name="p"></param>
      protected override void DoPaint(PaintArgs p)
      {
        // A new brush is built from ForeColor on each paint, so color changes show on the next
        // redraw.
        TextLayout.Draw(
          p.Graphics,
          Font,
          p.Graphics.Brush(ForeColor),
          Value.AsString,
          p.DrawRectangle);
      }
      #endregion

    }
}
