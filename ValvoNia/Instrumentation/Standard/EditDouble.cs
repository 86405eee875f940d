using System;
using System.Collections.Generic;
using System.Text;
using Types = ValvoNia.Types;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValvoNia.Design;
using ValvoNia.Classes;

namespace ValvoNia.Instrumentation.Standard
{
  /// <summary>
  /// Edit Double Control
  /// </summary>
  [Designer(typeof(EditDoubleDesigner))]
  [ToolboxBitmap(typeof(ToolboxBitmaps.Access), "EditDouble.bmp")]
  [DesignerCategory("code"), ToolboxItem(true), DefaultEvent("ValueChanged"), Description("Edit Double")]
    public class EditDouble : EditBase
    {
        /// <summary>
        /// EditDouble is a text box bound to a double; typed text is parsed back into Value on
        /// Enter, and Value is formatted into the text on every change.
        /// </summary>
        protected override string GetPlugInTitle()
        {
            return "Edit Double";
        }
        protected override string GetPlugInClassName()
        {
            return "ValvoNia.Design.EditDoubleEditorPlugIn";
        }


        #region ' Variable Declarations '

        private Delegates.ValueDoubleEventHandler m_colEventValueChanged;
        private Delegates.ValueDoubleEventHandler m_colEventValueBeforeChange;

        private Classes.ValueDouble m_Value;
        private Classes.TextFormatDoubleAll m_TextFormatting;

        /// <summary>
        /// When true, a second '.' or ',' is refused if the text already holds either one.
        /// </summary>
        private bool m_IgnoreDuplicateDecimalCharacter;
      #endregion

      #region ' Events '

      /// <summary>
      /// Event that is fired when <see cref="Value"/> property changes.
      /// </summary>
      [Category("ValvoNia")]
      public event Delegates.ValueDoubleEventHandler ValueChanged
      {
          add { m_colEventValueChanged = (Delegates.ValueDoubleEventHandler)Delegate.Combine(m_colEventValueChanged, value); }
          remove { m_colEventValueChanged = (Delegates.ValueDoubleEventHandler)Delegate.Remove(m_colEventValueChanged, value); }
      }
      /// <summary>
      /// Event that is fired as <see cref="Value"/> is going to change.
      /// </summary>
      [Category("ValvoNia")]
      public event Delegates.ValueDoubleEventHandler ValueBeforeChange
      {
          add { m_colEventValueBeforeChange = (Delegates.ValueDoubleEventHandler)Delegate.Combine(m_colEventValueBeforeChange, value); }
          remove { m_colEventValueBeforeChange = (Delegates.ValueDoubleEventHandler)Delegate.Remove(m_colEventValueBeforeChange, value); }
      }
      #endregion


      #region ' Creation and Destruction '

      public EditDouble()
      {
        m_License = LicenseManager.Validate(typeof(EditDouble), this);
        DoCreate();
      }
      ~EditDouble()  //destructor
      {
        Dispose(false);
      }
      #endregion

      #region ' Overridable Methods '

      protected override void CreateObjects()
      {
        m_Value = new Classes.ValueDouble();
        AddSubClass(Value);

        m_TextFormatting = new Classes.TextFormatDoubleAll();
        AddSubClass(TextFormatting);


        Value.Changing += OnValueBeforeChange;
        Value.Changed += OnValueChanged;
      }
      protected override void SetDefaults()
      {
          base.SetDefaults();

          #region ' Defaults '

          // Duplicate separators are allowed by default, so thousands separators such as "1,234.5"
          // can be typed.
          IgnoreDuplicateDecimalCharacter = false;

          // Standard Commands
          UpdateOnLostFocus = true;
          // Custom Commands
          // 24-hour, so that Enter reads an afternoon time back as the same time.
          TextFormatting.DateTimeFormat = "HH:mm:ss";
          TextFormatting.Style = Types.TextFormatDoubleStyle.Default;
          // With Precision 3, a value of 2.5 shows three digits, such as "2.500", subject to the
          // chosen PrecisionStyle.
          TextFormatting.Precision = 3;
          TextFormatting.PrecisionStyle = Types.PrecisionStyle.Both;
          TextFormatting.UnitsText = "";

          #endregion  ' Defaults '

      
      }

        /// <summary>
        /// Provides the control's default size.
        /// </summary>
        /// <returns></returns>
        protected override Size GetDefaultSize()
        {
            return new Size(100, 20);
        }

        private bool ShouldSerializeIgnoreDuplicateDecimalCharacter()
        {
            return PropertyShouldSerialize("IgnoreDuplicateDecimalCharacter");
        }
        private void ResetIgnoreDuplicateDecimalCharacter()
        {
            PropertyReset("IgnoreDuplicateDecimalCharacter");
        }

        /// <summary>
        /// Gets and sets if duplicate decimal key characters are ignored
        /// </summary>
        [Category("ValvoNia"), Description("")]
        [RefreshProperties(RefreshProperties.All)]
        public bool IgnoreDuplicateDecimalCharacter
        {
            get { return m_IgnoreDuplicateDecimalCharacter; }
            set
            {
                // The default is recorded before the equality test, so it is updated even when the
                // value does not change.
                PropertyUpdateDefault("IgnoreDuplicateDecimalCharacter", value);

                if (IgnoreDuplicateDecimalCharacter != value)
                {
                    m_IgnoreDuplicateDecimalCharacter = value;
                    DoPropertyChange(this, "IgnoreDuplicateDecimalCharacter");
                }
            }
        }

        /// <summary>
        /// Called when a property has changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="propertyName"></param>
        protected override void PropertyChangedHook(object sender, string propertyName)
        {
            // Any change in Value or in the formatting redraws the text, so the box always shows
            // the formatted current value.
            if (sender == Value)
                UpdateText();
            if (sender == TextFormatting)
                UpdateText();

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
      [Category("ValvoNia"), Description("")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      [RefreshProperties(RefreshProperties.All)]
      public Classes.ValueDouble Value
      {
          get { return m_Value; }
          // Only the number is copied, so the existing ValueDouble and its event handlers stay
          // attached.
          set { m_Value.AsDouble = value.AsDouble; }
      }

      /// <summary>
      /// Holds the data to bind the to DataSource property.
      /// </summary>
      [Category("ValvoNia"), Description("")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public double ValueDataBind
      {
          get { return Value.AsDouble; }
          set { Value.AsDouble = value; }
      }
      #endregion

      #region ' TextFormatting '

      private bool ShouldSerializeTextFormatting()
      {
        return TextFormatting.ShouldSerialize();
      }
      private void ResetTextFormatting()
      {
        TextFormatting.ResetToDefault();
      }

      /// <summary>
      /// Gets the text format properties
      /// </summary>
      [Category("ValvoNia"), Description("Text Format properties")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      public Classes.TextFormatDoubleAll TextFormatting
      {
        get { return m_TextFormatting; }
      }

      #endregion


      #region ' Events '

      private void OnValueChanged(object sender, Classes.ValueDoubleEventArgs e)
      {
          if (m_colEventValueChanged != null)
              m_colEventValueChanged(this, e);
      }
      private void OnValueBeforeChange(object sender, Classes.ValueDoubleEventArgs e)
      {
          if (m_colEventValueBeforeChange != null)
              m_colEventValueBeforeChange(this, e);
      }

      /// <summary>
      /// Key filter: accepts digits, signs, separators, exponent letters, unit letters and
      /// clipboard control codes; Enter commits the text and Escape restores it.
      /// </summary>
      protected override void InternalOnKeyPress(KeyPressEventArgs e)
      {
            // Not allowed by default
            Boolean blnIsValid = false;

            // Test for some special typing cases
            Boolean blnDecimal = false;
            // In DateTime style every key is accepted, because dates need letters and separators
            // such as ':' and '/'.
            if ((TextFormatting.Style == Types.TextFormatDoubleStyle.DateTime) || (TextFormatting.Style == Types.TextFormatDoubleStyle.DateTime))
                blnIsValid = true;		// Allow all keys for this style
            if ((e.KeyChar >= '0') && (e.KeyChar <= '9'))
                blnIsValid = true;
            if (e.KeyChar == '.')
                blnIsValid = true;
            if (e.KeyChar == ',')
                blnIsValid = true;
            if (e.KeyChar == '-')
                blnIsValid = true;
            if (e.KeyChar == '+')
                blnIsValid = true;
            // Code 8 is Backspace, which must pass for editing.
            if (e.KeyChar == (char)Keys.Back)
                blnIsValid = true;
            if (e.KeyChar == '\t')
                blnIsValid = true;		// Tab character
            // Special cases
            if (e.KeyChar == 3)
                blnIsValid = true;	// Ctrl-C
            if (e.KeyChar == 22)
                blnIsValid = true;	// Ctrl-V
            if (e.KeyChar == 24)
                blnIsValid = true;	// Ctrl-X
            if (e.KeyChar == 26)
                blnIsValid = true;	// Ctrl-Z
            if (e.KeyChar == 'e')
                blnIsValid = true;
            if (e.KeyChar == 'E')
                blnIsValid = true;
            // Unit letters are matched case-insensitively, so "v" is accepted when the units text
            // is "V".
            if (TextFormatting.UnitsText.IndexOf(e.KeyChar) != -1) 		// special cases
                blnIsValid = true;
            if (TextFormatting.UnitsText.ToUpper().IndexOf(e.KeyChar.ToString().ToUpper()) != -1)		// special cases
                blnIsValid = true;
            // Test for duplicate decimal or thousands sep
            if (this.Text.IndexOf(".") >= 0)
                blnDecimal = true;
            if (this.Text.IndexOf(",") >= 0)
                blnDecimal = true;
            if (IgnoreDuplicateDecimalCharacter && (e.KeyChar == '.'))
                if (blnDecimal)
                    blnIsValid	= false;
            if (IgnoreDuplicateDecimalCharacter && (e.KeyChar == ','))
                if (blnDecimal)
                    blnIsValid	= false;

            // Did they press the Enter Key?
            if (e.KeyChar == '\r') 
            {
                // Force a value update using the user's new text
                Value.BeginUserUpdate();		
                // The update is bracketed by BeginUserUpdate and EndUserUpdate so the change is
                // raised as a user edit.
                UpdateValue();
                Value.EndUserUpdate();
                e.Handled = true;			    // handled
                return;
            }

            // Did they press the Escape Key?
            if (e.KeyChar == (char)Keys.Escape) 
            {
                // Force an update to the text on the control face because they are
                // pressing escape and want to avoid the regular update
                UpdateText();					// update textbox
                e.Handled = true;				// handled
                return;
            }

            // Ignore the key that was pressed here
            e.Handled	= ! blnIsValid;
      }
      
      protected override void UpdateValue()
      {

          System.Text.StringBuilder sbNewValue = new System.Text.StringBuilder();

          // The first match of the units text is removed case-insensitively, so "12.5 KPA" with
          // units "kPa" becomes "12.5 ".
          string strValue = Text.Trim();
          strValue = strValue.ToUpper();
          int intLocationUnit =
              strValue.IndexOf(TextFormatting.UnitsText.Trim().ToUpper());
          if (intLocationUnit != -1)
              strValue = strValue.Remove(intLocationUnit, TextFormatting.UnitsText.Trim().Length);

          // Did they choose a Date Time style?
          if ((TextFormatting.Style == Types.TextFormatDoubleStyle.DateTime) ||
              (TextFormatting.Style == Types.TextFormatDoubleStyle.DateTime))
          {
              // Text that does not parse is ignored, and Value keeps its old value.
              try
              {
                  Value.AsDouble = DateTime.Parse(strValue).ToOADate();
              }
              catch
              {
                  // Not a valid format or not clonvertable to OADate
              }
          }
          else if (strValue.Length != 0)
          {
              // Step through each character and strip out valid double chars
              for (int i = 0; i < strValue.Length; i++)
              {
                  Boolean blnKeep = false;
                  if ((strValue[i] >= '0') && (strValue[i] <= '9'))
                      blnKeep = true;
                  if (strValue[i] == '.')
                      blnKeep = true;
                  if (strValue[i] == ',')
                      blnKeep = true;
                  if (strValue[i] == '-')
                      blnKeep = true;
                  if (strValue[i] == '+')
                      blnKeep = true;
                  // 'e' and 'E' are kept only in exponential style; otherwise "1e3" is reduced to
                  // "13".
                  if ((TextFormatting.Style == Types.TextFormatDoubleStyle.ExponentialNotation) &&
                      strValue[i] == 'e')
                      blnKeep = true;
                  if ((TextFormatting.Style == Types.TextFormatDoubleStyle.ExponentialNotation) &&
                      strValue[i] == 'E')
                      blnKeep = true;
                  if (blnKeep)
                      sbNewValue.Append(strValue[i]);
              }


              // Send the new value to the correct property
              try
              {
                  // The current culture decides which of ',' and '.' is the decimal mark, so "1,5"
                  // can mean 1.5 or 15.
                  Value.AsDouble =
                    Convert.ToDouble(
                        sbNewValue.ToString(),
                        System.Globalization.CultureInfo.CurrentCulture);
              }
              catch
              {
                  // Not a valid format or not clonvertable to Double
              }
          }

          // Update the visual
          // -----------------
          // Convert the value to text for the textbox
          UpdateText();
      }

      protected override void UpdateText()
      {
          // Pass the current value through the formatter to create the new text
          this.Text = TextFormatting.GetText(Value.AsDouble);
          // The number is selected without the units, so retyping replaces only the number; "12.5
          // V" with units " V" selects "12.5".
          SelectionStart = 0;
          if (TextFormatting.UnitsText != null)
              SelectionLength = Text.Length - (TextFormatting.UnitsText).Length;
          else
              SelectionLength = Text.Length;
      }

      #endregion

    }
}
