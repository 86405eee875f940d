/*
 * Declares the handler signatures for the value and collection events; each takes a sender and a
 * typed args object, so a Changing handler can read UserUpdate and rewrite ValueNew.
 */
using ValvoNia.Classes;

namespace ValvoNia.Delegates
{
	public delegate void ValueDoubleEventHandler(object sender, ValueDoubleEventArgs e);
	public delegate void ValueLongEventHandler(object sender, ValueLongEventArgs e);
	public delegate void ValueIntegerEventHandler(object sender, ValueIntegerEventArgs e);
	public delegate void ValueStringEventHandler(object sender, ValueStringEventArgs e);
	public delegate void ValueDateTimeEventHandler(object sender, ValueDateTimeEventArgs e);
	public delegate void AddRemoveObjectEventHandler(object sender, ObjectEventArgs e);
}
