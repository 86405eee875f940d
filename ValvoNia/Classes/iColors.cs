using System.Drawing;
using ValvoNia.Types;

namespace ValvoNia.Classes
{
	/// <summary>
	/// Colour shades used in painting. An empty colour stays empty.
	/// </summary>
	public static class iColors
	{
		static Color m_FaceColorLight = SystemColors.ControlLightLight;
		static Color m_FaceColorDark = SystemColors.ControlDarkDark;

		/// <summary>
		/// The colour of faces turned to the light, used by ToFaceColor.
		/// </summary>
		public static Color FaceColorLight
		{
			get { return m_FaceColorLight; }
			set { m_FaceColorLight = value; }
		}

		/// <summary>
		/// The colour of faces turned away from the light, used by ToFaceColor.
		/// </summary>
		public static Color FaceColorDark
		{
			get { return m_FaceColorDark; }
			set { m_FaceColorDark = value; }
		}

		/// <summary>
		/// Moves each channel of color toward target by amount (0 keeps it, 1 reaches target).
		/// </summary>
		static Color Blend(Color color, Color target, double amount)
		{
			if (color.IsEmpty)
				return color;
			return Color.FromArgb(color.A,
				(int)(color.R + (target.R - color.R) * amount),
				(int)(color.G + (target.G - color.G) * amount),
				(int)(color.B + (target.B - color.B) * amount));
		}

		public static Color Darken1(Color color)
		{
			return Blend(color, Color.Black, 0.2);
		}

		public static Color Darken2(Color color)
		{
			return Blend(color, Color.Black, 0.4);
		}

		public static Color Lighten2(Color color)
		{
			return Blend(color, Color.White, 0.4);
		}

		public static Color Lighten3(Color color)
		{
			return Blend(color, Color.White, 0.6);
		}

		/// <summary>
		/// The highlight of a shaded colour.
		/// </summary>
		public static Color ToBright(Color color)
		{
			return Blend(color, Color.White, 0.75);
		}

		/// <summary>
		/// The dim tone of an unlit segment of that colour.
		/// </summary>
		public static Color ToOffColor(Color color)
		{
			return Blend(color, Color.Black, 0.75);
		}

		/// <summary>
		/// The colour of a bevel face lit from the top left: outer faces take FaceColorLight or
		/// FaceColorDark, inner faces a softer tone of them. A half turn, or inverted (sunken),
		/// swaps light and dark.
		/// </summary>
		public static Color ToFaceColor(FaceReference face, RotationAngle rotation, bool inverted)
		{
			bool lit = face == FaceReference.TopLeftOuter || face == FaceReference.TopLeftInner;
			if (rotation == RotationAngle.OneEighty)
				lit = !lit;
			if (inverted)
				lit = !lit;
			Color color = lit ? FaceColorLight : FaceColorDark;
			if (face == FaceReference.TopLeftInner || face == FaceReference.BottomRightInner)
				color = Blend(color, lit ? FaceColorDark : FaceColorLight, 0.25);
			return color;
		}
	}
}
