using System;
using System.ComponentModel;
using System.Globalization;
using ValvoNia.Types;

namespace ValvoNia.Classes
{
	/// <summary>
	/// Turns a double into text: fixed-point, exponential or date-time, with its precision and
	/// units. The display controls and the scale labels format their numbers with it.
	/// </summary>
	[Description("")]
	public sealed class TextFormatDoubleAll : SubClassBase
	{
		TextFormatDoubleStyle m_Style;
		int m_Precision;
		PrecisionStyle m_PrecisionStyle;
		string m_UnitsText = "";
		string m_DateTimeFormat = "";

		public TextFormatDoubleAll()
		{
			DoCreate();
		}

		bool ShouldSerializeStyle()
		{
			return PropertyShouldSerialize("Style");
		}

		void ResetStyle()
		{
			PropertyReset("Style");
		}

		/// <summary>
		/// Fixed-point, automatic, without units, exponential or date-time.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public TextFormatDoubleStyle Style
		{
			get { return m_Style; }
			set
			{
				PropertyUpdateDefault("Style", value);
				if (Style != value)
				{
					m_Style = value;
					DoPropertyChange(this, "Style");
				}
			}
		}

		bool ShouldSerializePrecision()
		{
			return PropertyShouldSerialize("Precision");
		}

		void ResetPrecision()
		{
			PropertyReset("Precision");
		}

		/// <summary>
		/// The number of digits PrecisionStyle keeps.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public int Precision
		{
			get { return m_Precision; }
			set
			{
				PropertyUpdateDefault("Precision", value);
				if (Precision != value)
				{
					m_Precision = value;
					DoPropertyChange(this, "Precision");
				}
			}
		}

		bool ShouldSerializePrecisionStyle()
		{
			return PropertyShouldSerialize("PrecisionStyle");
		}

		void ResetPrecisionStyle()
		{
			PropertyReset("PrecisionStyle");
		}

		/// <summary>
		/// Whether Precision counts decimals or significant digits.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public PrecisionStyle PrecisionStyle
		{
			get { return m_PrecisionStyle; }
			set
			{
				PropertyUpdateDefault("PrecisionStyle", value);
				if (PrecisionStyle != value)
				{
					m_PrecisionStyle = value;
					DoPropertyChange(this, "PrecisionStyle");
				}
			}
		}

		bool ShouldSerializeUnitsText()
		{
			return PropertyShouldSerialize("UnitsText");
		}

		void ResetUnitsText()
		{
			PropertyReset("UnitsText");
		}

		/// <summary>
		/// Units appended to the number as they are; a space before them is part of the text.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public string UnitsText
		{
			get { return m_UnitsText; }
			set
			{
				PropertyUpdateDefault("UnitsText", value);
				if (UnitsText != value)
				{
					m_UnitsText = value;
					DoPropertyChange(this, "UnitsText");
				}
			}
		}

		bool ShouldSerializeDateTimeFormat()
		{
			return PropertyShouldSerialize("DateTimeFormat");
		}

		void ResetDateTimeFormat()
		{
			PropertyReset("DateTimeFormat");
		}

		/// <summary>
		/// The .NET date-time format of the DateTime style.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public string DateTimeFormat
		{
			get { return m_DateTimeFormat; }
			set
			{
				PropertyUpdateDefault("DateTimeFormat", value);
				if (DateTimeFormat != value)
				{
					m_DateTimeFormat = value;
					DoPropertyChange(this, "DateTimeFormat");
				}
			}
		}

		/// <summary>
		/// The value as text in the current culture. DateTime reads the value as an OLE date;
		/// ExponentialNotation always writes an exponent, and Automatic does so only below 1e-4 or
		/// from 1e7 up; every style but NoUnits and DateTime appends UnitsText.
		/// </summary>
		public string GetText(double value)
		{
			CultureInfo culture = CultureInfo.CurrentCulture;
			if (Style == TextFormatDoubleStyle.DateTime)
				return DateTime.FromOADate(value).ToString(DateTimeFormat, culture);
			double magnitude = Math.Abs(value);
			bool exponential = Style == TextFormatDoubleStyle.ExponentialNotation ||
				(Style == TextFormatDoubleStyle.Automatic && magnitude != 0 && (magnitude < 1e-4 || magnitude >= 1e7));
			int precision = Math.Max(0, Precision);
			string text = exponential ? GetExponentialText(value, precision, culture) : GetFixedText(value, precision, culture);
			if (Style != TextFormatDoubleStyle.NoUnits && !string.IsNullOrEmpty(UnitsText))
				text += UnitsText;
			return text;
		}

		string GetExponentialText(double value, int precision, CultureInfo culture)
		{
			bool significant = PrecisionStyle == PrecisionStyle.SignificantDigits || PrecisionStyle == PrecisionStyle.Both;
			int decimals = significant ? Math.Max(0, precision - 1) : precision;
			string format = PrecisionStyle == PrecisionStyle.Individual ? "0." + new string('#', precision) + "E+0" : "E" + decimals;
			return value.ToString(format, culture);
		}

		string GetFixedText(double value, int precision, CultureInfo culture)
		{
			switch (PrecisionStyle)
			{
				case PrecisionStyle.SignificantDigits:
					return GetSignificantText(value, precision, culture);
				case PrecisionStyle.Individual:
					return value.ToString("0." + new string('#', precision), culture);
				case PrecisionStyle.Both:
					string decimals = value.ToString("F" + precision, culture);
					string significant = GetSignificantText(value, precision, culture);
					return significant.Length > decimals.Length ? significant : decimals;
				default:
					return value.ToString("F" + precision, culture);
			}
		}

		/// <summary>
		/// The value rounded, halves away from zero as "F" does, to digits significant digits (at
		/// least one), without exponent; the integer digits are always kept.
		/// </summary>
		static string GetSignificantText(double value, int digits, CultureInfo culture)
		{
			digits = Math.Max(1, digits);
			if (value == 0 || double.IsNaN(value) || double.IsInfinity(value))
				return value.ToString("F" + (digits - 1), culture);
			int decimals = digits - 1 - (int)Math.Floor(Math.Log10(Math.Abs(value)));
			string text = value.ToString("F" + Math.Max(0, decimals), culture);
			// A carry (9.9996 to 10.00) adds an integer digit, so one decimal fewer keeps the count.
			if (decimals > 0 && Math.Abs(double.Parse(text, culture)) >= Math.Pow(10, digits - decimals))
				text = value.ToString("F" + (decimals - 1), culture);
			return text;
		}
	}
}
