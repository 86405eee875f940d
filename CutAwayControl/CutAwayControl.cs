/*
 * Draws a progress bar as a fill that rises from the bottom of the control, with an optional
 * gradient band at the fill line, a text label and two kinds of frame. Property setters store a
 * value and trigger a repaint. OnPaint rebuilds a path and region from the current size and paints
 * the background. It then calls ShapeFilling, which works out the empty top area from Position,
 * fills the rest and draws the band, the label and the BorderStyle frame. OnPaint finishes with
 * the coloured border. A designer class hides several inherited properties in the Properties
 * window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CutAwayControl
{
    // Class to draw a custom progress bar control
    [ToolboxBitmap(typeof(ProgressBar))]
    [Description("CutAwayControl.")]
    [Designer(typeof(CutAwayControlDesigner))]
    public class CutAwayControl : Control
    {
        private enum FillRegion
        {
            Top,
            Bottom,
            Left,
            Right,
            EmptyTop,
            EmptyBottom,
            EmptyLeft,
            EmptyRight,
            Total
        }


        private enum RegionDirection
        {
            Horizontal,
            Vertical
        }

        private enum FillingType
        {
            BottomToTop
        }

        private Color _BorderColor;
        /// <summary>
        /// RefreshProperties.All makes the Properties window re-read every property after this one
        /// changes.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [Category("AddvancedProgressBar"), Description("Color that's used for progress bar.")]
        public Color Color
        {
            get { return this._Color; }
            set
            {
                // Refresh repaints at once, unlike Position, which only invalidates and lets the
                // next paint message redraw.
                this._Color = value; this.Refresh();
            }
        }

        private string _Text;
        [Category("AddvancedProgressBar"), Description("Value of the progress bar.")]
        [RefreshProperties(RefreshProperties.All)]
        public string Value
        {
            // The string drawn as the label comes from this property, not from Control.Text, and
            // it is drawn as given, with no percent formatting.
            get { return this._Text; }
            set
            {
                this._Text = value; this.Refresh();
            }
        }

        private System.ComponentModel.Container components = null;

        /// <summary>
        /// The size and back colour set here are later replaced by the constructor's own values.
        /// </summary>
        private void InitializeComponent()
        {
            this.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.Size = new System.Drawing.Size(176, 32);
            this.Resize += new EventHandler(CutAwayControl_Resize);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private Color _Color;
        private bool _ShowSurface;
        private int _SurfaceWidth;
        private Color _ProgressBarBackColor;
        private bool _PercentDisplay;
        private BorderStyle _ProgressBarBorderStyle;
        [RefreshProperties(RefreshProperties.All)]
        [Category("AddvancedProgressBar"), Description("BorderStyle that's used for progress bar.")]
        public BorderStyle ProgressBarBorderStyle
        {
            get { return this._ProgressBarBorderStyle; }
            set { this._ProgressBarBorderStyle = value; this.Refresh(); }
        }
        [RefreshProperties(RefreshProperties.All)]
        [Category("AddvancedProgressBar"), Description("Show Liquid Surface")]
        public bool ShowSurface
        {
            get { return this._ShowSurface; }
            set { this._ShowSurface = value; this.Refresh(); }
        }
        [RefreshProperties(RefreshProperties.All)]
        [Category("AddvancedProgressBar"), Description("Surface Width")]
        public int SurfaceWidth
        {
            get { return this._SurfaceWidth; }
            set { this._SurfaceWidth = value; this.Refresh(); }
        }
        [RefreshProperties(RefreshProperties.All)]
        [Category("AddvancedProgressBar"), Description("Enables / disables the percent display.")]
        public bool PercentDisplay
        {
            get { return this._PercentDisplay; }
            set { this._PercentDisplay = value; this.Refresh(); }
        }
        private bool _BorderDisplay;
        private int _BorderSize;
        private float _Position;

        [RefreshProperties(RefreshProperties.All)]
        [Category("AddvancedProgressBar"), Description("Enables / disables the progress bar border.")]
        public bool BorderDisplay
        {
            get { return this._BorderDisplay; }
            set { this._BorderDisplay = value; this.Refresh(); }
        }
        [RefreshProperties(RefreshProperties.All)]
        [Category("AddvancedProgressBar"), Description("The size of the progress bar border.")]
        public int BorderSize
        {
            get { return this._BorderSize; }
            set { this._BorderSize = value; this.Refresh(); }
        }
        [RefreshProperties(RefreshProperties.All)]
        [Category("AddvancedProgressBar"), Description("The color of the progress bar border.")]
        public Color BorderColor
        {
            get { return this._BorderColor; }
            set { this._BorderColor = value; this.Refresh(); }
        }
        [RefreshProperties(RefreshProperties.All)]
        [Category("AddvancedProgressBar"), Description("The position value of the progress bar.")]
        public float Position
        {
            get { return this._Position; }
            set
            {
                // Values outside 0 to 100 are ignored without an error, so the previous position
                // stays shown.
                if (value > 100) return;
                if (value < 0) return;
                this._Position = value;
                // Invalidate queues a repaint, so many quick position changes can merge into one
                // paint.
                this.Invalidate();
            }
        }

        private GraphicsPath ProgressBarPath = new GraphicsPath();
        private Region ProgressBarRegion;

        public CutAwayControl()
        {
            InitializeComponent();
            // UserPaint with AllPaintingInWmPaint and DoubleBuffer paints through one off-screen
            // buffer to avoid flicker, and ResizeRedraw repaints the whole control on resize.
            this.SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer
                , true);
            
            this.Size = new Size(176, 32);
            this.Resize += new EventHandler(CutAwayControl_Resize);

            this.SetStyle(
            ControlStyles.UserPaint |
            ControlStyles.ResizeRedraw |
            ControlStyles.SupportsTransparentBackColor |
            ControlStyles.AllPaintingInWmPaint |
            ControlStyles.DoubleBuffer
            , true);


            this.Size = new Size(200, 100);
            // A transparent BackColor is accepted only because SupportsTransparentBackColor was
            // set above; setting it before that style would throw.
            this.BackColor = Color.Transparent;
            this._Color = Color.Black;
            this._BorderColor = Color.OrangeRed;
            this._BorderSize = 1;
            this._BorderDisplay = true;
            this._PercentDisplay = true;
            ForeColor = Color.Green;
            this.Font = new Font("Tahoma", 8);
            this._Position = 0;
            this._SurfaceWidth = 10;
            this._ShowSurface = true;
            this._ProgressBarBackColor = Color.FromArgb(0x40, 0x40, 0x40);
            // This first rectangle is only a starting shape, since CreateRegion clears and
            // rebuilds the path on every paint.
            ProgressBarPath.AddRectangle(new Rectangle(0, 0, Width, Height));

        }


        public void DrawProgressBar()
        {
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;

            // The region from the previous paint is disposed before it is replaced, so only one
            // region is held at a time.
            if (ProgressBarRegion != null) ProgressBarRegion.Dispose();
            ProgressBarRegion = CreateRegion();
            // The order matters: background first, then fill, band, label and frame, and the
            // coloured border last so it sits on top.
            DrawBackground(e.Graphics);
            DrawFilling(e.Graphics);

            if (_BorderDisplay)
                DrawBorder(e.Graphics);
        }

        private Region CreateRegion()
        {
            // Resetting the path keeps it to one rectangle matching the current Width and Height;
            // DrawBackground fills this same shared path.
            ProgressBarPath.Reset();
            ProgressBarPath.CloseAllFigures();
            ProgressBarPath.AddRectangle(new Rectangle(0, 0, Width, Height));

            return new Region(ProgressBarPath);
        }

        private void DrawBackground(Graphics G)
        {
            SolidBrush Brush = new SolidBrush(_ProgressBarBackColor);
            G.FillPath(Brush, ProgressBarPath);
            Brush.Dispose();
        }

        private void DrawFilling(Graphics G)
        {
            ShapeFilling(G);

            // A new Region() is unbounded, so after Exclude it covers everything outside the
            // control rectangle; it is filled with a fully transparent brush.
            Region Reg = new Region();
            Reg.Exclude(ProgressBarRegion);
            SolidBrush Brush = new SolidBrush(Color.Transparent);
            G.FillRegion(Brush, Reg);
            Brush.Dispose();
            Reg.Dispose();
        }

        private void DrawBorder(Graphics G)
        {
            // A size of zero draws nothing, because the rectangle would have no inset and the pen
            // no width.
            if (_BorderSize == 0) return;
            using (Pen pen = new Pen(_BorderColor, _BorderSize))
                G.DrawRectangle(pen, 0, 0, Width - _BorderSize, Height - _BorderSize);
        }

        private void ShapeFilling(Graphics G)
        {
            // A clone is used so excluding the empty area does not change the region OnPaint keeps
            // for DrawFilling.
            Region DestReg = ProgressBarRegion.Clone();

            Rectangle EmptyRect = RectangleByRegion();
            int surfaceOffset = 0;
            // At 100 the empty rectangle has zero height, so nothing is excluded and the whole
            // control is filled.
            if (_Position < 100)
            {
                DestReg.Exclude(EmptyRect);
            }
            // At Position 0 the empty rectangle covers the control, the clone becomes empty, and
            // FillShapeRegion returns without drawing.
            FillShapeRegion(G, DestReg, FillRegion.Total, _Color); 
            DestReg.Dispose();

            // A surface of no width is not drawn: a gradient brush needs a rectangle with height.
            if (_ShowSurface && _SurfaceWidth > 0)
            {
                surfaceOffset = 5;
                // The band sits just above the fill line inside the empty area, e.g. Height 100,
                // Position 30 gives an empty height of 70, so a width of 10 covers y 60 to 70.
                Rectangle Rect = new Rectangle(EmptyRect.X, EmptyRect.Height - _SurfaceWidth, EmptyRect.Width, _SurfaceWidth);
                // The band goes from half-brightness at its top to halfway toward white at its
                // bottom, both built from the fill colour.
                LinearGradientBrush Brush = new LinearGradientBrush(Rect, DarkerColor(_Color, 50), LighterColor(_Color, 50), LinearGradientMode.Vertical);
                G.FillRectangle(Brush, Rect);
                Brush.Dispose();
            }
            if (_PercentDisplay)
            {
                // Draw String
                SizeF textSize = G.MeasureString(_Text,Font);
                SolidBrush Brush = new SolidBrush(ForeColor);
                float startX = (Width - textSize.Width) / 2;
                // The label is centred across the width and its top is one font height above the
                // fill line, moved up 5 more pixels when the band is drawn.
                G.DrawString(_Text, Font, Brush, new PointF(startX, EmptyRect.Height - Font.Height - surfaceOffset));
                Brush.Dispose();
            }


            // The frame always covers the full control with the sunken look; BorderStyle.None
            // matches neither branch of the helper and draws nothing.
            DrawBorder(G, new Rectangle(0, 0, Width, Height), _ProgressBarBorderStyle, true);
        }
        Color DarkerColor(Color color, float correctionFactor = 50.0f)
        {
            // Each channel is scaled to the given percent, e.g. red 200 at 50 gives 100; the
            // three-channel FromArgb makes the result fully opaque.
            return Color.FromArgb((int)(color.R / 100.0f * correctionFactor), (int)(color.G / 100.0f * correctionFactor), (int)(color.B / 100.0f * correctionFactor));
        }

        Color LighterColor(Color color, float correctionFactor = 50.0f)
        {
            correctionFactor = correctionFactor / 100.0f;

            // Each channel moves toward 255 by the factor, e.g. red 200 at 50 gives 200 + 55 x 0.5
            // = 227.5, cut to 227.
            return Color.FromArgb((int)(color.R + (255 - color.R) * correctionFactor), (int)(color.G + (255 - color.G) * correctionFactor), (int)(color.B + (255 - color.B) * correctionFactor));
        }

        private void FillShapeRegion(Graphics G, Region DestRegion, FillRegion RegionLocation, Color ColorA)
        {
            RectangleF R = DestRegion.GetBounds(G);

            // An empty region has zero-sized bounds, so filling is skipped when either side of the
            // bounds is zero.
            if (R.Width == 0 || DestRegion.GetBounds(G).Height == 0) return;

            SolidBrush Brush = new SolidBrush(ColorA);
            G.FillRegion(Brush, DestRegion);
            Brush.Dispose();
        }

        private Rectangle RectangleByRegion()
        {
            // One percent of position equals Height/100 pixels; the product is cut to a whole
            // pixel before it is subtracted.
            float MultHeight = ((float)Height / 100);
            // The result is the height of the unfilled top part, e.g. Height 100, Position 30
            // gives 70, leaving the bottom 30 pixels filled.
            int beginning = Height - (int)(_Position * MultHeight);

            return new Rectangle(0, 0, Width, beginning);
        }

        private void DrawBorder(Graphics gr, Rectangle rect, BorderStyle border_style, bool sunken)
        {
            if (border_style == BorderStyle.FixedSingle)
            {
                // DrawRectangle covers width+1 by height+1 pixels, so shrinking by one keeps the
                // right and bottom lines inside the control.
                rect.Width -= 1;
                rect.Height -= 1;
                gr.DrawRectangle(Pens.Black, rect);
            }
            else if (border_style == BorderStyle.Fixed3D)
            {
                Color[] colors;
                // When sunken, the top and left edges get the dark colours and the bottom and
                // right edges the light ones; raised swaps them.
                if (sunken)
                {
                    colors = new Color[]
                    {
                        SystemColors.ControlDark,
                        SystemColors.ControlDarkDark,
                        SystemColors.ControlLightLight,
                        SystemColors.ControlLight
                    };
                }
                else
                {
                    colors = new Color[]
                    {
                        SystemColors.ControlLightLight,
                        SystemColors.ControlLight,
                        SystemColors.ControlDark,
                        SystemColors.ControlDarkDark
                    };
                }

                // Each edge is two pixels wide: the outer line uses the first colour of a pair,
                // and the inner line is inset by one pixel and uses the second.
                using (Pen pen = new Pen(colors[0]))
                {
                    gr.DrawLine(pen, rect.X, rect.Bottom - 1, rect.X, rect.Y);
                    gr.DrawLine(pen, rect.X, rect.Y, rect.Right - 1, rect.Y);
                }
                using (Pen pen = new Pen(colors[1]))
                {
                    gr.DrawLine(pen, rect.X + 1, rect.Bottom - 2, rect.X + 1, rect.Y + 1);
                    gr.DrawLine(pen, rect.X + 1, rect.Y + 1, rect.Right - 2, rect.Y + 1);
                }

                using (Pen pen = new Pen(colors[2]))
                {
                    gr.DrawLine(pen, rect.X, rect.Bottom - 1, rect.Right - 1, rect.Bottom - 1);
                    gr.DrawLine(pen, rect.Right - 1, rect.Bottom - 1, rect.Right - 1, rect.Y);
                }
                using (Pen pen = new Pen(colors[3]))
                {
                    gr.DrawLine(pen, rect.X + 1, rect.Bottom - 2, rect.Right - 2, rect.Bottom - 2);
                    gr.DrawLine(pen, rect.Right - 2, rect.Bottom - 2, rect.Right - 2, rect.Y + 1);
                }


            }
        }
        private void CutAwayControl_Resize(object sender, EventArgs e)
        {
            // Resizing only invalidates, and the next paint rebuilds the path and region at the
            // new size.
            this.DrawProgressBar();
        }
        
    }

    internal class CutAwayControlDesigner : System.Windows.Forms.Design.ControlDesigner
    {
        /// <summary>
        /// These entries are taken out of the designer's property list, so they do not show in the
        /// Properties window. Text is among them, and the label is set through Value instead.
        /// Removing a key that is not in the dictionary leaves it unchanged.
        /// </summary>
        protected override void PostFilterProperties(System.Collections.IDictionary Properties)
        {
            Properties.Remove("AllowDrop");
            Properties.Remove("BackgroundImage");
            Properties.Remove("ContextMenu");
            Properties.Remove("FlatStyle");
            Properties.Remove("Image");
            Properties.Remove("ImageAlign");
            Properties.Remove("ImageIndex");
            Properties.Remove("ImageList");
            Properties.Remove("Text");
            Properties.Remove("TextAlign");
        }
    }
}
