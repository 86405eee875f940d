using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValvoNia.Interfaces;

namespace ValvoNia.Classes
{
	/// <summary>
	/// Base of every part of a control (value, scale, pointer, layout...). A part records the
	/// defaults set while it or its owner runs SetDefaults, and reports each property change to
	/// the control that owns it, which repaints.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public abstract class SubClassBase : ISubClassBase, IControlBase
	{
		readonly PropertyDefaults m_Defaults;
		IControlBase m_Owner;
		Color m_Color;
		Color m_BackColor;

		protected SubClassBase()
		{
			m_Defaults = new PropertyDefaults(this);
		}

		/// <summary>
		/// Title shown by the editor plug-in of this part.
		/// </summary>
		protected virtual string GetPlugInTitle()
		{
			return GetType().Name;
		}

		/// <summary>
		/// Full name of the editor plug-in class of this part.
		/// </summary>
		protected virtual string GetPlugInClassName()
		{
			return "";
		}

		#region ' Creation '

		/// <summary>
		/// Creates the part's own parts, then sets and records its defaults.
		/// </summary>
		protected void DoCreate()
		{
			m_Defaults.Create(CreateObjects, SetDefaults);
		}

		/// <summary>
		/// Creates the parts inside this part.
		/// </summary>
		protected virtual void CreateObjects()
		{
		}

		/// <summary>
		/// Sets the part's defaults; every value set here is recorded as a default.
		/// </summary>
		protected virtual void SetDefaults()
		{
		}

		/// <summary>
		/// Registers a part inside this one; its changes are passed on to this part's control.
		/// </summary>
		protected void AddSubClass(SubClassBase subClass)
		{
			m_Defaults.AddSubClass(subClass, this);
		}

		/// <summary>
		/// Whatever owns this part: a control or another part.
		/// </summary>
		internal IControlBase Owner
		{
			get { return m_Owner; }
			set { m_Owner = value; }
		}

		/// <summary>
		/// The control that owns this part, directly or through other parts.
		/// </summary>
		[Browsable(false)]
		public ControlBase ControlBase
		{
			get { return ((IControlBase)this).Control as ControlBase; }
		}

		bool IControlBase.SettingDefaults
		{
			get { return m_Defaults.SettingDefaults || (m_Owner != null && m_Owner.SettingDefaults); }
		}

		Control IControlBase.Control
		{
			get { return m_Owner == null ? null : m_Owner.Control; }
		}

		void IControlBase.SubClassPropertyChanged(object sender, string propertyName)
		{
			DoPropertyChange(sender, propertyName);
		}

		#endregion

		#region ' Defaults '

		/// <summary>
		/// Records the value as the property's default while this part or its owner sets defaults.
		/// </summary>
		protected void PropertyUpdateDefault(string propertyName, object value)
		{
			m_Defaults.UpdateDefault(propertyName, value, ((IControlBase)this).SettingDefaults);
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
		/// True when any property of this part or of its parts differs from its default.
		/// </summary>
		public bool ShouldSerialize()
		{
			return m_Defaults.ShouldSerializeAll();
		}

		/// <summary>
		/// Restores every property of this part and of its parts to its default.
		/// </summary>
		public void ResetToDefault()
		{
			m_Defaults.ResetAll();
		}

		/// <summary>
		/// Reports a property change to the owner, which passes it on to the control.
		/// </summary>
		protected void DoPropertyChange(object sender, string propertyName)
		{
			if (m_Owner != null)
				m_Owner.SubClassPropertyChanged(sender, propertyName);
		}

		#endregion

		/// <summary>
		/// font, or the owning control's Font when it is null.
		/// </summary>
		protected Font ControlFont(Font font)
		{
			return font ?? (ControlBase != null ? ControlBase.Font : Control.DefaultFont);
		}

		/// <summary>
		/// color, or the owning control's ForeColor when it is empty.
		/// </summary>
		protected Color ControlForeColor(Color color)
		{
			return !color.IsEmpty ? color : ControlBase != null ? ControlBase.ForeColor : SystemColors.ControlText;
		}

		/// <summary>
		/// color, or the owning control's BackColor when it is empty.
		/// </summary>
		Color ControlBackColor(Color color)
		{
			return !color.IsEmpty ? color : ControlBase != null ? ControlBase.BackColor : SystemColors.Control;
		}

		#region ' Properties '

		bool ShouldSerializeColor()
		{
			return PropertyShouldSerialize("Color");
		}

		void ResetColor()
		{
			PropertyReset("Color");
		}

		/// <summary>
		/// The part's main colour; Empty means the control's BackColor.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public Color Color
		{
			get { return ControlBackColor(m_Color); }
			set
			{
				PropertyUpdateDefault("Color", value);
				if (m_Color != value)
				{
					m_Color = value;
					DoPropertyChange(this, "Color");
				}
			}
		}

		bool ShouldSerializeBackColor()
		{
			return PropertyShouldSerialize("BackColor");
		}

		void ResetBackColor()
		{
			PropertyReset("BackColor");
		}

		/// <summary>
		/// The part's background colour; Empty means the control's BackColor.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public Color BackColor
		{
			get { return ControlBackColor(m_BackColor); }
			set
			{
				PropertyUpdateDefault("BackColor", value);
				if (m_BackColor != value)
				{
					m_BackColor = value;
					DoPropertyChange(this, "BackColor");
				}
			}
		}

		#endregion
	}
}
