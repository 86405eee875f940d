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
	/// Component SevenSegmentClock.
	/// </summary>
	[ToolboxBitmap(typeof(ToolboxBitmaps.Access), "SevenSegmentClock.bmp")]
	[Designer(typeof(ValvoNia.Design.SevenSegmentClockDesigner))]
	[Description("SevenSegmentClock")]
	[DefaultEvent("ValueChanged")]
	[DesignerCategory("code")]
	public class SevenSegmentClock : ValvoNia.Classes.SevenSegmentBase
	{
		#region Wizard HOOKS

		/// <summary>
        /// Returns a string containing the title of the editor form.
		/// </summary>
		protected override string GetPlugInTitle()
		{
            return "Seven Segment Clock";
		}

		/// <summary>
		/// Returns a string containing the full name of the plug in class.
		/// </summary>
		protected override string GetPlugInClassName()
		{
		   	return "ValvoNia.Design.SevenSegmentClockEditorPlugIn";
		}

		#endregion


		#region Private Members

		private ValvoNia.Classes.ValueDateTime m_Value;
		private bool m_AutoUpdate;
		private bool m_ShowHours;
		private bool m_ShowMinutes;
		private bool m_ShowSeconds;
		private bool m_ShowMilliseconds;
		private int m_CharCount;
		private int m_ColonCount;
		private ValvoNia.Types.ClockHourStyle m_HourStyle;
		private int m_DigitWidth;
		private int m_ColonWidth;

		#endregion


		#region Construction, Destruction


		/// <summary>
        /// SevenSegmentClock constructor
		/// </summary>
		public SevenSegmentClock()
		{
			m_License = LicenseManager.Validate(typeof(SevenSegmentClock), this);
			DoCreate();
		}


		/// <summary>
        /// SevenSegmentClock destructor
		/// </summary>
		~SevenSegmentClock()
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
			m_Value = new ValvoNia.Classes.ValueDateTime();

			// add instances to the sub class collection
			AddSubClass(Value);

			// Value events are forwarded with this control as the sender, so subscribers see the
			// control rather than the inner value object.
			Value.Changing += new ValvoNia.Delegates.ValueDateTimeEventHandler(OnValueBeforeChange);
			Value.Changed += new ValvoNia.Delegates.ValueDateTimeEventHandler(OnValueChanged);
		}


		/// <summary>
		/// The <see cref="Control.SetDefaults"/> method initializes objects and variables to default values.
		/// </summary>
		protected override void SetDefaults()
		{
			// call base class
			base.SetDefaults();

			// default values
			AutoUpdate = false;
			ShowHours = true;
			ShowMinutes = true;
			ShowSeconds = true;
			ShowMilliseconds = false;
			HourStyle = ValvoNia.Types.ClockHourStyle.Twelve;

			// default outline
			Outline.Thickness = 3;
            Outline.Color = Color.Black;
		}


	    /// <summary>
        /// Returns the default size for the sevensegmentclock.
	    /// </summary>
	    protected override Size GetDefaultSize()
	    {
	        return new Size(126, 31);
	    }


		/// <summary>
		/// Returns the size that is calculated to completely
		/// fit the sevensegmentclock, based on the supplied inner width and height of the sevensegmentclock.
		/// </summary>
		protected override Size CalculateAutoSize(int innerWidth, int innerHeight)
		{
			// The counts must be current before the width formula uses them, because a Show flag
			// may have just changed.
			UpdateCharacterCounts();

			// determine the minimum digit size
			Size DigitSize = Segment.GetRequiredSize(Types.Segment7Character.Number0);

			// determine minimum colon size
            int ColonWidth = Segment.GetRequiredSize(Types.Segment7Character.Colon).Width;

			// determine required size
			return new Size(
				(DigitSize.Width + DigitSpacing + 1) * m_CharCount + (ColonWidth + DigitSpacing + 1) * m_ColonCount - DigitSpacing,
		        DigitSize.Height + 1);
		}


		/// <summary>
		/// The <b>PropertyChangedHook</b> method is called every time a
		/// property is changed in the sevensegmentclock class.
		/// </summary>
		/// <param name="sender">
		/// The object that caused the property to change.
		/// Typically <c>this</c>, however bubbling up of sub-class
		/// changes could mean the sender is the sub-class.
		/// </param>
		/// <param name="propertyName">The name of the changed property.</param>
		protected override void PropertyChangedHook(object sender, String propertyName)
		{
			// Spacing, the Show flags and the segment size all change the required size, so each
			// one triggers a new auto-size.
			if(sender == this)
			{
				if(propertyName == "DigitSpacing")
				{
					DoAutoSize();
				}
			}

			if(sender == this)
			{
				if(propertyName == "ShowHours")
				{
					DoAutoSize();
				}
			}
			
			if(sender == this)
			{
				if(propertyName == "ShowMinutes")
				{
					DoAutoSize();
				}
			}
			
			if(sender == this)
			{
				if(propertyName == "ShowSeconds")
				{
					DoAutoSize();
				}
			}
			
			if(sender == this)
			{
				if(propertyName == "ShowMilliseconds")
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
		public event ValvoNia.Delegates.ValueDateTimeEventHandler ValueChanged;

		/// <summary>
		/// Occurs before the value changes.
		/// </summary>
		[Category("ValvoNia")]
		public event ValvoNia.Delegates.ValueDateTimeEventHandler ValueBeforeChange;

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
		public new ValvoNia.Classes.ValueDateTime Value
		{
			get { return m_Value; }
			// Copies only the date and time into the existing instance, so the Changing and
			// Changed handlers attached in CreateObjects stay attached.
			set { m_Value.AsDateTime = value.AsDateTime; }
		}

		/// <summary>
		/// Used for data bind property.
		/// </summary>
		[Description("")]
		[Category("ValvoNia")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DateTime ValueDataBind
		{
			get { return Value.AsDateTime; }
			set { Value.AsDateTime = value; }
		}


		#endregion


		#region ShowHours

		/// <summary>
		/// The <b>ShouldSerializeShowHours</b> method returns true
		/// if one or more properties have a value different from default.
		/// </summary>
		private bool ShouldSerializeShowHours()
		{
			return PropertyShouldSerialize("ShowHours");
		}


		/// <summary>
		/// The <b>ResetShowHours</b> method resets all properties to default.
		/// </summary>
		private void ResetShowHours()
		{
			PropertyReset("ShowHours");
		}

		/// <summary>
		/// Used to get and set the ShowHours value.
		/// </summary>
		[Description("Specifies if the hours will be shown.")]
		[Category("ValvoNia")]
		[RefreshProperties(RefreshProperties.All)]
		public bool ShowHours
		{
			get { return m_ShowHours; }
			set
			{
				PropertyUpdateDefault("ShowHours", value);
				if(ShowHours != value)
				{
					m_ShowHours = value;
					DoPropertyChange(this, "ShowHours");
				}
			}
		}

		#endregion


		#region ShowMinutes

		/// <summary>
		/// The <b>ShouldSerializeShowMinutes</b> method returns true
		/// if one or more properties have a value different from default.
		/// </summary>
		private bool ShouldSerializeShowMinutes()
		{
			return PropertyShouldSerialize("ShowMinutes");
		}


		/// <summary>
		/// The <b>ResetShowMinutes</b> method resets all properties to default.
		/// </summary>
		private void ResetShowMinutes()
		{
			PropertyReset("ShowMinutes");
		}

		/// <summary>
		/// Used to get and set the ShowMinutes value.
		/// </summary>
		[Description("Specifies if the minutes will be shown.")]
		[Category("ValvoNia")]
		[RefreshProperties(RefreshProperties.All)]
		public bool ShowMinutes
		{
			get { return m_ShowMinutes; }
			set
			{
				PropertyUpdateDefault("ShowMinutes", value);
				if(ShowMinutes != value)
				{
					m_ShowMinutes = value;
					DoPropertyChange(this, "ShowMinutes");
				}
			}
		}

		#endregion


		#region ShowSeconds

		/// <summary>
		/// The <b>ShouldSerializeShowSeconds</b> method returns true
		/// if one or more properties have a value different from default.
		/// </summary>
		private bool ShouldSerializeShowSeconds()
		{
			return PropertyShouldSerialize("ShowSeconds");
		}


		/// <summary>
		/// The <b>ResetShowSeconds</b> method resets all properties to default.
		/// </summary>
		private void ResetShowSeconds()
		{
			PropertyReset("ShowSeconds");
		}

		/// <summary>
		/// Used to get and set the ShowSeconds value.
		/// </summary>
		[Description("Specifies if the seconds will be shown.")]
		[Category("ValvoNia")]
		[RefreshProperties(RefreshProperties.All)]
		public bool ShowSeconds
		{
			get { return m_ShowSeconds; }
			set
			{
				PropertyUpdateDefault("ShowSeconds", value);
				if(ShowSeconds != value)
				{
					m_ShowSeconds = value;
					DoPropertyChange(this, "ShowSeconds");
				}
			}
		}

		#endregion


		#region ShowMilliseconds

		/// <summary>
		/// The <b>ShouldSerializeShowMilliseconds</b> method returns true
		/// if one or more properties have a value different from default.
		/// </summary>
		private bool ShouldSerializeShowMilliseconds()
		{
			return PropertyShouldSerialize("ShowMilliseconds");
		}


		/// <summary>
		/// The <b>ResetShowMilliseconds</b> method resets all properties to default.
		/// </summary>
		private void ResetShowMilliseconds()
		{
			PropertyReset("ShowMilliseconds");
		}

		/// <summary>
		/// Used to get and set the ShowMilliseconds value.
		/// </summary>
		[Description("Specifies if the milliseconds will be shown.")]
		[Category("ValvoNia")]
		[RefreshProperties(RefreshProperties.All)]
		public bool ShowMilliseconds
		{
			get { return m_ShowMilliseconds; }
			set
			{
				PropertyUpdateDefault("ShowMilliseconds", value);
				if(ShowMilliseconds != value)
				{
					m_ShowMilliseconds = value;
					DoPropertyChange(this, "ShowMilliseconds");
				}
			}
		}

		#endregion


		#region HourStyle

		/// <summary>
		/// The <b>ShouldSerializeHourStyle</b> method returns true
		/// if one or more properties have a value different from default.
		/// </summary>
		private bool ShouldSerializeHourStyle()
		{
			return PropertyShouldSerialize("HourStyle");
		}


		/// <summary>
		/// The <b>ResetHourStyle</b> method resets all properties to default.
		/// </summary>
		private void ResetHourStyle()
		{
			PropertyReset("HourStyle");
		}

		/// <summary>
		/// Used to get and set the HourStyle value.
		/// </summary>
		[Description("Specifies the clock hour style.")]
		[Category("ValvoNia")]
		[RefreshProperties(RefreshProperties.All)]
		public Types.ClockHourStyle HourStyle
		{
			get { return m_HourStyle; }
			set
			{
				PropertyUpdateDefault("HourStyle", value);
				if(HourStyle != value)
				{
					m_HourStyle = value;
					DoPropertyChange(this, "HourStyle");
				}
			}
		}

		#endregion


		#region Logic

		#region AutoUpdate

		/// <summary>
		/// The <b>ShouldSerializeAutoUpdate</b> method returns true
		/// if one or more properties have a value different from default.
		/// </summary>
		private bool ShouldSerializeAutoUpdate()
		{
			return PropertyShouldSerialize("AutoUpdate");
		}


		/// <summary>
		/// The <b>ResetAutoUpdate</b> method resets all properties to default.
		/// </summary>
		private void ResetAutoUpdate()
		{
			PropertyReset("AutoUpdate");
		}

		/// <summary>
		/// Used to get and set the AutoUpdate value.
		/// </summary>
		[Description("")]
		[Category("ValvoNia")]
		[RefreshProperties(RefreshProperties.All)]
		public bool AutoUpdate
		{
			get { return m_AutoUpdate; }
			set
			{
				PropertyUpdateDefault("AutoUpdate", value);
				if(AutoUpdate != value)
				{
					m_AutoUpdate = value;
					DoPropertyChange(this, "AutoUpdate");

					if(m_AutoUpdate)
					{
						// While AutoUpdate is on, the timer copies the system time into Value
						// every 500 ms, twice a second, so the seconds display never lags by a
						// full second.
						AnimationTimerCreate(500);
					}
					else
					{
						AnimationTimerDestroy();
					}
				}
			}
		}

		#endregion


		/// <summary>
		/// Updates the cached character counts.
		/// </summary>
		private void UpdateCharacterCounts()
		{
			// These counts are recomputed from the Show flags on every call, so they must be
			// refreshed before any size or layout arithmetic uses them.
			m_CharCount = 0;
			int BlockCount = 0;


			if(ShowHours)
			{
				m_CharCount += 2;
				BlockCount++;
			}

			if(ShowMinutes)
			{
				m_CharCount += 2;
				BlockCount++;
			}

			if(ShowSeconds)
			{
				m_CharCount += 2;
				BlockCount++;
			}

			if(ShowMilliseconds)
			{
				// Milliseconds are always drawn as three digits, matching the three-digit block
				// requested in DoPaint.
				m_CharCount += 3;
			}

			// One colon separates each pair of adjacent blocks among hours, minutes and seconds,
			// so the colon count is one less than the number of those blocks shown. Milliseconds
			// add no colon because they are preceded by a period instead.
			m_ColonCount = BlockCount - 1;

			// verify
			if(m_ColonCount < 0)
			{
				// With hours, minutes and seconds all hidden the count above would be -1, so it is
				// clamped to zero to keep the width sums from going negative.
				m_ColonCount = 0;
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
		private void OnValueChanged(object sender, Classes.ValueDateTimeEventArgs e)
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
		private void OnValueBeforeChange(object sender, Classes.ValueDateTimeEventArgs e)
		{
			// raise event
			if(ValueBeforeChange != null)
				ValueBeforeChange(this, e);
		}


		/// <summary>
		/// The <b>AnimationTimerHandler</b> method.
		/// </summary>
		/// <param name="sender">Sender of the event.</param>
		protected override void AnimationTimerHandler(object sender)
		{
			// Setting AsDateTime goes through Value, so each tick raises ValueBeforeChange and
			// ValueChanged like any other change.
			Value.AsDateTime = DateTime.Now;
		}


		#endregion


		#region Painting

		/// <summary>
		/// The <b>DrawBlock</b> method.
		/// </summary>
		private void DrawBlock(Classes.PaintArgs p, Classes.iRectangle r, ref bool NeedsColon, int BlockValue, int Length, bool NeedsPeriod)
		{
			if (NeedsPeriod)
			{
				const Types.Segment7Character PeriodChar = Types.Segment7Character.Period;
				r.Width = m_ColonWidth;
				// The period sits centered in the spacing gap just before the millisecond digits,
				// so the rectangle is moved left by half the gap and half its own width, then
				// moved back so the digits start where they would without it.
				r.Left = r.Left - DigitSpacing / 2 - r.Width / 2;
				Segment.Draw(p, r, PeriodChar);
				r.Left = r.Left + DigitSpacing / 2 + r.Width / 2;
			}
			else if (NeedsColon)
			{
				const Types.Segment7Character ColonChar = Types.Segment7Character.Colon;
				r.Width = m_ColonWidth;
				Segment.Draw(p, r, ColonChar);
                // A colon advances the cursor, while a period does not, because the period
                // overlaps the gap rather than taking its own slot.
                r.OffsetX(m_ColonWidth + DigitSpacing);
			}

			string Digits = Classes.Convert2.ToString(BlockValue);

			// build string
			while (Digits.Length < Length)
			{
				// Values shorter than the block length are padded with leading zeros, so 7 minutes
				// draws as 07. A value longer than the block is cut to its first Length characters
				// by the loop below.
				Digits = '0' + Digits;
			}

			for (int n = 0; n < Length; n++)
			{
			    Types.Segment7Character c = Segment.ConvertChar(Digits[n]);

			    r.Width = m_DigitWidth;
				Segment.Draw(p, r, c);
                // Moves r to the next digit slot; the ref-passed flag carries state between
                // blocks, and the rectangle is reused for each character.
                r.OffsetX(m_DigitWidth + DigitSpacing);
			}

			// Every block after the first is preceded by a colon, or by a period when it is the
			// millisecond block.
			NeedsColon = true;
		}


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

			bool NeedsColon = false;

			// validate config
			UpdateCharacterCounts();
			// With no block shown there is nothing to draw, and continuing would divide by zero in
			// the digit width calculation.
			if(m_CharCount + m_ColonCount == 0)
			{
				return;
			}

			int HourVal;
			if(HourStyle == Types.ClockHourStyle.Twelve)
			{
				// In twelve-hour style, hours 13 to 23 become 1 to 11, midnight shows as 12 and
				// noon stays 12. No AM or PM marker is drawn.
				if(Value.AsDateTime.Hour > 12)
				{
					HourVal = Value.AsDateTime.Hour - 12;
				}
				else
				{
					if(Value.AsDateTime.Hour == 0)
					{
						HourVal = 12;
					}
					else
					{
						HourVal = Value.AsDateTime.Hour;
					}
				}
			}
			else
			{
                HourVal = Value.AsDateTime.Hour;
			}
		    int widthInFifths = (5 * p.Width);
			// A colon is laid out as one fifth of a digit, so width is shared in fifths: each
			// digit takes 5 parts and each colon 1. For 126 pixels, 6 digits, 2 colons and a
			// spacing of 2: (630 - 5*2*7) / 32 = 17, giving colons of 3 pixels.
			m_DigitWidth = (widthInFifths - 5 * DigitSpacing * (m_CharCount + m_ColonCount - 1)) / (5 * m_CharCount + m_ColonCount);
			m_ColonWidth = m_DigitWidth / 5;
			// Centers the row by splitting the unused width evenly on both sides; the trailing
			// spacing after the last character is added back because it takes no room.
			int LeftOffset = (p.Width -
			                  m_CharCount * (m_DigitWidth + DigitSpacing) - m_ColonCount * (m_ColonWidth + DigitSpacing) +
			                  DigitSpacing) / 2;

			// init rectangle
			var r = new Classes.iRectangle(p.DrawRectangle);
			r.Left = p.Left + LeftOffset;

			if(ShowHours)
			{
				DrawBlock(p, r, ref NeedsColon, HourVal, 2, false);
			}

			if(ShowMinutes)
			{
				DrawBlock(p, r, ref NeedsColon, Value.AsDateTime.Minute, 2, false);
			}

			if(ShowSeconds)
			{
				DrawBlock(p, r, ref NeedsColon, Value.AsDateTime.Second, 2, false);
			}

			if(ShowMilliseconds)
			{
				DrawBlock(p, r, ref NeedsColon, Value.AsDateTime.Millisecond, 3, true);
			}
		}

		#endregion


	}
}
