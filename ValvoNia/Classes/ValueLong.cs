using System.ComponentModel;
using ValvoNia.Delegates;

namespace ValvoNia.Classes
{
	/// <summary>
	/// A long value: each real change raises Changing, then Changed, and repaints the control.
	/// </summary>
	[Description("")]
	public sealed class ValueLong : ValueBase
	{
		long m_AsLong;

		/// <summary>
		/// Raised before the value changes.
		/// </summary>
		public event ValueLongEventHandler Changing;

		/// <summary>
		/// Raised after the value changed.
		/// </summary>
		public event ValueLongEventHandler Changed;

		public ValueLong()
		{
			DoCreate();
		}

		/// <summary>
		/// Records the starting value as the default, so a value set later is saved and reset.
		/// </summary>
		protected override void SetDefaults()
		{
			AsLong = 0;
		}

		bool ShouldSerializeAsLong()
		{
			return PropertyShouldSerialize("AsLong");
		}

		void ResetAsLong()
		{
			PropertyReset("AsLong");
		}

		/// <summary>
		/// The value.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public long AsLong
		{
			get { return m_AsLong; }
			set
			{
				PropertyUpdateDefault("AsLong", value);
				if (!Equals(m_AsLong, value))
				{
					ValueLongEventArgs e = new ValueLongEventArgs(m_AsLong, value, UserUpdate);
					if (Changing != null)
						Changing(this, e);
					// A Changing handler that put back the old value leaves nothing to change.
					if (Equals(m_AsLong, e.ValueNew))
						return;
					m_AsLong = e.ValueNew;
					if (Changed != null)
						Changed(this, e);
					DoPropertyChange(this, "AsLong");
				}
			}
		}
	}

	/// <summary>
	/// The old and new value of a ValueLong change.
	/// </summary>
	public class ValueLongEventArgs : ValueEventArgs<long>
	{
		public ValueLongEventArgs(long valueOld, long valueNew, bool userUpdate) : base(valueOld, valueNew, userUpdate)
		{
		}
	}
}
