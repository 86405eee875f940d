/*
 * A free-text edit control that holds a ValueString sub-object and mirrors it in Text. No keys are
 * filtered. Return copies Text into Value through UpdateValue, Escape restores Text from Value
 * through UpdateText, and a property change on Value re-renders the text. Changes raised by the
 * ValueString come back out as this control's ValueBeforeChange and ValueChanged, with the control
 * as sender.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValvoNia.Design;
using ValvoNia.Delegates;
using ValvoNia.Classes;
using ValvoNia.Interfaces;

namespace ValvoNia.Instrumentation.Standard
{
	/// <summary>
	/// Summary description for EditString.
	/// </summary>
    [Designer(typeof(EditStringDesigner))]
    [ToolboxBitmap(typeof(ToolboxBitmaps.Access), "EditString.bmp" )]
    [ToolboxItem(true)]
    [DefaultEvent("ValueChanged")]
    [Description("EditString")]
    [DesignerCategory("code")]
    public class EditString : EditBase
	{
		[Category("ValvoNia")]
		public event ValueStringEventHandler ValueChanged;

		[Category("ValvoNia")]
		public event ValueStringEventHandler ValueBeforeChange;

        protected override string GetPlugInTitle()
        {
            return "Edit String";
        }

        protected override string GetPlugInClassName()
        {
            return "ValvoNia.Design.EditStringEditorPlugIn";
        }


		public EditString()
		{
			// Validate throws when no license can be granted, so construction fails before
			// DoCreate.
			m_License = LicenseManager.Validate( typeof(EditString), this);
			
			DoCreate();
		}

		~EditString()
		{
			Dispose(false);
		}

        //**********************************************************
		// Member Variables
		//**********************************************************
        ValueString m_Value;

		//**********************************************************
		// Create Objects
		//**********************************************************
		protected override void CreateObjects()
		{
			// m_Value is assigned before AddSubClass because the Value getter only returns
			// m_Value.
			m_Value = new ValueString();
            AddSubClass( Value);

			Value.Changing += new ValueStringEventHandler(OnValueBeforeChange);
			Value.Changed  += new ValueStringEventHandler(OnValueChanged);
		}

		//**********************************************************
		// Set Default Values
		//**********************************************************
		protected override void SetDefaults()
		{
			base.SetDefaults();

            // This is set after base.SetDefaults, so the starting text of a new control is this
            // string.
            Value.AsString = "Edit";

			UpdateOnLostFocus = true;
		}

		protected override System.Drawing.Size GetDefaultSize()
		{
			return new System.Drawing.Size( 100, 20);
		}

		protected override void PropertyChangedHook(object sender, string propertyName)
		{
            if (sender == Value) UpdateText();
			base.PropertyChangedHook( sender, propertyName);
		}

		//**********************************************************
		// Value Class Property
		//**********************************************************
		private bool ShouldSerializeValue()
		{
			return Value.ShouldSerialize();
		}

		private void ResetValue()
		{
			Value.ResetToDefault();
		}

		[Category("ValvoNia")]
		[RefreshProperties(RefreshProperties.All)]
		[Description("")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ValueString Value
		{
			get
			{
				return m_Value;
			}
			set
			{
                // The string is copied into the existing ValueString, so the handlers wired in
                // CreateObjects stay attached.
                m_Value.AsString = value.AsString;
			}
		}

		[Category("ValvoNia")]
		[Description("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string ValueDataBind
		{
            get { return Value.AsString; }
            set { Value.AsString = value; }
		}

		private void OnValueChanged(object sender, ValueStringEventArgs e)
		{
			// Handlers receive this control as sender, not the ValueString.
			if ( ValueChanged != null)
			{
				ValueChanged(this, e);
			}
		}
		
		private void OnValueBeforeChange(object sender, ValueStringEventArgs e)
		{
			if ( ValueBeforeChange != null)
			{
				ValueBeforeChange(this, e);
			}
		}

		//**********************************************************
		// KeyPress Event Handler
		//**********************************************************
        protected override void InternalOnKeyPress(KeyPressEventArgs e)
		{
			// Return commits and Escape reverts, and both are swallowed; every other key, control
			// keys included, is left to normal text editing.
			if ( e.KeyChar == (char) Keys.Return)
			{
				UpdateValue();
				e.Handled = true;
			}
			else
			if ( e.KeyChar == (char) Keys.Escape)
			{
				UpdateText();
				e.Handled = true;
			}
			else
			{
                e.Handled = false;
			}
		}

		protected override void UpdateValue()
		{
            // There is no parsing and no empty check here, so an empty Text is stored as it is.
            Value.AsString = this.Text;
			UpdateText();
		}

		protected override void UpdateText()
		{
            // Selecting all after the rewrite lets the next keystroke replace the whole text.
            this.Text = Value.AsString;
			base.SelectAll();
		}
	}
}
