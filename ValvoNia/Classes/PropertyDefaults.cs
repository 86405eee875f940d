using System;
using System.Collections.Generic;
using System.Reflection;
using ValvoNia.Interfaces;

namespace ValvoNia.Classes
{
	/// <summary>
	/// The creation, default and part bookkeeping shared by ControlBase, EditBase, ComboBoxBase
	/// and SubClassBase: the default recorded for each property while defaults are set, the
	/// parts registered with AddSubClass, and the Loading count.
	/// </summary>
	internal sealed class PropertyDefaults
	{
		readonly object m_Target;
		readonly Dictionary<string, object> m_Defaults = new Dictionary<string, object>();
		readonly List<SubClassBase> m_SubClasses = new List<SubClassBase>();
		int m_LoadingCount;

		public PropertyDefaults(object target)
		{
			m_Target = target;
		}

		/// <summary>
		/// True while SetDefaults runs on the target.
		/// </summary>
		public bool SettingDefaults;

		/// <summary>
		/// True between LoadingBegin and LoadingEnd, and while the target is being created.
		/// </summary>
		public bool Loading
		{
			get { return m_LoadingCount > 0; }
		}

		/// <summary>
		/// Counts a loading level in or out; returns true when the last one ends.
		/// </summary>
		public bool LoadingStep(bool begin)
		{
			m_LoadingCount += begin ? 1 : -1;
			if (m_LoadingCount < 0)
				m_LoadingCount = 0;
			return !begin && m_LoadingCount == 0;
		}

		/// <summary>
		/// Runs CreateObjects, then SetDefaults with defaults being recorded, all counted as loading.
		/// </summary>
		public void Create(Action createObjects, Action setDefaults)
		{
			LoadingStep(true);
			createObjects();
			SettingDefaults = true;
			try
			{
				setDefaults();
			}
			finally
			{
				SettingDefaults = false;
				LoadingStep(false);
			}
		}

		/// <summary>
		/// Registers a part with its owner, so its changes reach the owner and its defaults are
		/// reset and serialized with it.
		/// </summary>
		public void AddSubClass(SubClassBase subClass, IControlBase owner)
		{
			subClass.Owner = owner;
			if (!m_SubClasses.Contains(subClass))
				m_SubClasses.Add(subClass);
		}

		/// <summary>
		/// Records value as the property's default when settingDefaults is true.
		/// </summary>
		public void UpdateDefault(string propertyName, object value, bool settingDefaults)
		{
			if (settingDefaults)
				m_Defaults[propertyName] = value;
		}

		/// <summary>
		/// True when the property has no recorded default or its value differs from it.
		/// </summary>
		public bool ShouldSerialize(string propertyName)
		{
			object value;
			if (!m_Defaults.TryGetValue(propertyName, out value))
				return true;
			return !Equals(FindProperty(propertyName).GetValue(m_Target, null), value);
		}

		/// <summary>
		/// Sets the property back to its recorded default through its setter.
		/// </summary>
		public void Reset(string propertyName)
		{
			object value;
			if (m_Defaults.TryGetValue(propertyName, out value))
				FindProperty(propertyName).SetValue(m_Target, value, null);
		}

		/// <summary>
		/// True when any recorded property or any registered part differs from its default.
		/// </summary>
		public bool ShouldSerializeAll()
		{
			foreach (string name in m_Defaults.Keys)
				if (ShouldSerialize(name))
					return true;
			foreach (SubClassBase subClass in m_SubClasses)
				if (subClass.ShouldSerialize())
					return true;
			return false;
		}

		/// <summary>
		/// Resets every recorded property and every registered part.
		/// </summary>
		public void ResetAll()
		{
			foreach (string name in new List<string>(m_Defaults.Keys))
				Reset(name);
			foreach (SubClassBase subClass in m_SubClasses)
				subClass.ResetToDefault();
		}

		/// <summary>
		/// The most derived property of that name, so a property redeclared with new is found
		/// rather than reported as ambiguous.
		/// </summary>
		PropertyInfo FindProperty(string propertyName)
		{
			for (Type type = m_Target.GetType(); type != null; type = type.BaseType)
			{
				PropertyInfo info = type.GetProperty(propertyName,
					BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if (info != null)
					return info;
			}
			throw new ArgumentException("No property " + propertyName + " on " + m_Target.GetType().Name);
		}
	}
}
