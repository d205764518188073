/*
 * Represents a 32-bit ARGB color as four byte channels plus an optional name, with conversions to
 * and from a packed int, range-checked factories, a color-matrix transform and a table of named
 * standard colors. Equality and hashing include the name, so two colors with identical channels
 * differ when one is named and the other is not. Only A, R, G and B carry ProtoBuf member tags 1
 * to 4; the name field has none. Every factory and the transform build results through the
 * constructor without a name, so their results never equal a named standard color.
 */
using System.Diagnostics.CodeAnalysis;

namespace Valdator.Drawing
{
	[ProtoBuf.ProtoContract]
	[Serializable]
	public struct Color
	{
		/// <summary>
		/// Optional display name, assigned only by the constructor and returned by Name; it stays
		/// null when no name is passed and in default(Color), and it takes part in ==, Equals and
		/// GetHashCode.
		/// </summary>
		private string m_name;

		/// <summary>
		/// Bit offsets of each channel in the packed int: alpha occupies bits 24–31, red 16–23,
		/// green 8–15 and blue 0–7.
		/// </summary>
		private const int ARGBAlphaShift = 24;
		private const int ARGBRedShift = 16;
		private const int ARGBGreenShift = 8;
		private const int ARGBBlueShift = 0;

		/// <summary>
		/// The channel properties are init-only, so they can be set only while the struct is
		/// created; an initializer such as new Color { R = 5 } starts from the zeroed default,
		/// leaving the other channels at 0 and the name null.
		/// </summary>
		[ProtoBuf.ProtoMember(1)]
		public byte A { get; init; }

		[ProtoBuf.ProtoMember(2)]
		public byte R {get; init; }

		[ProtoBuf.ProtoMember(3)]
		public byte G { get; init; }

		[ProtoBuf.ProtoMember(4)]
		public byte B { get; init; }

		public string Name
		{
			get { return m_name; }
		}

		/// <summary>
		/// Unpacks a value laid out as 0xAARRGGBB: each shift moves a channel into the low byte,
		/// and the byte cast in the default unchecked context keeps only those 8 bits, so
		/// 0x7F102030 yields A=0x7F, R=0x10, G=0x20, B=0x30. Negative inputs work too, because the
		/// arithmetic shift of 0x80FF0000 by 24 still leaves 0x80 in the low byte, giving A=128.
		/// </summary>
		public static Color FromArgb(int value)
		{
			byte a = (byte)(value >> Color.ARGBAlphaShift);
			byte r = (byte)(value >> Color.ARGBRedShift);
			byte g = (byte)(value >> Color.ARGBGreenShift);
			byte b = (byte)value;
			return new Color(a, r, g, b);
		}

		/// <summary>
		/// Packs the channels by handing BitConverter the bytes in B, G, R, A order; on a
		/// little-endian machine B is the least significant byte, so the result is 0xAARRGGBB and
		/// reverses FromArgb(int). For A=255, R=0x10, G=0x20, B=0x30 the bits are 0xFF102030, which
		/// as a signed int is -15720400, so any color with A of 128 or more packs to a negative
		/// number.
		/// </summary>
		public int ToArgb()
		{
			byte[] values = [B, G, R, A];
			return BitConverter.ToInt32(values, 0);
		}

		/// <summary>
		/// Checks the channels in the order alpha, red, green, blue and throws
		/// ArgumentOutOfRangeException naming the first one outside 0–255; FromArgb(255, 256, -1,
		/// 0) therefore reports red, not green.
		/// </summary>
		public static Color FromArgb(int alpha, int red, int green, int blue)
		{
			if (alpha < 0 || alpha > 255)
			{
				throw new ArgumentOutOfRangeException("alpha");
			}
			if (red < 0 || red > 255)
			{
				throw new ArgumentOutOfRangeException("red");
			}
			if (green < 0 || green > 255)
			{
				throw new ArgumentOutOfRangeException("green");
			}
			if (blue < 0 || blue > 255)
			{
				throw new ArgumentOutOfRangeException("blue");
			}
			// The casts cannot lose data here because every value has passed the range checks
			// above.
			return new Color((byte)alpha, (byte)red, (byte)green, (byte)blue);
		}

		/// <summary>
		/// Keeps the red, green and blue bytes of color and replaces only alpha, again
		/// range-checked; the name is dropped, so FromArgb(255, Color.Red) has the same channels as
		/// Color.Red but compares unequal to it.
		/// </summary>
		public static Color FromArgb(int alpha, Color color)
		{
			if (alpha < 0 || alpha > 255)
			{
				throw new ArgumentOutOfRangeException("alpha");
			}
			return new Color((byte)alpha, color.R, color.G, color.B);
		}

		/// <summary>
		/// Runs the color through the matrix terms Matrix00 to Matrix43: rows 0–3 weight the
		/// premultiplied red, green, blue and alpha inputs, row 4 is a constant offset, and each of
		/// columns 0–3 produces one output channel. The output is then clamped to 0–1, divided back
		/// by the new alpha and scaled to bytes.
		/// </summary>
		public Color ApplyTransformation(ColorTransformation m)
		{
			// Convert 0-255 → 0.0-1.0 and premultiply by alpha
			float srcAlpha = A / 255f;
			// Each color channel is scaled by alpha before the matrix: with A=128 and R=200,
			// srcAlpha is about 0.502 and srcR about 0.394. A fully transparent input gives
			// all-zero inputs, so without row-4 offsets the result is 0, 0, 0, 0.
			float srcR = srcAlpha * R / 255f;
			float srcG = srcAlpha * G / 255f;
			float srcB = srcAlpha * B / 255f;
			float srcA = srcAlpha;

			// Row-major matrix (row vector convention: result = src * M)
			// M[row][col] where row = source channel, col = output channel
			double r = srcR * m.Matrix00 + srcG * m.Matrix10 + srcB * m.Matrix20 + srcA * m.Matrix30 + m.Matrix40;
			double g = srcR * m.Matrix01 + srcG * m.Matrix11 + srcB * m.Matrix21 + srcA * m.Matrix31 + m.Matrix41;
			double b = srcR * m.Matrix02 + srcG * m.Matrix12 + srcB * m.Matrix22 + srcA * m.Matrix32 + m.Matrix42;
			double a = srcR * m.Matrix03 + srcG * m.Matrix13 + srcB * m.Matrix23 + srcA * m.Matrix33 + m.Matrix43;

			// Clamp all channels
			r = System.Math.Clamp(r, 0.0, 1.0);
			// These clamps, together with the one on r just above, run before un-premultiplying,
			// so a negative or over-range matrix result cannot produce a byte outside 0–255.
			g = System.Math.Clamp(g, 0.0, 1.0);
			b = System.Math.Clamp(b, 0.0, 1.0);
			a = System.Math.Clamp(a, 0.0, 1.0);

			// Un-premultiply RGB by the result alpha
			if (a > 0)
			{
				// Dividing by the clamped result alpha restores straight color; Min caps cases
				// where a channel exceeds alpha, for example r=0.6 with a=0.3 gives 2.0, stored as
				// 1.0. When a is 0 the division is skipped, avoiding a divide by zero, and the
				// clamped RGB values are kept as they are.
				r = System.Math.Min(r / a, 1.0);
				g = System.Math.Min(g / a, 1.0);
				b = System.Math.Min(b / a, 1.0);
			}

			// Convert 0.0-1.0 → 0-255
			byte oR = (byte)(r * 255);
			// The casts truncate toward zero instead of rounding. With Matrix00, 11, 22 and 33
			// equal to 1 and the rest 0, the A=128, R=200 example gives red near 200, and a float
			// result just below 200 becomes 199; alpha behaves the same way around 128.
			byte oG = (byte)(g * 255);
			byte oB = (byte)(b * 255);
			byte oA = (byte)(a * 255);

			// Goes through the range-checked factory, whose checks always pass for byte arguments.
			return Color.FromArgb(oA, oR, oG, oB);
		}

		/// <summary>
		/// Stores the channels as given without validation, since bytes are already 0–255; name may
		/// be null.
		/// </summary>
		public Color(byte a, byte r, byte g, byte b, string? name = null)
		{
			A = a;
			R = r;
			G = g;
			B = b;
			m_name = name;
		}

		/// <summary>
		/// Compares all four channels and then the name by string value; two nulls match, but
		/// Color.Aqua and Color.Cyan, which share channels 255, 0, 255, 255, differ because their
		/// names differ.
		/// </summary>
		public static bool operator ==(Color left, Color right)
		{
			return left.A == right.A && left.R == right.R && left.G == right.G && left.B == right.B && left.m_name == right.m_name;
		}

		public static bool operator !=(Color left, Color right)
		{
			return !(left == right);
		}

		/// <summary>
		/// Only boxed Color values can match; any other type or null returns false.
		/// </summary>
		public override bool Equals([NotNullWhen(true)] object? obj)
		{
			if (obj is Color color)
			{
				return Equals(color);
			}
			return false;
		}

		public bool Equals(Color other)
		{
			return this == other;
		}

		/// <summary>
		/// Combines the same five values that == compares, so equal colors always hash alike; a
		/// null name contributes a null to the combination.
		/// </summary>
		public override int GetHashCode()
		{
			return HashCode.Combine(A.GetHashCode(), R.GetHashCode(), G.GetHashCode(), B.GetHashCode(), m_name?.GetHashCode());
		}

		#region Standard colors
		/// <summary>
		/// Each standard color carries its own property name as Name. Transparent has channels 0,
		/// 255, 255, 255, so default(Color), which is all zeros with a null name, is not equal to
		/// it.
		/// </summary>
		public static Color Transparent { get; } = new Color(0, 255, 255, 255, "Transparent");
		public static Color AliceBlue { get; } = new Color(255, 240, 248, 255, "AliceBlue");
		public static Color AntiqueWhite { get; } = new Color(255, 250, 235, 215, "AntiqueWhite");
		public static Color Aqua { get; } = new Color(255, 0, 255, 255, "Aqua");
		public static Color Aquamarine { get; } = new Color(255, 127, 255, 212, "Aquamarine");
		public static Color Azure { get; } = new Color(255, 240, 255, 255, "Azure");
		public static Color Beige { get; } = new Color(255, 245, 245, 220, "Beige");
		public static Color Bisque { get; } = new Color(255, 255, 228, 196, "Bisque");
		public static Color Black { get; } = new Color(255, 0, 0, 0, "Black");
		public static Color BlanchedAlmond { get; } = new Color(255, 255, 235, 205, "BlanchedAlmond");
		public static Color Blue { get; } = new Color(255, 0, 0, 255, "Blue");
		public static Color BlueViolet { get; } = new Color(255, 138, 43, 226, "BlueViolet");
		public static Color Brown { get; } = new Color(255, 165, 42, 42, "Brown");
		public static Color BurlyWood { get; } = new Color(255, 222, 184, 135, "BurlyWood");
		public static Color CadetBlue { get; } = new Color(255, 95, 158, 160, "CadetBlue");
		public static Color Chartreuse { get; } = new Color(255, 127, 255, 0, "Chartreuse");
		public static Color Chocolate { get; } = new Color(255, 210, 105, 30, "Chocolate");
		public static Color Coral { get; } = new Color(255, 255, 127, 80, "Coral");
		public static Color CornflowerBlue { get; } = new Color(255, 100, 149, 237, "CornflowerBlue");
		public static Color Cornsilk { get; } = new Color(255, 255, 248, 220, "Cornsilk");
		public static Color Crimson { get; } = new Color(255, 220, 20, 60, "Crimson");
		public static Color Cyan { get; } = new Color(255, 0, 255, 255, "Cyan");
		public static Color DarkBlue { get; } = new Color(255, 0, 0, 139, "DarkBlue");
		public static Color DarkCyan { get; } = new Color(255, 0, 139, 139, "DarkCyan");
		public static Color DarkGoldenrod { get; } = new Color(255, 184, 134, 11, "DarkGoldenrod");
		public static Color DarkGray { get; } = new Color(255, 169, 169, 169, "DarkGray");
		public static Color DarkGreen { get; } = new Color(255, 0, 100, 0, "DarkGreen");
		public static Color DarkKhaki { get; } = new Color(255, 189, 183, 107, "DarkKhaki");
		public static Color DarkMagenta { get; } = new Color(255, 139, 0, 139, "DarkMagenta");
		public static Color DarkOliveGreen { get; } = new Color(255, 85, 107, 47, "DarkOliveGreen");
		public static Color DarkOrange { get; } = new Color(255, 255, 140, 0, "DarkOrange");
		public static Color DarkOrchid { get; } = new Color(255, 153, 50, 204, "DarkOrchid");
		public static Color DarkRed { get; } = new Color(255, 139, 0, 0, "DarkRed");
		public static Color DarkSalmon { get; } = new Color(255, 233, 150, 122, "DarkSalmon");
		public static Color DarkSeaGreen { get; } = new Color(255, 143, 188, 139, "DarkSeaGreen");
		public static Color DarkSlateBlue { get; } = new Color(255, 72, 61, 139, "DarkSlateBlue");
		public static Color DarkSlateGray { get; } = new Color(255, 47, 79, 79, "DarkSlateGray");
		public static Color DarkTurquoise { get; } = new Color(255, 0, 206, 209, "DarkTurquoise");
		public static Color DarkViolet { get; } = new Color(255, 148, 0, 211, "DarkViolet");
		public static Color DeepPink { get; } = new Color(255, 255, 20, 147, "DeepPink");
		public static Color DeepSkyBlue { get; } = new Color(255, 0, 191, 255, "DeepSkyBlue");
		public static Color DimGray { get; } = new Color(255, 105, 105, 105, "DimGray");
		public static Color DodgerBlue { get; } = new Color(255, 30, 144, 255, "DodgerBlue");
		public static Color Firebrick { get; } = new Color(255, 178, 34, 34, "Firebrick");
		public static Color FloralWhite { get; } = new Color(255, 255, 250, 240, "FloralWhite");
		public static Color ForestGreen { get; } = new Color(255, 34, 139, 34, "ForestGreen");
		public static Color Fuchsia { get; } = new Color(255, 255, 0, 255, "Fuchsia");
		public static Color Gainsboro { get; } = new Color(255, 220, 220, 220, "Gainsboro");
		public static Color GhostWhite { get; } = new Color(255, 248, 248, 255, "GhostWhite");
		public static Color Gold { get; } = new Color(255, 255, 215, 0, "Gold");
		public static Color Goldenrod { get; } = new Color(255, 218, 165, 32, "Goldenrod");
		public static Color Gray { get; } = new Color(255, 128, 128, 128, "Gray");
		public static Color Green { get; } = new Color(255, 0, 128, 0, "Green");
		public static Color GreenYellow { get; } = new Color(255, 173, 255, 47, "GreenYellow");
		public static Color Honeydew { get; } = new Color(255, 240, 255, 240, "Honeydew");
		public static Color HotPink { get; } = new Color(255, 255, 105, 180, "HotPink");
		public static Color IndianRed { get; } = new Color(255, 205, 92, 92, "IndianRed");
		public static Color Indigo { get; } = new Color(255, 75, 0, 130, "Indigo");
		public static Color Ivory { get; } = new Color(255, 255, 255, 240, "Ivory");
		public static Color Khaki { get; } = new Color(255, 240, 230, 140, "Khaki");
		public static Color Lavender { get; } = new Color(255, 230, 230, 250, "Lavender");
		public static Color LavenderBlush { get; } = new Color(255, 255, 240, 245, "LavenderBlush");
		public static Color LawnGreen { get; } = new Color(255, 124, 252, 0, "LawnGreen");
		public static Color LemonChiffon { get; } = new Color(255, 255, 250, 205, "LemonChiffon");
		public static Color LightBlue { get; } = new Color(255, 173, 216, 230, "LightBlue");
		public static Color LightCoral { get; } = new Color(255, 240, 128, 128, "LightCoral");
		public static Color LightCyan { get; } = new Color(255, 224, 255, 255, "LightCyan");
		public static Color LightGoldenrodYellow { get; } = new Color(255, 250, 250, 210, "LightGoldenrodYellow");
		public static Color LightGray { get; } = new Color(255, 211, 211, 211, "LightGray");
		public static Color LightGreen { get; } = new Color(255, 144, 238, 144, "LightGreen");
		public static Color LightPink { get; } = new Color(255, 255, 182, 193, "LightPink");
		public static Color LightSalmon { get; } = new Color(255, 255, 160, 122, "LightSalmon");
		public static Color LightSeaGreen { get; } = new Color(255, 32, 178, 170, "LightSeaGreen");
		public static Color LightSkyBlue { get; } = new Color(255, 135, 206, 250, "LightSkyBlue");
		public static Color LightSlateGray { get; } = new Color(255, 119, 136, 153, "LightSlateGray");
		public static Color LightSteelBlue { get; } = new Color(255, 176, 196, 222, "LightSteelBlue");
		public static Color LightYellow { get; } = new Color(255, 255, 255, 224, "LightYellow");
		public static Color Lime { get; } = new Color(255, 0, 255, 0, "Lime");
		public static Color LimeGreen { get; } = new Color(255, 50, 205, 50, "LimeGreen");
		public static Color Linen { get; } = new Color(255, 250, 240, 230, "Linen");
		public static Color Magenta { get; } = new Color(255, 255, 0, 255, "Magenta");
		public static Color Maroon { get; } = new Color(255, 128, 0, 0, "Maroon");
		public static Color MediumAquamarine { get; } = new Color(255, 102, 205, 170, "MediumAquamarine");
		public static Color MediumBlue { get; } = new Color(255, 0, 0, 205, "MediumBlue");
		public static Color MediumOrchid { get; } = new Color(255, 186, 85, 211, "MediumOrchid");
		public static Color MediumPurple { get; } = new Color(255, 147, 112, 219, "MediumPurple");
		public static Color MediumSeaGreen { get; } = new Color(255, 60, 179, 113, "MediumSeaGreen");
		public static Color MediumSlateBlue { get; } = new Color(255, 123, 104, 238, "MediumSlateBlue");
		public static Color MediumSpringGreen { get; } = new Color(255, 0, 250, 154, "MediumSpringGreen");
		public static Color MediumTurquoise { get; } = new Color(255, 72, 209, 204, "MediumTurquoise");
		public static Color MediumVioletRed { get; } = new Color(255, 199, 21, 133, "MediumVioletRed");
		public static Color MidnightBlue { get; } = new Color(255, 25, 25, 112, "MidnightBlue");
		public static Color MintCream { get; } = new Color(255, 245, 255, 250, "MintCream");
		public static Color MistyRose { get; } = new Color(255, 255, 228, 225, "MistyRose");
		public static Color Moccasin { get; } = new Color(255, 255, 228, 181, "Moccasin");
		public static Color NavajoWhite { get; } = new Color(255, 255, 222, 173, "NavajoWhite");
		public static Color Navy { get; } = new Color(255, 0, 0, 128, "Navy");
		public static Color OldLace { get; } = new Color(255, 253, 245, 230, "OldLace");
		public static Color Olive { get; } = new Color(255, 128, 128, 0, "Olive");
		public static Color OliveDrab { get; } = new Color(255, 107, 142, 35, "OliveDrab");
		public static Color Orange { get; } = new Color(255, 255, 165, 0, "Orange");
		public static Color OrangeRed { get; } = new Color(255, 255, 69, 0, "OrangeRed");
		public static Color Orchid { get; } = new Color(255, 218, 112, 214, "Orchid");
		public static Color PaleGoldenrod { get; } = new Color(255, 238, 232, 170, "PaleGoldenrod");
		public static Color PaleGreen { get; } = new Color(255, 152, 251, 152, "PaleGreen");
		public static Color PaleTurquoise { get; } = new Color(255, 175, 238, 238, "PaleTurquoise");
		public static Color PaleVioletRed { get; } = new Color(255, 219, 112, 147, "PaleVioletRed");
		public static Color PapayaWhip { get; } = new Color(255, 255, 239, 213, "PapayaWhip");
		public static Color PeachPuff { get; } = new Color(255, 255, 218, 185, "PeachPuff");
		public static Color Peru { get; } = new Color(255, 205, 133, 63, "Peru");
		public static Color Pink { get; } = new Color(255, 255, 192, 203, "Pink");
		public static Color Plum { get; } = new Color(255, 221, 160, 221, "Plum");
		public static Color PowderBlue { get; } = new Color(255, 176, 224, 230, "PowderBlue");
		public static Color Purple { get; } = new Color(255, 128, 0, 128, "Purple");
		public static Color Red { get; } = new Color(255, 255, 0, 0, "Red");
		public static Color RosyBrown { get; } = new Color(255, 188, 143, 143, "RosyBrown");
		public static Color RoyalBlue { get; } = new Color(255, 65, 105, 225, "RoyalBlue");
		public static Color SaddleBrown { get; } = new Color(255, 139, 69, 19, "SaddleBrown");
		public static Color Salmon { get; } = new Color(255, 250, 128, 114, "Salmon");
		public static Color SandyBrown { get; } = new Color(255, 244, 164, 96, "SandyBrown");
		public static Color SeaGreen { get; } = new Color(255, 46, 139, 87, "SeaGreen");
		public static Color SeaShell { get; } = new Color(255, 255, 245, 238, "SeaShell");
		public static Color Sienna { get; } = new Color(255, 160, 82, 45, "Sienna");
		public static Color Silver { get; } = new Color(255, 192, 192, 192, "Silver");
		public static Color SkyBlue { get; } = new Color(255, 135, 206, 235, "SkyBlue");
		public static Color SlateBlue { get; } = new Color(255, 106, 90, 205, "SlateBlue");
		public static Color SlateGray { get; } = new Color(255, 112, 128, 144, "SlateGray");
		public static Color Snow { get; } = new Color(255, 255, 250, 250, "Snow");
		public static Color SpringGreen { get; } = new Color(255, 0, 255, 127, "SpringGreen");
		public static Color SteelBlue { get; } = new Color(255, 70, 130, 180, "SteelBlue");
		public static Color Tan { get; } = new Color(255, 210, 180, 140, "Tan");
		public static Color Teal { get; } = new Color(255, 0, 128, 128, "Teal");
		public static Color Thistle { get; } = new Color(255, 216, 191, 216, "Thistle");
		public static Color Tomato { get; } = new Color(255, 255, 99, 71, "Tomato");
		public static Color Turquoise { get; } = new Color(255, 64, 224, 208, "Turquoise");
		public static Color Violet { get; } = new Color(255, 238, 130, 238, "Violet");
		public static Color Wheat { get; } = new Color(255, 245, 222, 179, "Wheat");
		public static Color White { get; } = new Color(255, 255, 255, 255, "White");
		public static Color WhiteSmoke { get; } = new Color(255, 245, 245, 245, "WhiteSmoke");
		public static Color Yellow { get; } = new Color(255, 255, 255, 0, "Yellow");
		public static Color YellowGreen { get; } = new Color(255, 154, 205, 50, "YellowGreen");
		#endregion
	}
}
