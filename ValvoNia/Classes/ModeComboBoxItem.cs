using System.ComponentModel;

namespace ValvoNia.Classes
{
	/// <summary>
	/// One mode of a ModeComboBox: the text shown in the list and the number it stands for.
	/// </summary>
	[Description("")]
	public sealed class ModeComboBoxItem : SubClassBase
	{
		string m_Text = "";
		double m_Value;

		public ModeComboBoxItem()
		{
			DoCreate();
		}

		/// <summary>
		/// Creates an item with its text and value.
		/// </summary>
		public ModeComboBoxItem(string text, double value) : this()
		{
			m_Text = text;
			m_Value = value;
		}

		/// <summary>
		/// The text shown in the list.
		/// </summary>
		[Description("")]
		public string Text
		{
			get { return m_Text; }
			set
			{
				if (Text != value)
				{
					m_Text = value;
					DoPropertyChange(this, "Text");
				}
			}
		}

		/// <summary>
		/// The number the mode stands for.
		/// </summary>
		[Description("")]
		public double Value
		{
			get { return m_Value; }
			set
			{
				if (Value != value)
				{
					m_Value = value;
					DoPropertyChange(this, "Value");
				}
			}
		}

		public override string ToString()
		{
			return Text;
		}
	}
}
