/*
 * Holds the look of a slider's moving pointer and of the track it runs in, and paints both through
 * IPointerSlider. Draw first paints the track chosen by TrackStyle into a working rectangle. It
 * then resets that rectangle to the incoming bounds and paints the pointer chosen by Style, Width
 * by Height in size and centred vertically on posPixels. A private Bevel is reused by the two
 * bevelled track styles, and the registered Indicator supplies the state colour for the indicator
 * styles. RequiredSize reports Width and Height, so the owner can lay out around the pointer.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ValvoNia.Types;
using ValvoNia.Interfaces;

namespace ValvoNia.Classes
{
	/// <summary>
	/// Contains the properties that control the slider's pointer properties
	/// </summary>
	[Description("Contains the properties that control the slider's pointer properties.")]
	public sealed class PointerSlider : SubClassBase, IPointerSlider // 3.0.2.0
	{
		PointerStyleSlider m_Style;	// 3.0.2.0
		int m_Height; // 3.0.2.0
		int m_Width; // 3.0.2.0
		PointerTrackStyle m_TrackStyle; // 3.0.2.0
		Color m_TrackColor;	// 3.0.2.0
		Indicator m_Indicator; // 3.0.2.0
		/// <summary>
		/// Drawing helper owned only by this object; its Style is overwritten on each Draw and it
		/// is never passed to AddSubClass.
		/// </summary>
		Bevel m_Bevel; // 3.0.2.0
		protected override string GetPlugInTitle()
		{
			return"Pointer";
		}

		protected override string GetPlugInClassName() 
		{
			return "ValvoNia.Design.PointerSliderEditorPlugIn";
		}

        // 3.0.2.0
		SizeF IPointerSlider.RequiredSize { get { return RequiredSize; } }
		void IPointerSlider.Draw(PaintArgs p, Rectangle r, int posPixels, bool mouseDown, SideDirection direction)
		{
			Draw(p, r, posPixels, mouseDown, direction);
		}

        public PointerSlider()
		{
            DoCreate();
		}
		protected override void CreateObjects()
		{
			base.CreateObjects ();
			// m_Bevel must exist before SetDefaults runs, because SetDefaults writes its Thickness
			// and Visible.
			m_Bevel = new Bevel();
			m_Indicator = new Indicator();
			// Only the Indicator is registered, and it is reached through its property, so it must
			// be assigned on the line above first.
			AddSubClass(this.Indicator);
		}

		protected override void SetDefaults()
		{
			base.SetDefaults ();
			m_Bevel.Thickness = BevelThickness.Medium;
			m_Bevel.Visible = true;
		}
		/// <summary>
		/// Serialization and reset are handed to the Indicator as a whole instead of being tracked
		/// by name like the other properties.
		/// </summary>
		bool ShouldSerializeIndicator()
		{
			return this.Indicator.ShouldSerialize();
		}
		void ResetIndicator()
		{
			this.Indicator.ResetToDefault();
		}
		/// <summary>
		/// Since this class is hidden in the Property Page, this sub element will make the PointerSlider indicator visible.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Description("")]
		public new Indicator Indicator
		{
			// Read-only; with DesignerSerializationVisibility.Content, the designer writes the
			// Indicator's own properties instead of replacing the object.
			get { return m_Indicator; }
		}
		bool ShouldSerializeStyle()
		{
			return PropertyShouldSerialize("Style");
		}
		void ResetStyle()
		{
			PropertyReset("Style");
		}
		
		/// <summary>
		/// Determines the shape, size and resulting border and colors to the PointerSlider's pointer.
		/// </summary>
		[Category("ValvoNia"), Description(""), RefreshProperties(RefreshProperties.All)]
		public PointerStyleSlider Style // 3.0.2.0
		{
			get
			{
				return m_Style;
			}
			set
			{
				PropertyUpdateDefault("Style", value);
				if(Style != value)
				{
					m_Style = value; 
					DoPropertyChange(this, "Style");
				}
			}
		}
		bool ShouldSerializeColor()
		{
			return PropertyShouldSerialize("Color");
		}

		void ResetColor()
		{
			PropertyReset("Color");
		}
		/// <summary>
		/// Overrides the base class color property. Determines the color of the pointer of the PointerSlider.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public new Color Color // 3.0.2.0
		{
			get { return base.Color; }
			set
			{
				base.Color = value;
			}
		}

		bool ShouldSerializeHeight()
		{
			return PropertyShouldSerialize("Height");
		}

		void ResetHeight()
		{
			PropertyReset("Height");
		}

		/// <summary>
		/// Determines the height, in pixels, of the pointer of the PointerSlider.
		/// </summary>
		[RefreshProperties(RefreshProperties.All), Description("")]
		public int Height // 3.0.2.0
		{
			get
			{
				return m_Height;
			}
			set
			{
				PropertyUpdateDefault("Height", value);
				if(Height	!= value)
				{
					m_Height = value; 
					DoPropertyChange(this, "Height");
				}
			}
		}

		bool ShouldSerializeWidth()
		{
			return PropertyShouldSerialize("Width");
		}

		void ResetWidth()
		{
			PropertyReset("Width");
		}
		/// <summary>
		/// Determines the width, in pixels, of the pointer of the PointerSlider.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public int Width // 3.0.2.0
		{
			get
			{
				return m_Width;
			}
			set
			{
				PropertyUpdateDefault("Width", value);
				if(Width	!= value)
				{
					m_Width = value; 
					DoPropertyChange(this, "Width");
				}
			}
		}

		bool ShouldSerializeTrackStyle()
		{
			return PropertyShouldSerialize("TrackStyle");
		}

		void ResetTrackStyle()
		{
			PropertyReset("TrackStyle");
		}

		/// <summary>
		/// Determines how the pointer looks over an area (the track) associated with the slider.
		/// </summary>
		[Category("ValvoNia"), RefreshProperties(RefreshProperties.All), Description("")]
		public PointerTrackStyle TrackStyle // 3.0.2.0
		{
			get
			{
				return m_TrackStyle;
			}
			set
			{
				PropertyUpdateDefault("TrackStyle", value);
				if(TrackStyle != value)
				{
					m_TrackStyle = value; 
					DoPropertyChange(this, "TrackStyle");
				}
			}
		}

		bool ShouldSerializeTrackColor()
		{
			return PropertyShouldSerialize("TrackColor");
		}

		void ResetTrackColor()
		{
			PropertyReset("TrackColor");
		}
		/// <summary>
		/// The color of the track in which the pointer of the slider moves.
		/// </summary>
		[RefreshProperties(RefreshProperties.All), Description("")]
		public Color TrackColor // 3.0.2.0
		{
			get
			{
				return m_TrackColor;
			}
			set
			{
				PropertyUpdateDefault("TrackColor", value);
				if(TrackColor != value)
				{
					m_TrackColor = value; 
					DoPropertyChange(this, "TrackColor");
				}
			}
		}

        /// <summary>
        /// Built only from Width and Height, so every Style reports the same box.
        /// </summary>
        SizeF RequiredSize { get { return new System.Drawing.SizeF(Width, Height); } }

		void Draw(PaintArgs p, Rectangle r, int posPixels, bool mouseDown, SideDirection direction)
		{
            Color colorPointer;
            
            // Pressing lightens the pointer body by Lighten3, and the Indicator picks its own
            // colour for the same pressed state.
            if (mouseDown)
                colorPointer = iColors.Lighten3(Color);
            else 
                colorPointer = Color; 
				
            Color indicatorColor = Indicator.GetStateColor(mouseDown);

            iRectangle rDraw = new iRectangle(r);

			// Track pass: each TrackStyle branch changes rDraw, and a style matching none of the
			// three paints no track.
			if(TrackStyle == PointerTrackStyle.BrickWork)
			{
                // The bevel track is r moved to start 2 pixels left of the paint centre, keeping
                // r's width and full height.
                rDraw.Left = p.CenterX - 2;
                // The shared bevel's Style is set on every call because the Raised and Sunken
                // branches reuse the same object.
                m_Bevel.Style = BevelStyle.Raised; 
				((IBevel)m_Bevel).Draw(p, rDraw.Rectangle, p.ControlBackColor, Orientation.Vertical); 
			}
			else if(TrackStyle == PointerTrackStyle.FurrowWork)
			{
                rDraw.Left = p.CenterX - 2;
                m_Bevel.Style = BevelStyle.Sunken; 
                ((IBevel)m_Bevel).Draw(p, rDraw.Rectangle, p.ControlBackColor, Orientation.Vertical); 
			}
			else if(TrackStyle == PointerTrackStyle.Solid)
			{
                // Solid insets the track 4 pixels on each side, so r at X 10 and width 20 becomes
                // X 14 and width 12.
                rDraw.Left += 4;
                rDraw.Width -= 8; 
				p.Graphics.FillRectangle(p.Graphics.Brush(TrackColor), rDraw.Rectangle);
                BorderSimple.Draw(p, rDraw.Rectangle, BorderStyleSimple.Raised, p.ControlBackColor); 
			}


            // Undoes the track edits so each pointer style starts from the full bounds, with r's
            // Left as the pointer's left edge.
            rDraw.Rectangle = r;
            
			if(Style == PointerStyleSlider.Bar)
			{
                rDraw.Width = Width;
				// Centres the bar on posPixels: posPixels 100 and Height 11 give 94.5, which is
				// truncated to Top 94, so rows 94 to 104 are covered.
				rDraw.Top = (int) (posPixels - Height / 2F);
                rDraw.Height = Height;
                p.Graphics.FillRectangle(p.Graphics.Brush(colorPointer), rDraw.Rectangle);
                BorderSimple.Draw(p, rDraw.Rectangle, BorderStyleSimple.RaisedInner, p.ControlBackColor);
			}
			
			else if(Style == PointerStyleSlider.BarIndicator)
			{
                rDraw.Width = Width;
				rDraw.Top = (int) (posPixels - Height / 2F);
				rDraw.Height = Height;
				// The indicator colour fills the bar inset by 2 pixels on each side, and the
				// rectangle is grown back so the border frames the full bar.
				rDraw.Inflate(-2, -2);
                p.Graphics.FillRectangle(p.Graphics.Brush(indicatorColor), rDraw.Rectangle);
				rDraw.Inflate(2, 2);
				BorderSimple.Draw(p, rDraw.Rectangle, BorderStyleSimple.RaisedInner, p.ControlBackColor);
			}
			else if(Style == PointerStyleSlider.BarIndicatorLight) // 3.0.2.8
			{
                rDraw.Width = Width;
				rDraw.Top = (int) (posPixels - Height / 2F);
                rDraw.Height = Height;
                p.Graphics.FillRectangle(p.Graphics.Brush(colorPointer), rDraw.Rectangle);
                // Two adjacent lines at CenterY - 1 and CenterY form a 2-pixel stripe, kept 3
                // pixels in from the left and 4 from the right.
                p.Graphics.DrawLine(p.Graphics.Pen(indicatorColor), rDraw.Left + 3, rDraw.CenterY - 1, rDraw.Right - 4, rDraw.CenterY - 1);
                p.Graphics.DrawLine(p.Graphics.Pen(indicatorColor), rDraw.Left + 3, rDraw.CenterY, rDraw.Right - 4, rDraw.CenterY);
                BorderSimple.Draw(p, rDraw.Rectangle, BorderStyleSimple.RaisedInner, p.ControlBackColor);
			}
			else if(Style == PointerStyleSlider.Pointer)
			{
                rDraw.Width = Width;
				// Uses integer division, unlike the bars: posPixels 100 and Height 11 give Top 95,
				// one row lower than a bar of the same height.
				rDraw.Top =  posPixels - Height / 2;
                rDraw.Height = Height;
                Point[] pts;
				
				// The arrow's Direction is the opposite of the side, so a pointer on the Left side
				// uses Direction.Right.
				if(direction == SideDirection.Left)
					pts = Shapes.GetPointerPoints(rDraw.Rectangle, Direction.Right); 
				else
					pts = Shapes.GetPointerPoints(rDraw.Rectangle, Direction.Left);

                // These face colours are set before the edge colours below are looked up with
                // ToFaceColor.
                iColors.FaceColorLight = System.Drawing.SystemColors.ControlLightLight;
                iColors.FaceColorDark = System.Drawing.SystemColors.ControlDarkDark;

                p.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

                p.Graphics.FillPolygon(p.Graphics.Brush(colorPointer), pts); 
                // The edges index pts[0] through pts[4], so GetPointerPoints must return at least
                // five points. Edges 0-1, 3-4 and 4-0 take top-left faces and 1-2 and 2-3 take
                // bottom-right faces, all resolved for p.Rotation.
                p.Graphics.DrawLine(p.Graphics.Pen(iColors.ToFaceColor(FaceReference.TopLeftOuter, p.Rotation, false)), pts[0], pts[1]);
                p.Graphics.DrawLine(p.Graphics.Pen(iColors.ToFaceColor(FaceReference.BottomRightInner, p.Rotation, false)), pts[1], pts[2]);
                p.Graphics.DrawLine(p.Graphics.Pen(iColors.ToFaceColor(FaceReference.BottomRightInner, p.Rotation, false)), pts[2], pts[3]);
				p.Graphics.DrawLine(p.Graphics.Pen(iColors.ToFaceColor(FaceReference.TopLeftInner, p.Rotation, false)), pts[3], pts[4]);
                p.Graphics.DrawLine(p.Graphics.Pen(iColors.ToFaceColor(FaceReference.TopLeftInner, p.Rotation, false)), pts[4], pts[0]);

                // Anti-aliasing is switched off by setting Default, not by restoring the mode the
                // Graphics held before.
                p.Graphics.SmoothingMode = SmoothingMode.Default;
			}
		}
	}
}
