/*
 * A numeric edit control that holds a ValueLong and a TextFormatInteger as sub-objects and shows
 * the number as text in the radix chosen by TextFormatting.Style. InternalOnKeyPress filters
 * keystrokes by radix. Return or UpdateValue parses Text through TextFormatting into Value, and
 * Escape or UpdateText writes the formatted value back. Changes raised by the ValueLong come back
 * out as this control's ValueBeforeChange and ValueChanged, and a property change on either
 * sub-object re-renders the text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValvoNia.Design;
using ValvoNia.Delegates;
using ValvoNia.Classes;
using ValvoNia.Interfaces;
using ValvoNia.Types;

namespace ValvoNia.Instrumentation.Standard
{
	/// <summary>
	/// Summary description for EditInteger.
	/// </summary>
	[DesignerCategory("code")]
    [ToolboxBitmap(typeof(ToolboxBitmaps.Access), "EditInteger.bmp" )]
	[ToolboxItem(true)]
	[Description("Edit Integer")]
    [Designer(typeof(EditIntegerDesigner))]
    [DefaultEvent("ValueChanged")]
    public class EditInteger : EditBase
	{
		[Category("ValvoNia")]
		public event ValueLongEventHandler ValueChanged;

		[Category("ValvoNia")]
		public event ValueLongEventHandler ValueBeforeChange;

        protected override string GetPlugInTitle() 
        {
            return "Edit Integer";
        }

        protected override string GetPlugInClassName()
        {
            return "ValvoNia.Design.EditIntegerEditorPlugIn";
        }

		public EditInteger()
		{
			// LicenseManager.Validate throws when no license can be granted, so an unlicensed
			// control fails here before DoCreate runs.
			m_License = LicenseManager.Validate( typeof(EditInteger), this);
			
			DoCreate();
        }

		~EditInteger()
		{
			Dispose(false);
		}

        //**********************************************************
		// Member Variables
		//**********************************************************
        ValueLong m_Value;

		TextFormatInteger m_TextFormatting;

		//**********************************************************
		// Create Objects
		//**********************************************************
		protected override void CreateObjects()
		{
			// m_Value is assigned before AddSubClass because the Value getter only returns
			// m_Value, so AddSubClass would otherwise get null.
			m_Value = new ValueLong();
            AddSubClass( Value);

            m_TextFormatting = new TextFormatInteger();
			AddSubClass( TextFormatting);

			// Forwarding the sub-object's events lets OnValueBeforeChange and OnValueChanged
			// re-raise them with this control as sender.
			Value.Changing += new ValueLongEventHandler(OnValueBeforeChange);
			Value.Changed  += new ValueLongEventHandler(OnValueChanged);
		}

		//**********************************************************
		// Set Default Values
		//**********************************************************
		protected override void SetDefaults()
		{
			// Base defaults run first, so the radix, length and UpdateOnLostFocus set below take
			// precedence.
			base.SetDefaults();

            TextFormatting.Style = TextFormatIntegerStyle.Decimal;
            TextFormatting.FixedLength = 0;

			UpdateOnLostFocus = true;
		}

		protected override System.Drawing.Size GetDefaultSize()
		{
			return new System.Drawing.Size( 100, 20);
		}

		protected override void PropertyChangedHook( object sender, string propertyName)
		{
			// A change on either sub-object re-renders Text from the current value; for example,
			// switching Style from Decimal to Hexadecimal redraws the same number in hex.
			if ( sender == Value) UpdateText();
			if ( sender == TextFormatting) UpdateText();
			base.PropertyChangedHook( sender, propertyName);
		}

		//**********************************************************
		// Value Class Property
		//**********************************************************
		private bool ShouldSerializeValue()
		{
			// The designer finds this method and ResetValue by their names; the ValueLong decides
			// whether its state differs from its default.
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
        public ValueLong Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				// Only AsLong is copied into the existing object, so the sub-class registration
				// and the handlers wired in CreateObjects stay attached.
				m_Value.AsLong = value.AsLong;
			}
		}

		/// <summary>
		/// A plain long view of Value for data binding. It is hidden from designer serialization so
		/// the number is stored only through Value's content.
		/// </summary>
		[Category("ValvoNia")]
		[Description("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public long ValueDataBind
		{
			get { return Value.AsLong; }
			set { Value.AsLong = value; }
		}


		//**********************************************************
		// TextFormat Class Property
		//**********************************************************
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
        public TextFormatInteger TextFormatting
		{
			get
			{
				return m_TextFormatting;
			}
		}

		private void OnValueChanged(object sender, ValueLongEventArgs e)
		{
			// Handlers receive the control as sender rather than the ValueLong, and the event is
			// skipped when nobody subscribed.
			if ( ValueChanged != null)
			{
				ValueChanged(this, e);
			}
		}
		
		private void OnValueBeforeChange(object sender, ValueLongEventArgs e)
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
			// Control keys are always passed and digits are then allowed by radix; any other key
			// is swallowed by setting Handled.
			Boolean bAllowed = false;

			if ( e.KeyChar == (char) Keys.Back) bAllowed = true; // ASCII x08
			if ( e.KeyChar == (char) Keys.Tab) bAllowed = true;  // ASCII 9
			if ( e.KeyChar == (char) Keys.Cancel) bAllowed = true;  // ASCII 3 (Ctrl-c)
			if ( e.KeyChar == (char) 22) bAllowed = true; // ASCII 22 (Ctrl-v)
			if ( e.KeyChar == (char) 24) bAllowed = true; // ASCII 24 (Ctrl-x)
			if ( e.KeyChar == (char) 26) bAllowed = true; // ASCII 26 (Ctrl-z)

			if ( TextFormatting.Style == TextFormatIntegerStyle.Decimal)
			{
				if ( e.KeyChar >= (char) Keys.D0
					&& e.KeyChar <= (char) Keys.D9) bAllowed = true;
				// The minus sign is accepted only in Decimal style and at any caret position,
				// since position is not checked here.
				if ( e.KeyChar == '-') bAllowed = true;
			}
            else if (TextFormatting.Style == TextFormatIntegerStyle.Binary)
            {
                if (e.KeyChar >= (char)Keys.D0
                    && e.KeyChar <= (char)Keys.D1) bAllowed = true;
            }
            else if (TextFormatting.Style == TextFormatIntegerStyle.Octal)
            {
                // For example, in Octal the key '8' lies above Keys.D7, so bAllowed stays false,
                // Handled becomes true and the key is dropped.
                if (e.KeyChar >= (char)Keys.D0
                    && e.KeyChar <= (char)Keys.D7) bAllowed = true;
            }
            else if (TextFormatting.Style == TextFormatIntegerStyle.Hexadecimal)
            {
                if (e.KeyChar >= (char)Keys.D0
                    && e.KeyChar <= (char)Keys.D9) bAllowed = true;
                if (e.KeyChar >= (char)Keys.A
                    && e.KeyChar <= (char)Keys.F) bAllowed = true;
                // Adding 32 shifts the codes of 'A' to 'F' to the lowercase 'a' to 'f', so hex
                // digits are accepted in either case.
                if (e.KeyChar >= (char)Keys.A + 32
                    && e.KeyChar <= (char)Keys.F + 32) bAllowed = true;
            }

			// Return commits and Escape reverts, and both are marked handled so the key itself is
			// not inserted into the text.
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
                e.Handled = !bAllowed ;
			}
		}
		protected override void UpdateValue()
		{
			try
			{
                // When Text is empty, parsing is skipped, so Value keeps its old number and
                // UpdateText below writes that number back.
                if (this.Text.Length != 0) 
                {
                    Value.AsLong = TextFormatting.GetValue(this.Text);
                }
            }
			catch
			{
				// do any nothing error handler
			}
			// This runs even after a failed parse, so text that GetValue rejects is replaced by
			// the last stored value.
			UpdateText();
        }

		protected override void UpdateText()
		{
			// Selecting all after the rewrite lets the next typed digit replace the whole number.
			this.Text = TextFormatting.GetText( Value.AsLong);
			base.SelectAll();
		}
	}
}
