namespace ValvoNia.Types
{
	/// <summary>
	/// A character a seven-segment digit can show. Dot and Period are one glyph.
	/// </summary>
	public enum Segment7Character
	{
		Number0 = 0,
		Number1,
		Number2,
		Number3,
		Number4,
		Number5,
		Number6,
		Number7,
		Number8,
		Number9,
		A,
		B,
		C,
		D,
		E,
		F,
		Minus,
		Space,
		Dot,
		Period = Dot,
		Colon,
		LessThan,
		GreaterThan
	}
}
