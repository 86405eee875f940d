namespace ValvoNia.Types
{
	/// <summary>
	/// How Precision is applied to a double. Decimals (also Default) is the number of digits after
	/// the decimal point; SignificantDigits (also Digits) the number of significant digits; Individual
	/// shows up to Precision decimals with trailing zeros dropped, so each value keeps only the
	/// decimals it needs; Both applies the decimals and the significant-digit limit each and
	/// shows the more precise result.
	/// </summary>
	public enum PrecisionStyle
	{
		Decimals,
		Default = Decimals,
		SignificantDigits,
		Digits = SignificantDigits,
		Individual,
		Both
	}
}
