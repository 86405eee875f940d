using System;

namespace ValvoNia.Classes
{
	/// <summary>
	/// The object added to or removed from a collection.
	/// </summary>
	public class ObjectEventArgs : EventArgs
	{
		readonly object m_Object;

		public ObjectEventArgs(object obj)
		{
			m_Object = obj;
		}

		public object Object
		{
			get { return m_Object; }
		}
	}
}
