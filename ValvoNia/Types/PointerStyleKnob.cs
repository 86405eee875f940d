namespace ValvoNia.Types
{
	public enum PointerStyleKnob
	{
		/// <summary>
		/// Members are numbered 0 to 5 in declaration order.
		/// </summary>
		DotSunken,							// Dot stylized.
		DotRaised,							// Dot stylized.
		Dot,										// Dot.
		LineCenter,							// Line at center of knob.
		LineCustom,							// Line at custom position on axis.
		Triangle									// Triangle at custom position on axis.
	}
}
