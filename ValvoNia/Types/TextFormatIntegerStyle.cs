namespace ValvoNia.Types
{
	/// <summary>
	/// Number base of an integer's text. Decimal, Normal and Integer are one base.
	/// </summary>
	public enum TextFormatIntegerStyle
	{
		Decimal,
		Normal = Decimal,
		Integer = Decimal,
		Binary,
		Octal,
		Hexadecimal
	}
}
