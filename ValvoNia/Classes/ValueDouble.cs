using System.ComponentModel;
using ValvoNia.Delegates;

namespace ValvoNia.Classes
{
	/// <summary>
	/// A double value: each real change raises Changing, then Changed, and repaints the control.
	/// </summary>
	[Description("")]
	public sealed class ValueDouble : ValueBase
	{
		double m_AsDouble;

		/// <summary>
		/// Raised before the value changes.
		/// </summary>
		public event ValueDoubleEventHandler Changing;

		/// <summary>
		/// Raised after the value changed.
		/// </summary>
		public event ValueDoubleEventHandler Changed;

		public ValueDouble()
		{
			DoCreate();
		}

		/// <summary>
		/// Records the starting value as the default, so a value set later is saved and reset.
		/// </summary>
		protected override void SetDefaults()
		{
			AsDouble = 0;
		}

		bool ShouldSerializeAsDouble()
		{
			return PropertyShouldSerialize("AsDouble");
		}

		void ResetAsDouble()
		{
			PropertyReset("AsDouble");
		}

		/// <summary>
		/// The value.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public double AsDouble
		{
			get { return m_AsDouble; }
			set
			{
				PropertyUpdateDefault("AsDouble", value);
				if (!Equals(m_AsDouble, value))
				{
					ValueDoubleEventArgs e = new ValueDoubleEventArgs(m_AsDouble, value, UserUpdate);
					if (Changing != null)
						Changing(this, e);
					// A Changing handler that put back the old value leaves nothing to change.
					if (Equals(m_AsDouble, e.ValueNew))
						return;
					m_AsDouble = e.ValueNew;
					if (Changed != null)
						Changed(this, e);
					DoPropertyChange(this, "AsDouble");
				}
			}
		}
	}

	/// <summary>
	/// The old and new value of a ValueDouble change.
	/// </summary>
	public class ValueDoubleEventArgs : ValueEventArgs<double>
	{
		public ValueDoubleEventArgs(double valueOld, double valueNew, bool userUpdate) : base(valueOld, valueNew, userUpdate)
		{
		}
	}
}
