using System.ComponentModel;
using System;
using System.Drawing;
using ValvoNia.Interfaces;

namespace ValvoNia.Classes
{
	/// <summary>
	/// The labelled face of a switch panel: two or three position labels above the knob, the selected one highlighted.
	/// </summary>
	[Description("")]
	public sealed class SwitchPanelPanel : SubClassBase, ISwitchPanelPanel
	{
		int m_PositionCount;
		string m_PositionText1;
		string m_PositionText2;
		string m_PositionText3;
		double m_MarginTop;
		double m_MarginBottom;
		double m_MarginRow;
		double m_MarginSides;
		double m_MarginCol;
		Font m_FontActive;
		Font m_FontInactive;
		Color m_ForeColorActive;
		Color m_ForeColorInactive;
		bool m_DrawOutline;
		readonly Rectangle[] m_ClickRects = new Rectangle[3];
		int m_ColWidth;
		int m_RowHeight;
		int m_DigitWidth;

		public SwitchPanelPanel()
		{
			DoCreate();
		}

		bool ShouldSerializePositionCount()
		{
			return PropertyShouldSerialize("PositionCount");
		}

		void ResetPositionCount()
		{
			PropertyReset("PositionCount");
		}

		/// <summary>
		/// The number of positions: 2, or 3 for any other value.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public int PositionCount
		{
			get { return m_PositionCount; }
			set
			{
				PropertyUpdateDefault("PositionCount", value);
				if (PositionCount != value)
				{
					m_PositionCount = value;
					DoPropertyChange(this, "PositionCount");
				}
			}
		}

		bool ShouldSerializePositionText1()
		{
			return PropertyShouldSerialize("PositionText1");
		}

		void ResetPositionText1()
		{
			PropertyReset("PositionText1");
		}

		/// <summary>
		/// The label of the first position, at the lower left.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public string PositionText1
		{
			get { return m_PositionText1; }
			set
			{
				PropertyUpdateDefault("PositionText1", value);
				if (PositionText1 != value)
				{
					m_PositionText1 = value;
					DoPropertyChange(this, "PositionText1");
				}
			}
		}

		bool ShouldSerializePositionText2()
		{
			return PropertyShouldSerialize("PositionText2");
		}

		void ResetPositionText2()
		{
			PropertyReset("PositionText2");
		}

		/// <summary>
		/// The label of the second position: at the top middle with three positions, else at the lower right.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public string PositionText2
		{
			get { return m_PositionText2; }
			set
			{
				PropertyUpdateDefault("PositionText2", value);
				if (PositionText2 != value)
				{
					m_PositionText2 = value;
					DoPropertyChange(this, "PositionText2");
				}
			}
		}

		bool ShouldSerializePositionText3()
		{
			return PropertyShouldSerialize("PositionText3");
		}

		void ResetPositionText3()
		{
			PropertyReset("PositionText3");
		}

		/// <summary>
		/// The label of the third position, at the lower right.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public string PositionText3
		{
			get { return m_PositionText3; }
			set
			{
				PropertyUpdateDefault("PositionText3", value);
				if (PositionText3 != value)
				{
					m_PositionText3 = value;
					DoPropertyChange(this, "PositionText3");
				}
			}
		}

		bool ShouldSerializeMarginTop()
		{
			return PropertyShouldSerialize("MarginTop");
		}

		void ResetMarginTop()
		{
			PropertyReset("MarginTop");
		}

		/// <summary>
		/// The space above the labels, in label heights.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public double MarginTop
		{
			get { return m_MarginTop; }
			set
			{
				PropertyUpdateDefault("MarginTop", value);
				if (MarginTop != value)
				{
					m_MarginTop = value;
					DoPropertyChange(this, "MarginTop");
				}
			}
		}

		bool ShouldSerializeMarginBottom()
		{
			return PropertyShouldSerialize("MarginBottom");
		}

		void ResetMarginBottom()
		{
			PropertyReset("MarginBottom");
		}

		/// <summary>
		/// The space below the labels, in label heights.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public double MarginBottom
		{
			get { return m_MarginBottom; }
			set
			{
				PropertyUpdateDefault("MarginBottom", value);
				if (MarginBottom != value)
				{
					m_MarginBottom = value;
					DoPropertyChange(this, "MarginBottom");
				}
			}
		}

		bool ShouldSerializeMarginRow()
		{
			return PropertyShouldSerialize("MarginRow");
		}

		void ResetMarginRow()
		{
			PropertyReset("MarginRow");
		}

		/// <summary>
		/// The space between the two label rows, in label heights.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public double MarginRow
		{
			get { return m_MarginRow; }
			set
			{
				PropertyUpdateDefault("MarginRow", value);
				if (MarginRow != value)
				{
					m_MarginRow = value;
					DoPropertyChange(this, "MarginRow");
				}
			}
		}

		bool ShouldSerializeMarginSides()
		{
			return PropertyShouldSerialize("MarginSides");
		}

		void ResetMarginSides()
		{
			PropertyReset("MarginSides");
		}

		/// <summary>
		/// The space beside the label columns, in widths of a digit.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public double MarginSides
		{
			get { return m_MarginSides; }
			set
			{
				PropertyUpdateDefault("MarginSides", value);
				if (MarginSides != value)
				{
					m_MarginSides = value;
					DoPropertyChange(this, "MarginSides");
				}
			}
		}

		bool ShouldSerializeMarginCol()
		{
			return PropertyShouldSerialize("MarginCol");
		}

		void ResetMarginCol()
		{
			PropertyReset("MarginCol");
		}

		/// <summary>
		/// The least space between the two label columns, in widths of a digit.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public double MarginCol
		{
			get { return m_MarginCol; }
			set
			{
				PropertyUpdateDefault("MarginCol", value);
				if (MarginCol != value)
				{
					m_MarginCol = value;
					DoPropertyChange(this, "MarginCol");
				}
			}
		}

		bool ShouldSerializeFontActive()
		{
			return PropertyShouldSerialize("FontActive");
		}

		void ResetFontActive()
		{
			PropertyReset("FontActive");
		}

		/// <summary>
		/// The font of the selected position's label; null uses the control's Font.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public Font FontActive
		{
			get { return m_FontActive; }
			set
			{
				PropertyUpdateDefault("FontActive", value);
				if (FontActive != value)
				{
					m_FontActive = value;
					DoPropertyChange(this, "FontActive");
				}
			}
		}

		bool ShouldSerializeFontInactive()
		{
			return PropertyShouldSerialize("FontInactive");
		}

		void ResetFontInactive()
		{
			PropertyReset("FontInactive");
		}

		/// <summary>
		/// The font of the other labels; null uses the control's Font.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public Font FontInactive
		{
			get { return m_FontInactive; }
			set
			{
				PropertyUpdateDefault("FontInactive", value);
				if (FontInactive != value)
				{
					m_FontInactive = value;
					DoPropertyChange(this, "FontInactive");
				}
			}
		}

		bool ShouldSerializeForeColorActive()
		{
			return PropertyShouldSerialize("ForeColorActive");
		}

		void ResetForeColorActive()
		{
			PropertyReset("ForeColorActive");
		}

		/// <summary>
		/// The colour of the selected position's label.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public Color ForeColorActive
		{
			get { return m_ForeColorActive; }
			set
			{
				PropertyUpdateDefault("ForeColorActive", value);
				if (ForeColorActive != value)
				{
					m_ForeColorActive = value;
					DoPropertyChange(this, "ForeColorActive");
				}
			}
		}

		bool ShouldSerializeForeColorInactive()
		{
			return PropertyShouldSerialize("ForeColorInactive");
		}

		void ResetForeColorInactive()
		{
			PropertyReset("ForeColorInactive");
		}

		/// <summary>
		/// The colour of the other labels and of the outline.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public Color ForeColorInactive
		{
			get { return m_ForeColorInactive; }
			set
			{
				PropertyUpdateDefault("ForeColorInactive", value);
				if (ForeColorInactive != value)
				{
					m_ForeColorInactive = value;
					DoPropertyChange(this, "ForeColorInactive");
				}
			}
		}

		bool ShouldSerializeDrawOutline()
		{
			return PropertyShouldSerialize("DrawOutline");
		}

		void ResetDrawOutline()
		{
			PropertyReset("DrawOutline");
		}

		/// <summary>
		/// Draws a line around the panel.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public bool DrawOutline
		{
			get { return m_DrawOutline; }
			set
			{
				PropertyUpdateDefault("DrawOutline", value);
				if (DrawOutline != value)
				{
					m_DrawOutline = value;
					DoPropertyChange(this, "DrawOutline");
				}
			}
		}

		/// <summary>
		/// Where the first position's label was last drawn; a click there selects it.
		/// </summary>
		[Browsable(false)]
		public Rectangle PositionClickRect1
		{
			get { return m_ClickRects[0]; }
		}

		/// <summary>
		/// Where the second position's label was last drawn.
		/// </summary>
		[Browsable(false)]
		public Rectangle PositionClickRect2
		{
			get { return m_ClickRects[1]; }
		}

		/// <summary>
		/// Where the third position's label was last drawn; empty with two positions.
		/// </summary>
		[Browsable(false)]
		public Rectangle PositionClickRect3
		{
			get { return m_ClickRects[2]; }
		}

		/// <summary>
		/// The width of a label column: the widest label, as last measured.
		/// </summary>
		[Browsable(false)]
		public int ColWidth
		{
			get { return m_ColWidth; }
		}

		int Count
		{
			get { return PositionCount == 2 ? 2 : 3; }
		}

		Font LabelFont(bool active)
		{
			return ControlFont(active ? FontActive : FontInactive);
		}

		string Text(int index)
		{
			return new string[] { PositionText1, PositionText2, PositionText3 }[index] ?? "";
		}

		/// <summary>
		/// Measures the row height, the digit width and ColWidth in both fonts; returns the size
		/// of the label area: one row for two positions, two for three (the middle one on top).
		/// </summary>
		public Size GetRequiredSize(PaintArgs p)
		{
			m_RowHeight = 0;
			m_ColWidth = 0;
			foreach (bool active in new bool[] { true, false })
			{
				m_RowHeight = Math.Max(m_RowHeight, p.Graphics.MeasureString(LabelFont(active)).Height);
				for (int i = 0; i < Count; i++)
					m_ColWidth = Math.Max(m_ColWidth, p.Graphics.MeasureString(Text(i), LabelFont(active), true).Width);
			}
			m_DigitWidth = p.Graphics.MeasureString("0", LabelFont(false), true).Width;
			int rows = Count - 1;
			return new Size((int)Math.Ceiling((2 * MarginSides + MarginCol) * m_DigitWidth) + 2 * m_ColWidth,
				(int)Math.Ceiling((MarginTop + rows + (rows - 1) * MarginRow + MarginBottom) * m_RowHeight));
		}

		/// <summary>
		/// Fills the panel in BackColor and draws the labels, the one at position in the active
		/// font and colour, recording where each was drawn.
		/// </summary>
		void ISwitchPanelPanel.Draw(PaintArgs p, int position)
		{
			GetRequiredSize(p);
			p.Graphics.FillRectangle(p.Graphics.Brush(BackColor), p.DrawRectangle);
			int side = (int)(MarginSides * m_DigitWidth);
			int top = p.Top + (int)(MarginTop * m_RowHeight);
			int lowerTop = top + (int)((Count - 2) * (1 + MarginRow) * m_RowHeight);
			Rectangle right = new Rectangle(p.Right - side - m_ColWidth, lowerTop, m_ColWidth, m_RowHeight);
			m_ClickRects[0] = new Rectangle(p.Left + side, lowerTop, m_ColWidth, m_RowHeight);
			m_ClickRects[1] = Count == 2 ? right : new Rectangle(p.CenterX - m_ColWidth / 2, top, m_ColWidth, m_RowHeight);
			m_ClickRects[2] = Count == 2 ? Rectangle.Empty : right;
			DrawStringFormat format = DrawStringFormat.GenericTypographic;
			format.Alignment = StringAlignment.Center;
			format.LineAlignment = StringAlignment.Center;
			for (int i = 0; i < Count; i++)
				p.Graphics.DrawString(Text(i), LabelFont(i == position), p.Graphics.Brush(i == position ? ForeColorActive : ForeColorInactive), m_ClickRects[i], format);
			if (DrawOutline)
				p.Graphics.Graphics.DrawRectangle(p.Graphics.Pen(ForeColorInactive), p.PenRectangle);
		}
	}
}
