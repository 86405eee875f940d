using System;
using System.ComponentModel;
using System.Globalization;
using ValvoNia.Types;

namespace ValvoNia.Classes
{
	/// <summary>
	/// Turns an integer into text in base 10, 2, 8 or 16 and back.
	/// </summary>
	[Description("")]
	public sealed class TextFormatInteger : SubClassBase
	{
		TextFormatIntegerStyle m_Style;
		int m_FixedLength;

		public TextFormatInteger()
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
		/// The number base of the text.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public TextFormatIntegerStyle Style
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

		bool ShouldSerializeFixedLength()
		{
			return PropertyShouldSerialize("FixedLength");
		}

		void ResetFixedLength()
		{
			PropertyReset("FixedLength");
		}

		/// <summary>
		/// The number of digits the text is padded to with zeros; 0 does not pad.
		/// </summary>
		[Description(""), RefreshProperties(RefreshProperties.All)]
		public int FixedLength
		{
			get { return m_FixedLength; }
			set
			{
				PropertyUpdateDefault("FixedLength", value);
				if (FixedLength != value)
				{
					m_FixedLength = value;
					DoPropertyChange(this, "FixedLength");
				}
			}
		}

		/// <summary>
		/// The value as text in Style's base, its digits zero-padded to FixedLength, after a minus
		/// sign when negative.
		/// </summary>
		public string GetText(long value)
		{
			string text = ToString(value, Style, FixedLength, LeadingStyle.Zero);
			return value < 0 && Style != TextFormatIntegerStyle.Decimal ? "-" + text : text;
		}

		/// <summary>
		/// Reads text in Style's base, with an optional sign; throws a FormatException or
		/// OverflowException on text that is not such a number.
		/// </summary>
		public long GetValue(string text)
		{
			text = text.Trim();
			bool negative = text.StartsWith("-");
			if (negative || text.StartsWith("+"))
				text = text.Substring(1);
			long value = Style == TextFormatIntegerStyle.Decimal
				? long.Parse(text, NumberStyles.None, CultureInfo.CurrentCulture)
				: Convert.ToInt64(text, ToBase(Style));
			return negative ? -value : value;
		}

		/// <summary>
		/// The value in the style's base: the digits of its magnitude, after a minus sign when
		/// negative and decimal, padded to length with zeros (after the sign) or spaces (before it).
		/// The other bases write no sign, so a negative value fills as many cells as a positive one.
		/// </summary>
		public static string ToString(long value, TextFormatIntegerStyle style, int length, LeadingStyle leadingStyle)
		{
			string digits = value == long.MinValue && style == TextFormatIntegerStyle.Decimal
				? value.ToString(CultureInfo.InvariantCulture).Substring(1)
				: Convert.ToString(value < 0 ? -value : value, ToBase(style)).ToUpperInvariant();
			string sign = value < 0 && style == TextFormatIntegerStyle.Decimal ? "-" : "";
			if (leadingStyle == LeadingStyle.Zero)
				return sign + digits.PadLeft(Math.Max(0, length - sign.Length), '0');
			return (sign + digits).PadLeft(length, ' ');
		}

		static int ToBase(TextFormatIntegerStyle style)
		{
			switch (style)
			{
				case TextFormatIntegerStyle.Binary: return 2;
				case TextFormatIntegerStyle.Octal: return 8;
				case TextFormatIntegerStyle.Hexadecimal: return 16;
				default: return 10;
			}
		}
	}
}
