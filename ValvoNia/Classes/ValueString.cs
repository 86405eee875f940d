using System.ComponentModel;
using ValvoNia.Delegates;

namespace ValvoNia.Classes
{
	/// <summary>
	/// A string value: each real change raises Changing, then Changed, and repaints the control.
	/// </summary>
	[Description("")]
	public sealed class ValueString : ValueBase
	{
		string m_AsString;

		/// <summary>
		/// Raised before the value changes.
		/// </summary>
		public event ValueStringEventHandler Changing;

		/// <summary>
		/// Raised after the value changed.
		/// </summary>
		public event ValueStringEventHandler Changed;

		public ValueString()
		{
			DoCreate();
		}

		/// <summary>
		/// Records the starting value as the default, so a value set later is saved and reset.
		/// </summary>
		protected override void SetDefaults()
		{
			AsString = null;
		}

		bool ShouldSerializeAsString()
		{
			return PropertyShouldSerialize("AsString");
		}

		void ResetAsString()
		{
			PropertyReset("AsString");
		}

		/// <summary>
		/// The value.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public string AsString
		{
			get { return m_AsString; }
			set
			{
				PropertyUpdateDefault("AsString", value);
				if (!Equals(m_AsString, value))
				{
					ValueStringEventArgs e = new ValueStringEventArgs(m_AsString, value, UserUpdate);
					if (Changing != null)
						Changing(this, e);
					// A Changing handler that put back the old value leaves nothing to change.
					if (Equals(m_AsString, e.ValueNew))
						return;
					m_AsString = e.ValueNew;
					if (Changed != null)
						Changed(this, e);
					DoPropertyChange(this, "AsString");
				}
			}
		}
	}

	/// <summary>
	/// The old and new value of a ValueString change.
	/// </summary>
	public class ValueStringEventArgs : ValueEventArgs<string>
	{
		public ValueStringEventArgs(string valueOld, string valueNew, bool userUpdate) : base(valueOld, valueNew, userUpdate)
		{
		}
	}
}
