using System;

namespace ValvoNia.Classes
{
	/// <summary>
	/// Base of the value parts: a change made between BeginUserUpdate and EndUserUpdate is marked
	/// in its event arguments as made by the user.
	/// </summary>
	public abstract class ValueBase : SubClassBase
	{
		int m_UserUpdateCount;

		/// <summary>
		/// Marks the changes from here to EndUserUpdate as made by the user.
		/// </summary>
		public void BeginUserUpdate()
		{
			m_UserUpdateCount++;
		}

		/// <summary>
		/// Ends what BeginUserUpdate began.
		/// </summary>
		public void EndUserUpdate()
		{
			if (m_UserUpdateCount > 0)
				m_UserUpdateCount--;
		}

		/// <summary>
		/// True between BeginUserUpdate and EndUserUpdate.
		/// </summary>
		protected bool UserUpdate
		{
			get { return m_UserUpdateCount > 0; }
		}
	}

	/// <summary>
	/// The old and new value of a change.
	/// </summary>
	public class ValueEventArgs<T> : EventArgs
	{
		readonly T m_ValueOld;
		T m_ValueNew;
		readonly bool m_UserUpdate;

		public ValueEventArgs(T valueOld, T valueNew, bool userUpdate)
		{
			m_ValueOld = valueOld;
			m_ValueNew = valueNew;
			m_UserUpdate = userUpdate;
		}

		/// <summary>
		/// The value before the change.
		/// </summary>
		public T ValueOld
		{
			get { return m_ValueOld; }
		}

		/// <summary>
		/// The value after the change; a Changing handler may set it to change the value about to
		/// be set (to hold it inside a range, say).
		/// </summary>
		public T ValueNew
		{
			get { return m_ValueNew; }
			set { m_ValueNew = value; }
		}

		/// <summary>
		/// True when the user made the change (between BeginUserUpdate and EndUserUpdate).
		/// </summary>
		public bool UserUpdate
		{
			get { return m_UserUpdate; }
		}
	}
}
