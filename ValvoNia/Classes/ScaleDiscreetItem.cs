using System.ComponentModel;

namespace ValvoNia.Classes
{
	/// <summary>
	/// One position of a discrete scale.
	/// </summary>
	[Description("")]
	public sealed class ScaleDiscreetItem : SubClassBase
	{
		string m_Text;

		/// <summary>
		/// A position labelled text.
		/// </summary>
		public ScaleDiscreetItem(string text) : this()
		{
			Text = text;
		}

		public ScaleDiscreetItem()
		{
			DoCreate();
		}

		bool ShouldSerializeText()
		{
			return PropertyShouldSerialize("Text");
		}

		void ResetText()
		{
			PropertyReset("Text");
		}

		/// <summary>
		/// The label of the position.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public string Text
		{
			get { return m_Text; }
			set
			{
				PropertyUpdateDefault("Text", value);
				if (Text != value)
				{
					m_Text = value;
					DoPropertyChange(this, "Text");
				}
			}
		}
	}
}
