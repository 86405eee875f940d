using System.ComponentModel;
using ValvoNia.Delegates;

namespace ValvoNia.Classes
{
	/// <summary>
	/// A System.DateTime value: each real change raises Changing, then Changed, and repaints the control.
	/// </summary>
	[Description("")]
	public sealed class ValueDateTime : ValueBase
	{
		System.DateTime m_AsDateTime;

		/// <summary>
		/// Raised before the value changes.
		/// </summary>
		public event ValueDateTimeEventHandler Changing;

		/// <summary>
		/// Raised after the value changed.
		/// </summary>
		public event ValueDateTimeEventHandler Changed;

		public ValueDateTime()
		{
			DoCreate();
		}

		/// <summary>
		/// Records the starting value as the default, so a value set later is saved and reset.
		/// </summary>
		protected override void SetDefaults()
		{
			AsDateTime = System.DateTime.MinValue;
		}

		bool ShouldSerializeAsDateTime()
		{
			return PropertyShouldSerialize("AsDateTime");
		}

		void ResetAsDateTime()
		{
			PropertyReset("AsDateTime");
		}

		/// <summary>
		/// The value.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public System.DateTime AsDateTime
		{
			get { return m_AsDateTime; }
			set
			{
				PropertyUpdateDefault("AsDateTime", value);
				if (!Equals(m_AsDateTime, value))
				{
					ValueDateTimeEventArgs e = new ValueDateTimeEventArgs(m_AsDateTime, value, UserUpdate);
					if (Changing != null)
						Changing(this, e);
					// A Changing handler that put back the old value leaves nothing to change.
					if (Equals(m_AsDateTime, e.ValueNew))
						return;
					m_AsDateTime = e.ValueNew;
					if (Changed != null)
						Changed(this, e);
					DoPropertyChange(this, "AsDateTime");
				}
			}
		}
	}

	/// <summary>
	/// The old and new value of a ValueDateTime change.
	/// </summary>
	public class ValueDateTimeEventArgs : ValueEventArgs<System.DateTime>
	{
		public ValueDateTimeEventArgs(System.DateTime valueOld, System.DateTime valueNew, bool userUpdate) : base(valueOld, valueNew, userUpdate)
		{
		}
	}
}
