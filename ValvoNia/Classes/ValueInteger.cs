using System.ComponentModel;
using ValvoNia.Delegates;

namespace ValvoNia.Classes
{
	/// <summary>
	/// A int value: each real change raises Changing, then Changed, and repaints the control.
	/// </summary>
	[Description("")]
	public sealed class ValueInteger : ValueBase
	{
		int m_AsInteger;

		/// <summary>
		/// Raised before the value changes.
		/// </summary>
		public event ValueIntegerEventHandler Changing;

		/// <summary>
		/// Raised after the value changed.
		/// </summary>
		public event ValueIntegerEventHandler Changed;

		public ValueInteger()
		{
			DoCreate();
		}

		/// <summary>
		/// Records the starting value as the default, so a value set later is saved and reset.
		/// </summary>
		protected override void SetDefaults()
		{
			AsInteger = 0;
		}

		bool ShouldSerializeAsInteger()
		{
			return PropertyShouldSerialize("AsInteger");
		}

		void ResetAsInteger()
		{
			PropertyReset("AsInteger");
		}

		/// <summary>
		/// The value.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public int AsInteger
		{
			get { return m_AsInteger; }
			set
			{
				PropertyUpdateDefault("AsInteger", value);
				if (!Equals(m_AsInteger, value))
				{
					ValueIntegerEventArgs e = new ValueIntegerEventArgs(m_AsInteger, value, UserUpdate);
					if (Changing != null)
						Changing(this, e);
					// A Changing handler that put back the old value leaves nothing to change.
					if (Equals(m_AsInteger, e.ValueNew))
						return;
					m_AsInteger = e.ValueNew;
					if (Changed != null)
						Changed(this, e);
					DoPropertyChange(this, "AsInteger");
				}
			}
		}
	}

	/// <summary>
	/// The old and new value of a ValueInteger change.
	/// </summary>
	public class ValueIntegerEventArgs : ValueEventArgs<int>
	{
		public ValueIntegerEventArgs(int valueOld, int valueNew, bool userUpdate) : base(valueOld, valueNew, userUpdate)
		{
		}
	}
}
