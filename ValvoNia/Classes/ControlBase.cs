using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValvoNia.Interfaces;

namespace ValvoNia.Classes
{
	/// <summary>
	/// Base of the ValvoNia controls: creates the parts and records their defaults, passes each
	/// property change to PropertyChangedHook and repaints, sizes the control, draws the border
	/// and hands painting, mouse and keys to the control's hooks.
	/// </summary>
	[ToolboxItem(false)]
	public abstract class ControlBase : Control, ISupportInitialize, IControlBase
	{
		/// <summary>
		/// What LicenseManager.Validate returned for this control.
		/// </summary>
		protected License m_License;

		readonly PropertyDefaults m_Defaults;
		readonly BorderControl m_Border;
		bool m_IsMouseDown;
		bool m_IsKeyDown;
		int m_MouseDownY;
		bool m_InAutoSize;
		Size m_AutoSizeSize;
		Size m_FittedSize;
		Timer m_AnimationTimer;

		protected ControlBase()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
				ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw |
				ControlStyles.SupportsTransparentBackColor | ControlStyles.Selectable, true);
			m_Defaults = new PropertyDefaults(this);
			m_Border = new BorderControl();
			m_Defaults.AddSubClass(m_Border, this);
		}

		/// <summary>
		/// Title shown by the control's editor plug-in.
		/// </summary>
		protected virtual string GetPlugInTitle()
		{
			return GetType().Name;
		}

		/// <summary>
		/// Full name of the control's editor plug-in class.
		/// </summary>
		protected virtual string GetPlugInClassName()
		{
			return "";
		}

		#region ' Creation and defaults '

		/// <summary>
		/// Creates the parts, sets and records the defaults and gives the control its default size.
		/// </summary>
		protected void DoCreate()
		{
			m_Defaults.Create(CreateObjects, delegate
			{
				SetDefaults();
				SetComponentDefaults();
			});
			Size = GetDefaultSize();
			DoAutoSize();
		}

		/// <summary>
		/// Creates the control's parts.
		/// </summary>
		protected virtual void CreateObjects()
		{
		}

		/// <summary>
		/// Sets the control's defaults; every value set here is recorded as a default.
		/// </summary>
		protected virtual void SetDefaults()
		{
			Border.Style = Types.BorderStyleControl.None;
			Border.ThicknessDesired = 2;
		}

		/// <summary>
		/// Sets the defaults of the control's collections and other components, after SetDefaults.
		/// </summary>
		protected virtual void SetComponentDefaults()
		{
		}

		/// <summary>
		/// The size a new control gets.
		/// </summary>
		protected virtual Size GetDefaultSize()
		{
			return new Size(100, 100);
		}

		/// <summary>
		/// Registers a part, so its changes reach PropertyChangedHook and repaint the control.
		/// </summary>
		protected void AddSubClass(SubClassBase subClass)
		{
			m_Defaults.AddSubClass(subClass, this);
		}

		/// <summary>
		/// Records the value as the property's default while SetDefaults runs.
		/// </summary>
		protected void PropertyUpdateDefault(string propertyName, object value)
		{
			m_Defaults.UpdateDefault(propertyName, value, m_Defaults.SettingDefaults);
		}

		/// <summary>
		/// True when the property differs from its recorded default.
		/// </summary>
		protected bool PropertyShouldSerialize(string propertyName)
		{
			return m_Defaults.ShouldSerialize(propertyName);
		}

		/// <summary>
		/// Restores the property's recorded default.
		/// </summary>
		protected void PropertyReset(string propertyName)
		{
			m_Defaults.Reset(propertyName);
		}

		/// <summary>
		/// Tells the control that a property of it or of one of its parts changed, and repaints.
		/// </summary>
		protected void DoPropertyChange(object sender, string propertyName)
		{
			PropertyChangedHook(sender, propertyName);
			Invalidate();
		}

		/// <summary>
		/// Called for each property change of the control or its parts.
		/// </summary>
		protected virtual void PropertyChangedHook(object sender, string propertyName)
		{
			if (sender == Border)
				DoAutoSize();
		}

		bool IControlBase.SettingDefaults
		{
			get { return m_Defaults.SettingDefaults; }
		}

		Control IControlBase.Control
		{
			get { return this; }
		}

		void IControlBase.SubClassPropertyChanged(object sender, string propertyName)
		{
			DoPropertyChange(sender, propertyName);
		}

		protected override void OnFontChanged(EventArgs e)
		{
			base.OnFontChanged(e);
			DoPropertyChange(this, "Font");
		}

		protected override void OnForeColorChanged(EventArgs e)
		{
			base.OnForeColorChanged(e);
			DoPropertyChange(this, "ForeColor");
		}

		protected override void OnBackColorChanged(EventArgs e)
		{
			base.OnBackColorChanged(e);
			DoPropertyChange(this, "BackColor");
		}

		#endregion

		#region ' Loading '

		/// <summary>
		/// True while the control is created or loaded (between LoadingBegin and LoadingEnd).
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Loading
		{
			get { return m_Defaults.Loading; }
		}

		/// <summary>
		/// Starts loading: property checks that would throw are skipped until LoadingEnd.
		/// </summary>
		public virtual void LoadingBegin()
		{
			m_Defaults.LoadingStep(true);
		}

		/// <summary>
		/// Ends loading; when the last level ends, Loaded runs.
		/// </summary>
		public virtual void LoadingEnd()
		{
			if (m_Defaults.LoadingStep(false))
				Loaded();
		}

		/// <summary>
		/// Runs once loading has ended: sizes and repaints the control.
		/// </summary>
		protected virtual void Loaded()
		{
			DoAutoSize();
			Invalidate();
		}

		void ISupportInitialize.BeginInit()
		{
			LoadingBegin();
		}

		void ISupportInitialize.EndInit()
		{
			LoadingEnd();
		}

		/// <summary>
		/// Throws an ArgumentException with the message; callers skip it while loading.
		/// </summary>
		protected void ThrowStreamingSafeException(string message)
		{
			throw new ArgumentException(message);
		}

		#endregion

		#region ' Size '

		/// <summary>
		/// The border around the client area.
		/// </summary>
		[Category("ValvoNia"), Description("Border properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public BorderControl Border
		{
			get { return m_Border; }
		}

		bool ShouldSerializeBorder()
		{
			return Border.ShouldSerialize();
		}

		void ResetBorder()
		{
			Border.ResetToDefault();
		}

		/// <summary>
		/// Extra inset, inside the border, that the control keeps free on every side.
		/// </summary>
		protected virtual int SpecialOffset
		{
			get { return 0; }
		}

		/// <summary>
		/// The client area inside the border and the special offset.
		/// </summary>
		protected Rectangle InnerRectangle
		{
			get
			{
				Rectangle r = ClientRectangle;
				int inset = Border.Thickness + SpecialOffset;
				r.Inflate(-inset, -inset);
				return r;
			}
		}

		/// <summary>
		/// The size the control needs for its content, inside the border; a zero width or height
		/// leaves that side as it is, and an empty size leaves the size alone.
		/// </summary>
		protected virtual Size CalculateAutoSize(int innerWidth, int innerHeight)
		{
			return Size.Empty;
		}

		/// <summary>
		/// Fits the control's content to a size it did not choose itself.
		/// </summary>
		protected virtual void ManualSizeFixup(int innerWidth, int innerHeight)
		{
		}

		/// <summary>
		/// With AutoSize on, sizes the control to CalculateAutoSize plus the border; otherwise
		/// fits the content to the present size with ManualSizeFixup.
		/// </summary>
		protected void DoAutoSize()
		{
			if (Loading || m_InAutoSize)
				return;
			m_InAutoSize = true;
			try
			{
				Rectangle inner = InnerRectangle;
				if (AutoSize)
				{
					Size size = CalculateAutoSize(inner.Width, inner.Height);
					if (!size.IsEmpty)
					{
						int inset = 2 * (Border.Thickness + SpecialOffset);
						m_AutoSizeSize = new Size(size.Width > 0 ? size.Width + inset : Width,
							size.Height > 0 ? size.Height + inset : Height);
						Size = m_AutoSizeSize;
					}
				}
				else
					ManualSizeFixup(inner.Width, inner.Height);
			}
			finally
			{
				m_InAutoSize = false;
			}
		}

		/// <summary>
		/// Turns automatic sizing on or off; turning it on sizes the control at once.
		/// </summary>
		[Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DefaultValue(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override bool AutoSize
		{
			get { return base.AutoSize; }
			set
			{
				if (base.AutoSize != value)
				{
					base.AutoSize = value;
					DoAutoSize();
				}
			}
		}

		/// <summary>
		/// Fits the control once it has a handle, which measuring text in ManualSizeFixup needs.
		/// </summary>
		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			DoAutoSize();
		}

		/// <summary>
		/// Fits the content to the new size. With AutoSize on, ManualSizeFixup first fits the
		/// content (such as Odometer's font) to a size that the control neither gave itself nor
		/// fitted already, as a late resize notice may bring either again; the control then
		/// ends at its auto size.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			if (AutoSize && !Loading && !m_InAutoSize && Size != m_AutoSizeSize && Size != m_FittedSize)
			{
				m_FittedSize = Size;
				Rectangle inner = InnerRectangle;
				ManualSizeFixup(inner.Width, inner.Height);
			}
			DoAutoSize();
			Invalidate();
		}

		#endregion

		#region ' Paint '

		/// <summary>
		/// Draws the control's content through DoPaint over the inner rectangle, freeing the brushes
		/// and pens it made, then the border, so a control that fills its whole area does not
		/// cover it.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			PaintArgs p = new PaintArgs(e.Graphics, InnerRectangle, BackColor);
			using (p.Graphics)
				DoPaint(p);
			Border.Draw(e.Graphics, ClientRectangle);
		}

		/// <summary>
		/// Draws the control's content.
		/// </summary>
		protected virtual void DoPaint(PaintArgs p)
		{
		}

		#endregion

		#region ' Mouse and keys '

		/// <summary>
		/// True while the left mouse button is held on the control.
		/// </summary>
		protected bool IsMouseDown
		{
			get { return m_IsMouseDown; }
			set
			{
				if (m_IsMouseDown != value)
				{
					m_IsMouseDown = value;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// True while a key that moves the control is held.
		/// </summary>
		protected bool IsKeyDown
		{
			get { return m_IsKeyDown; }
			set
			{
				if (m_IsKeyDown != value)
				{
					m_IsKeyDown = value;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// True while the mouse button or a key is held.
		/// </summary>
		protected bool IsDown
		{
			get { return IsMouseDown || IsKeyDown; }
		}

		/// <summary>
		/// The Y position of the last left button press.
		/// </summary>
		protected int MouseDownY
		{
			get { return m_MouseDownY; }
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (e.Button == MouseButtons.Left)
			{
				m_MouseDownY = e.Y;
				InternalOnMouseLeft(e);
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			InternalOnMouseMove(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			InternalOnMouseUp(e);
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);
			InternalOnMouseWheel(e);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			InternalOnKeyDown(e);
		}

		protected override void OnKeyUp(KeyEventArgs e)
		{
			base.OnKeyUp(e);
			InternalOnKeyUp(e);
		}

		/// <summary>
		/// Left button pressed on the control.
		/// </summary>
		protected virtual void InternalOnMouseLeft(MouseEventArgs e)
		{
		}

		/// <summary>
		/// Mouse moved over the control.
		/// </summary>
		protected virtual void InternalOnMouseMove(MouseEventArgs e)
		{
		}

		/// <summary>
		/// Mouse button released.
		/// </summary>
		protected virtual void InternalOnMouseUp(MouseEventArgs e)
		{
		}

		/// <summary>
		/// Mouse wheel turned over the focused control.
		/// </summary>
		protected virtual void InternalOnMouseWheel(MouseEventArgs e)
		{
		}

		/// <summary>
		/// Key pressed while the control has the focus.
		/// </summary>
		protected virtual void InternalOnKeyDown(KeyEventArgs e)
		{
		}

		/// <summary>
		/// Key released while the control has the focus.
		/// </summary>
		protected virtual void InternalOnKeyUp(KeyEventArgs e)
		{
		}

		#endregion

		#region ' Animation '

		/// <summary>
		/// Starts a timer that calls AnimationTimerHandler every interval milliseconds.
		/// </summary>
		protected void AnimationTimerCreate(int interval)
		{
			AnimationTimerDestroy();
			m_AnimationTimer = new Timer();
			m_AnimationTimer.Interval = interval;
			m_AnimationTimer.Tick += delegate { AnimationTimerHandler(this); };
			m_AnimationTimer.Start();
		}

		/// <summary>
		/// Stops and frees the animation timer, if any.
		/// </summary>
		protected void AnimationTimerDestroy()
		{
			if (m_AnimationTimer != null)
			{
				m_AnimationTimer.Dispose();
				m_AnimationTimer = null;
			}
		}

		/// <summary>
		/// Called on each tick of the animation timer.
		/// </summary>
		protected virtual void AnimationTimerHandler(object sender)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				AnimationTimerDestroy();
			base.Dispose(disposing);
		}

		#endregion
	}
}
