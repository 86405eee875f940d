#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using ToolboxBitmaps;

#endregion

namespace ValvoNia.Instrumentation.Standard
{
	/// <summary>
	/// Component SevenSegmentHexadecimal.
	/// </summary>
	[DefaultEvent("ValueChanged")]
	[DesignerCategory("code")]
	[Designer(typeof(ValvoNia.Design.SevenSegmentHexadecimalDesigner))]
	[ToolboxBitmap(typeof(ToolboxBitmaps.Access), "SevenSegmentHexadecimal.bmp")]
	[Description("SevenSegmentHexadecimal")]
	public class SevenSegmentHexadecimal : ValvoNia.Classes.SevenSegmentBase
	{
		#region Wizard HOOKS

		/// <summary>
        /// Returns a string containing the title of the editor form.
		/// </summary>
		protected override string GetPlugInTitle()
		{
			return "Seven Segment Hexadecimal";
		}

		/// <summary>
		/// Returns a string containing the full name of the plug in class.
		/// </summary>
		protected override string GetPlugInClassName()
		{
			return "ValvoNia.Design.SevenSegmentHexadecimalEditorPlugIn";
		}

		#endregion


		#region Private Members

		private ValvoNia.Classes.ValueLong m_Value;
		private ValvoNia.Types.LeadingStyle m_DigitLeadingStyle;
		private int m_DigitCount;

		#endregion


		#region Construction, Destruction


		/// <summary>
        /// SevenSegmentHexadecimal constructor
		/// </summary>
		public SevenSegmentHexadecimal()
		{
			m_License = LicenseManager.Validate(typeof(SevenSegmentHexadecimal), this);
			DoCreate();
		}


		/// <summary>
        /// SevenSegmentHexadecimal destructor
		/// </summary>
		~SevenSegmentHexadecimal()
		{
			Dispose(false);
		}


		/// <summary>
		/// The <see cref="Control.CreateObjects"/> method creates objects for the instance variables.
		/// </summary>
		protected override void CreateObjects()
		{
			base.CreateObjects();

			// create instances for the instance variables
			m_Value = new ValvoNia.Classes.ValueLong();

			// add instances to the sub class collection
			AddSubClass(Value);

			// Value events are forwarded with this control as the sender.
			Value.Changing += new ValvoNia.Delegates.ValueLongEventHandler(OnValueBeforeChange);
			Value.Changed += new ValvoNia.Delegates.ValueLongEventHandler(OnValueChanged);
		}


		/// <summary>
		/// The <see cref="Control.SetDefaults"/> method initializes objects and variables to default values.
		/// </summary>
		protected override void SetDefaults()
		{
			// call base class
			base.SetDefaults();

			// default values
			DigitCount = 6;
			DigitLeadingStyle = Types.LeadingStyle.SpaceLeading;

			// default outline
			Outline.Thickness = 3;
            Outline.Color = Color.Black;
		}


	    /// <summary>
        /// Returns the default size for the sevensegmenthexadecimal.
	    /// </summary>
	    protected override Size GetDefaultSize()
	    {
	        return new Size(108, 31);
	    }


		/// <summary>
		/// Returns the size that is calculated to completely
		/// fit the sevensegmenthexadecimal, based on the supplied inner width and height of the sevensegmenthexadecimal.
		/// </summary>
		protected override Size CalculateAutoSize(int innerWidth, int innerHeight)
		{
			// determine required digit size
			Size DigitSize = Segment.GetRequiredSize(Types.Segment7Character.Number0);

			// determine required size
			return new Size(
				(DigitSize.Width + DigitSpacing + 1) * DigitCount - DigitSpacing,
				DigitSize.Height + 1);
		}


		/// <summary>
		/// The <b>PropertyChangedHook</b> method is called every time a
		/// property is changed in the sevensegmenthexadecimal class.
		/// </summary>
		/// <param name="sender">
		/// The object that caused the property to change.
		/// Typically <c>this</c>, however bubbling up of sub-class
		/// changes could mean the sender is the sub-class.
		/// </param>
		/// <param name="propertyName">The name of the changed property.</param>
		protected override void PropertyChangedHook(object sender, String propertyName)
		{
			if(sender == this)
			{
				if(propertyName == "DigitSpacing")
				{
					DoAutoSize();
				}
			}

			if(sender == this)
			{
				if(propertyName == "DigitCount")
				{
					DoAutoSize();
				}
			}
			
			if(sender == Segment)
			{
				if(propertyName == "Size")
				{
					DoAutoSize();
				}
			}
			base.PropertyChangedHook(sender, propertyName);
		}

		#endregion


		#region Methods


		#endregion


		#region IEvent Interface

		/// <summary>
		/// Occurs after the value has changed.
		/// </summary>
		[Category("ValvoNia")]
		public event ValvoNia.Delegates.ValueLongEventHandler ValueChanged;

		/// <summary>
		/// Occurs before the value changes.
		/// </summary>
		[Category("ValvoNia")]
		public event ValvoNia.Delegates.ValueLongEventHandler ValueBeforeChange;

		#endregion


		#region IProperty Interface

		#endregion


		#region Properties

		#region Value

		/// <summary>
		/// The <b>ShouldSerializeValue</b> method returns true
		/// if one or more properties have a value different from default.
		/// </summary>
		private bool ShouldSerializeValue()
		{
			return Value.ShouldSerialize();
		}


		/// <summary>
		/// The <b>ResetValue</b> method resets all properties to default.
		/// </summary>
		private void ResetValue()
		{
			Value.ResetToDefault();
		}


		/// <summary>
		/// Used to get and set the Value value.
		/// </summary>
		[Description("")]
		[Category("ValvoNia")]
		[RefreshProperties(RefreshProperties.All)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new ValvoNia.Classes.ValueLong Value
		{
			get { return m_Value; }
			// Copies only the number into the existing instance, so the event handlers attached in
			// CreateObjects stay attached.
			set { m_Value.AsLong = value.AsLong; }
		}

		/// <summary>
		/// Used for data bind property.
		/// </summary>
		[Description("")]
		[Category("ValvoNia")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public long ValueDataBind
		{
			get { return Value.AsLong; }
			set { Value.AsLong = value; }
		}


		#endregion


		#region DigitLeadingStyle

		/// <summary>
		/// The <b>ShouldSerializeDigitLeadingStyle</b> method returns true
		/// if one or more properties have a value different from default.
		/// </summary>
		private bool ShouldSerializeDigitLeadingStyle()
		{
			return PropertyShouldSerialize("DigitLeadingStyle");
		}


		/// <summary>
		/// The <b>ResetDigitLeadingStyle</b> method resets all properties to default.
		/// </summary>
		private void ResetDigitLeadingStyle()
		{
			PropertyReset("DigitLeadingStyle");
		}

		/// <summary>
		/// Used to get and set the DigitLeadingStyle value.
		/// </summary>
		[Description("Specifies the style of the leading digit character. The leading character can be a space or zero.")]
		[Category("ValvoNia")]
		[RefreshProperties(RefreshProperties.All)]
		public Types.LeadingStyle DigitLeadingStyle
		{
			get { return m_DigitLeadingStyle; }
			set
			{
				PropertyUpdateDefault("DigitLeadingStyle", value);
				if(DigitLeadingStyle != value)
				{
					m_DigitLeadingStyle = value;
					DoPropertyChange(this, "DigitLeadingStyle");
				}
			}
		}

		#endregion


		#region DigitCount

		/// <summary>
		/// The <b>ShouldSerializeDigitCount</b> method returns true
		/// if one or more properties have a value different from default.
		/// </summary>
		private bool ShouldSerializeDigitCount()
		{
			return PropertyShouldSerialize("DigitCount");
		}


		/// <summary>
		/// The <b>ResetDigitCount</b> method resets all properties to default.
		/// </summary>
		private void ResetDigitCount()
		{
			PropertyReset("DigitCount");
		}

		/// <summary>
		/// Used to get and set the DigitCount value.
		/// </summary>
		[Description("Specifies the number of digits to display.")]
		[Category("ValvoNia")]
		[RefreshProperties(RefreshProperties.All)]
		public int DigitCount
		{
			get { return m_DigitCount; }
			set
			{
				PropertyUpdateDefault("DigitCount", value);
				// Values below 1 throw outside of loading, but while loading they are quietly
				// raised to 1 so a stored bad value cannot stop the form from loading.
				if(value < 1 && !Loading)
				{
					ThrowStreamingSafeException("DigitCount value must be 1 or greater.");
				}
				// Whenever execution reaches here, the stored count is at least 1.
				if(value < 1) { value = 1; }
				if(DigitCount != value)
				{
					m_DigitCount = value;
					DoPropertyChange(this, "DigitCount");
				}
			}
		}

		#endregion

		#endregion


		#region Event Trapping

		/// <summary>
		/// The <b>ValueChanged</b> method.
		/// </summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">Event arguments.</param>
		private void OnValueChanged(object sender, Classes.ValueLongEventArgs e)
		{
			// raise event
			if(ValueChanged != null)
				ValueChanged(this, e);
		}
		/// <summary>
		/// The <b>ValueBeforeChange</b> method.
		/// </summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">Event arguments.</param>
		private void OnValueBeforeChange(object sender, Classes.ValueLongEventArgs e)
		{
			// raise event
			if(ValueBeforeChange != null)
				ValueBeforeChange(this, e);
		}


		#endregion


		#region Painting

		/// <summary>
		/// The <b>DoPaint</b> method paints the control. 
		/// This method is called when the application's background 
		/// processing thread has some cycles to spare.
		/// </summary>
		/// <param name="p">Paint arguments.</param>
		protected override void DoPaint(Classes.PaintArgs p)
		{
			p.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			Outline.Draw(p, p.DrawRectangle);

			// Overflow is judged on the magnitude in hexadecimal, so the sign takes no digit slot.
			// Negating long.MinValue leaves it as it is, and its 16 digits are its magnitude.
			bool bOverflow = Classes.Convert2.ToString(Value.AsLong < 0 ? -Value.AsLong : Value.AsLong, 16).Length > DigitCount;

			// calculate digit width
			int DigitWidth = (p.Width - DigitSpacing*(DigitCount - 1)) / DigitCount;
			// Centers the digit row; the spacing after the last digit is added back because it
			// takes no room.
			int LeftOffset = (p.Width - DigitCount*(DigitWidth + DigitSpacing) + DigitSpacing) / 2;

			// get characters
			string Digits = Classes.TextFormatInteger.ToString(Value.AsLong, Types.TextFormatIntegerStyle.Hexadecimal,
			                                                   DigitCount, DigitLeadingStyle);

			// init rectangle
			var r = new Classes.iRectangle(p.DrawRectangle);
			r.Left = p.Left +LeftOffset;
			r.Width = DigitWidth;

			// draw each digit
			for(int n = 0; n < DigitCount; n++)
			{
				// draw digits
                if (bOverflow)
				{
					// On overflow every slot shows '<' for negative values or '>' for positive
					// ones instead of a cut-off number.
					if(Value.AsLong < 0)
					{
						Segment.Draw(p, r, Segment.ConvertChar('<'));
					}
					else
					{
						Segment.Draw(p, r, Segment.ConvertChar('>'));
					}
				}
				else
				{
					// Digits is assumed to hold at least DigitCount characters when there is no
					// overflow, padded by the chosen leading style.
					Segment.Draw(p, r, Segment.ConvertChar(Digits[n]));
				}
                r.OffsetX(DigitWidth + DigitSpacing);
			}
		}

		#endregion
	}
}
