using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValvoNia.Interfaces;

namespace ValvoNia.Classes
{
	/// <summary>
	/// Base of the ValvoNia edit boxes: a text box with the controls' part and default plumbing.
	/// Key presses go to InternalOnKeyPress; UpdateText shows the value, UpdateValue reads the
	/// typed text back, and with UpdateOnLostFocus leaving the box commits the text.
	/// </summary>
	[ToolboxItem(false)]
	public abstract class EditBase : TextBox, IControlBase
	{
		/// <summary>
		/// What LicenseManager.Validate returned for this control.
		/// </summary>
		protected License m_License;

		readonly PropertyDefaults m_Defaults;
		bool m_UpdateOnLostFocus;
		ValueBase m_Value;

		protected EditBase()
		{
			m_Defaults = new PropertyDefaults(this);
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
		/// Creates the parts, sets and records the defaults, gives the box its default size and
		/// shows the value.
		/// </summary>
		protected void DoCreate()
		{
			m_Defaults.Create(CreateObjects, SetDefaults);
			Size = GetDefaultSize();
			UpdateText();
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
		}

		/// <summary>
		/// The size a new control gets.
		/// </summary>
		protected virtual Size GetDefaultSize()
		{
			return new Size(100, 20);
		}

		/// <summary>
		/// Registers a part, so its changes reach PropertyChangedHook; the value part is the one that
		/// leaving the box commits to.
		/// </summary>
		protected void AddSubClass(SubClassBase subClass)
		{
			m_Defaults.AddSubClass(subClass, this);
			m_Value = subClass as ValueBase ?? m_Value;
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

		#endregion

		#region ' Text and value '

		bool ShouldSerializeUpdateOnLostFocus()
		{
			return PropertyShouldSerialize("UpdateOnLostFocus");
		}

		void ResetUpdateOnLostFocus()
		{
			PropertyReset("UpdateOnLostFocus");
		}

		/// <summary>
		/// When true, leaving the box commits the typed text as Enter does.
		/// </summary>
		[Category("ValvoNia"), Description(""), RefreshProperties(RefreshProperties.All)]
		public bool UpdateOnLostFocus
		{
			get { return m_UpdateOnLostFocus; }
			set
			{
				PropertyUpdateDefault("UpdateOnLostFocus", value);
				if (UpdateOnLostFocus != value)
				{
					m_UpdateOnLostFocus = value;
					DoPropertyChange(this, "UpdateOnLostFocus");
				}
			}
		}

		/// <summary>
		/// Writes the value into the text.
		/// </summary>
		protected abstract void UpdateText();

		/// <summary>
		/// Reads the typed text into the value.
		/// </summary>
		protected abstract void UpdateValue();

		/// <summary>
		/// A key was typed; set Handled to drop it.
		/// </summary>
		protected virtual void InternalOnKeyPress(KeyPressEventArgs e)
		{
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			InternalOnKeyPress(e);
			base.OnKeyPress(e);
		}

		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus(e);
			if (UpdateOnLostFocus)
			{
				// Leaving commits as Enter does: as the user's change.
				m_Value.BeginUserUpdate();
				UpdateValue();
				m_Value.EndUserUpdate();
			}
		}

		#endregion
	}
}
