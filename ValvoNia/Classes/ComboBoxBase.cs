using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValvoNia.Interfaces;

namespace ValvoNia.Classes
{
	/// <summary>
	/// Base of the ValvoNia combo boxes: a combo box with the controls' part and default plumbing.
	/// Selection events go to the InternalOn hooks, and Loaded runs once the control is created
	/// and again when loading (BeginInit to EndInit) ends.
	/// </summary>
	[ToolboxItem(false)]
	public abstract class ComboBoxBase : ComboBox, ISupportInitialize, IControlBase
	{
		/// <summary>
		/// What LicenseManager.Validate returned for this control.
		/// </summary>
		protected License m_License;

		readonly PropertyDefaults m_Defaults;

		protected ComboBoxBase()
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
		/// Creates the parts, sets and records the defaults, gives the control its default size
		/// and runs Loaded.
		/// </summary>
		protected void DoCreate()
		{
			m_Defaults.Create(CreateObjects, SetDefaults);
			Size = GetDefaultSize();
			Loaded();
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
			return new Size(121, 21);
		}

		/// <summary>
		/// Registers a part, so its changes reach PropertyChangedHook.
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
		/// Called for each property change of the control, its parts and its item collection.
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

		#region ' Loading '

		/// <summary>
		/// Runs after creation and when loading ends, once the serialized content is in place.
		/// </summary>
		protected virtual void Loaded()
		{
			Invalidate();
		}

		void ISupportInitialize.BeginInit()
		{
			m_Defaults.LoadingStep(true);
		}

		void ISupportInitialize.EndInit()
		{
			if (m_Defaults.LoadingStep(false))
				Loaded();
		}

		#endregion

		#region ' Selection '

		/// <summary>
		/// The selected index changed, from code or from the user.
		/// </summary>
		protected virtual void InternalOnSelectedIndexChanged(EventArgs e)
		{
		}

		/// <summary>
		/// The user chose an item.
		/// </summary>
		protected virtual void InternalOnSelectionChangeCommitted(EventArgs e)
		{
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			InternalOnSelectedIndexChanged(e);
		}

		protected override void OnSelectionChangeCommitted(EventArgs e)
		{
			base.OnSelectionChangeCommitted(e);
			InternalOnSelectionChangeCommitted(e);
		}

		#endregion
	}
}
