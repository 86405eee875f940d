namespace ValvoNia.Types
{
	/// <summary>
	/// How a double is shown as text. Normal, Default, Numeric and Double are one fixed-point format with units; Automatic drops to exponential notation for very large or small numbers; NoUnits is Normal without the units text; ExponentialNotation always uses an exponent; DateTime shows the value as an OLE date.
	/// </summary>
	public enum TextFormatDoubleStyle
	{
		Normal,
		Default = Normal,
		Numeric = Normal,
		Double = Normal,
		Automatic,
		NoUnits,
		ExponentialNotation,
		DateTime
	}
}
