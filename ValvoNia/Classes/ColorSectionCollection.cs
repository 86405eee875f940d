using System;
using System.Drawing;

namespace ValvoNia.Classes
{
	/// <summary>
	/// The coloured sections of a scale.
	/// </summary>
	public sealed class ColorSectionCollection : SubClassCollection<ColorSection>
	{
		public ColorSectionCollection(ControlBase owner) : base(owner)
		{
		}

		/// <summary>
		/// Back to the default content: no sections.
		/// </summary>
		public void Reset()
		{
			Clear();
		}

		/// <summary>
		/// The colour of the first visible section holding value, else defaultColor.
		/// </summary>
		public Color GetColor(double value, Color defaultColor)
		{
			foreach (ColorSection section in this)
				if (section.Visible && value >= Math.Min(section.Start, section.Stop) && value <= Math.Max(section.Start, section.Stop))
					return section.Color;
			return defaultColor;
		}
	}
}
