using System.Drawing;

namespace ValvoNia.Classes
{
	/// <summary>
	/// One generated tick of a scale: its value, its kind and its label (null when none) with the label's size.
	/// </summary>
	public sealed class ScaleTick
	{
		public ScaleTick(double value, ScaleTickBase tick, string text, Size textSize)
		{
			Value = value;
			Tick = tick;
			Text = text;
			TextSize = textSize;
		}

		public double Value { get; }
		public ScaleTickBase Tick { get; }
		public string Text { get; }
		public Size TextSize { get; }
	}
}
