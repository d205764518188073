/*
 * Represents an immutable ARGB colour value with an optional name, and converts it to and from
 * packed integers, hex strings, localized display text and colour-matrix results. The four channel
 * bytes are the only protobuf members. The name is set only through the constructor, and the
 * cached named colours returned by the static accessors carry one. FromArgb, WithAlpha, FromHex
 * and ApplyMatrix build unnamed colours, and because equality and hashing include the name, such a
 * colour never equals a named one with the same channels. ToDisplayString uses the name to look up
 * localized text and falls back to a hex string of the colour channels.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace Valdator.Drawing;

/// <summary>
/// Only the four channel properties carry ProtoMember numbers 1 to 4, so protobuf-net writes the
/// channels but not m_name. The numbers are the wire contract, and renumbering them would misread
/// data already written.
/// </summary>
[Serializable]
[ProtoBuf.ProtoContract]
public struct Color
{
	/// <summary>
	/// Holds the optional name, which is null for colours built without one. No member writes it
	/// after construction, and both == and GetHashCode include it.
	/// </summary>
	string m_name;
	
	/// <summary>
	/// No validation is needed because byte already limits each channel to 0..255. The name
	/// defaults to null, which makes the colour unnamed for equality and display.
	/// </summary>
	public Color(byte alpha, byte red, byte green, byte blue, string name = null)
	{
		AlphaChannel = alpha;
		RedChannel = red;
		GreenChannel = green;
		BlueChannel = blue;
		m_name = name;
	}

	/// <summary>
	/// Cached named colours, built once when the type is initialized; each passes its accessor's
	/// name through nameof, so the stored name always matches the accessor. Transparent keeps white
	/// channels with alpha 0. Aqua/Cyan and Fuchsia/Magenta share channel values but not names, so
	/// those pairs compare unequal.
	/// </summary>
	static readonly Color s_transparent = new Color(0, 255, 255, 255, nameof(Transparent));
	static readonly Color s_aliceBlue = new Color(255, 240, 248, 255, nameof(AliceBlue));
	static readonly Color s_antiqueWhite = new Color(255, 250, 235, 215, nameof(AntiqueWhite));
	static readonly Color s_aqua = new Color(255, 0, 255, 255, nameof(Aqua));
	static readonly Color s_aquamarine = new Color(255, 127, 255, 212, nameof(Aquamarine));
	static readonly Color s_azure = new Color(255, 240, 255, 255, nameof(Azure));
	static readonly Color s_beige = new Color(255, 245, 245, 220, nameof(Beige));
	static readonly Color s_bisque = new Color(255, 255, 228, 196, nameof(Bisque));
	static readonly Color s_black = new Color(255, 0, 0, 0, nameof(Black));
	static readonly Color s_blanchedAlmond = new Color(255, 255, 235, 205, nameof(BlanchedAlmond));
	static readonly Color s_blue = new Color(255, 0, 0, 255, nameof(Blue));
	static readonly Color s_blueViolet = new Color(255, 138, 43, 226, nameof(BlueViolet));
	static readonly Color s_brown = new Color(255, 165, 42, 42, nameof(Brown));
	static readonly Color s_burlyWood = new Color(255, 222, 184, 135, nameof(BurlyWood));
	static readonly Color s_cadetBlue = new Color(255, 95, 158, 160, nameof(CadetBlue));
	static readonly Color s_chartreuse = new Color(255, 127, 255, 0, nameof(Chartreuse));
	static readonly Color s_chocolate = new Color(255, 210, 105, 30, nameof(Chocolate));
	static readonly Color s_coral = new Color(255, 255, 127, 80, nameof(Coral));
	static readonly Color s_cornflowerBlue = new Color(255, 100, 149, 237, nameof(CornflowerBlue));
	static readonly Color s_cornsilk = new Color(255, 255, 248, 220, nameof(Cornsilk));
	static readonly Color s_crimson = new Color(255, 220, 20, 60, nameof(Crimson));
	static readonly Color s_cyan = new Color(255, 0, 255, 255, nameof(Cyan));
	static readonly Color s_darkBlue = new Color(255, 0, 0, 139, nameof(DarkBlue));
	static readonly Color s_darkCyan = new Color(255, 0, 139, 139, nameof(DarkCyan));
	static readonly Color s_darkGoldenrod = new Color(255, 184, 134, 11, nameof(DarkGoldenrod));
	static readonly Color s_darkGray = new Color(255, 169, 169, 169, nameof(DarkGray));
	static readonly Color s_darkGreen = new Color(255, 0, 100, 0, nameof(DarkGreen));
	static readonly Color s_darkKhaki = new Color(255, 189, 183, 107, nameof(DarkKhaki));
	static readonly Color s_darkMagenta = new Color(255, 139, 0, 139, nameof(DarkMagenta));
	static readonly Color s_darkOliveGreen = new Color(255, 85, 107, 47, nameof(DarkOliveGreen));
	static readonly Color s_darkOrange = new Color(255, 255, 140, 0, nameof(DarkOrange));
	static readonly Color s_darkOrchid = new Color(255, 153, 50, 204, nameof(DarkOrchid));
	static readonly Color s_darkRed = new Color(255, 139, 0, 0, nameof(DarkRed));
	static readonly Color s_darkSalmon = new Color(255, 233, 150, 122, nameof(DarkSalmon));
	static readonly Color s_darkSeaGreen = new Color(255, 143, 188, 139, nameof(DarkSeaGreen));
	static readonly Color s_darkSlateBlue = new Color(255, 72, 61, 139, nameof(DarkSlateBlue));
	static readonly Color s_darkSlateGray = new Color(255, 47, 79, 79, nameof(DarkSlateGray));
	static readonly Color s_darkTurquoise = new Color(255, 0, 206, 209, nameof(DarkTurquoise));
	static readonly Color s_darkViolet = new Color(255, 148, 0, 211, nameof(DarkViolet));
	static readonly Color s_deepPink = new Color(255, 255, 20, 147, nameof(DeepPink));
	static readonly Color s_deepSkyBlue = new Color(255, 0, 191, 255, nameof(DeepSkyBlue));
	static readonly Color s_dimGray = new Color(255, 105, 105, 105, nameof(DimGray));
	static readonly Color s_dodgerBlue = new Color(255, 30, 144, 255, nameof(DodgerBlue));
	static readonly Color s_firebrick = new Color(255, 178, 34, 34, nameof(Firebrick));
	static readonly Color s_floralWhite = new Color(255, 255, 250, 240, nameof(FloralWhite));
	static readonly Color s_forestGreen = new Color(255, 34, 139, 34, nameof(ForestGreen));
	static readonly Color s_fuchsia = new Color(255, 255, 0, 255, nameof(Fuchsia));
	static readonly Color s_gainsboro = new Color(255, 220, 220, 220, nameof(Gainsboro));
	static readonly Color s_ghostWhite = new Color(255, 248, 248, 255, nameof(GhostWhite));
	static readonly Color s_gold = new Color(255, 255, 215, 0, nameof(Gold));
	static readonly Color s_goldenrod = new Color(255, 218, 165, 32, nameof(Goldenrod));
	static readonly Color s_gray = new Color(255, 128, 128, 128, nameof(Gray));
	static readonly Color s_green = new Color(255, 0, 128, 0, nameof(Green));
	static readonly Color s_greenYellow = new Color(255, 173, 255, 47, nameof(GreenYellow));
	static readonly Color s_honeydew = new Color(255, 240, 255, 240, nameof(Honeydew));
	static readonly Color s_hotPink = new Color(255, 255, 105, 180, nameof(HotPink));
	static readonly Color s_indianRed = new Color(255, 205, 92, 92, nameof(IndianRed));
	static readonly Color s_indigo = new Color(255, 75, 0, 130, nameof(Indigo));
	static readonly Color s_ivory = new Color(255, 255, 255, 240, nameof(Ivory));
	static readonly Color s_khaki = new Color(255, 240, 230, 140, nameof(Khaki));
	static readonly Color s_lavender = new Color(255, 230, 230, 250, nameof(Lavender));
	static readonly Color s_lavenderBlush = new Color(255, 255, 240, 245, nameof(LavenderBlush));
	static readonly Color s_lawnGreen = new Color(255, 124, 252, 0, nameof(LawnGreen));
	static readonly Color s_lemonChiffon = new Color(255, 255, 250, 205, nameof(LemonChiffon));
	static readonly Color s_lightBlue = new Color(255, 173, 216, 230, nameof(LightBlue));
	static readonly Color s_lightCoral = new Color(255, 240, 128, 128, nameof(LightCoral));
	static readonly Color s_lightCyan = new Color(255, 224, 255, 255, nameof(LightCyan));
	static readonly Color s_lightGoldenrodYellow = new Color(255, 250, 250, 210, nameof(LightGoldenrodYellow));
	static readonly Color s_lightGray = new Color(255, 211, 211, 211, nameof(LightGray));
	static readonly Color s_lightGreen = new Color(255, 144, 238, 144, nameof(LightGreen));
	static readonly Color s_lightPink = new Color(255, 255, 182, 193, nameof(LightPink));
	static readonly Color s_lightSalmon = new Color(255, 255, 160, 122, nameof(LightSalmon));
	static readonly Color s_lightSeaGreen = new Color(255, 32, 178, 170, nameof(LightSeaGreen));
	static readonly Color s_lightSkyBlue = new Color(255, 135, 206, 250, nameof(LightSkyBlue));
	static readonly Color s_lightSlateGray = new Color(255, 119, 136, 153, nameof(LightSlateGray));
	static readonly Color s_lightSteelBlue = new Color(255, 176, 196, 222, nameof(LightSteelBlue));
	static readonly Color s_lightYellow = new Color(255, 255, 255, 224, nameof(LightYellow));
	static readonly Color s_lime = new Color(255, 0, 255, 0, nameof(Lime));
	static readonly Color s_limeGreen = new Color(255, 50, 205, 50, nameof(LimeGreen));
	static readonly Color s_linen = new Color(255, 250, 240, 230, nameof(Linen));
	static readonly Color s_magenta = new Color(255, 255, 0, 255, nameof(Magenta));
	static readonly Color s_maroon = new Color(255, 128, 0, 0, nameof(Maroon));
	static readonly Color s_mediumAquamarine = new Color(255, 102, 205, 170, nameof(MediumAquamarine));
	static readonly Color s_mediumBlue = new Color(255, 0, 0, 205, nameof(MediumBlue));
	static readonly Color s_mediumOrchid = new Color(255, 186, 85, 211, nameof(MediumOrchid));
	static readonly Color s_mediumPurple = new Color(255, 147, 112, 219, nameof(MediumPurple));
	static readonly Color s_mediumSeaGreen = new Color(255, 60, 179, 113, nameof(MediumSeaGreen));
	static readonly Color s_mediumSlateBlue = new Color(255, 123, 104, 238, nameof(MediumSlateBlue));
	static readonly Color s_mediumSpringGreen = new Color(255, 0, 250, 154, nameof(MediumSpringGreen));
	static readonly Color s_mediumTurquoise = new Color(255, 72, 209, 204, nameof(MediumTurquoise));
	static readonly Color s_mediumVioletRed = new Color(255, 199, 21, 133, nameof(MediumVioletRed));
	static readonly Color s_midnightBlue = new Color(255, 25, 25, 112, nameof(MidnightBlue));
	static readonly Color s_mintCream = new Color(255, 245, 255, 250, nameof(MintCream));
	static readonly Color s_mistyRose = new Color(255, 255, 228, 225, nameof(MistyRose));
	static readonly Color s_moccasin = new Color(255, 255, 228, 181, nameof(Moccasin));
	static readonly Color s_navajoWhite = new Color(255, 255, 222, 173, nameof(NavajoWhite));
	static readonly Color s_navy = new Color(255, 0, 0, 128, nameof(Navy));
	static readonly Color s_oldLace = new Color(255, 253, 245, 230, nameof(OldLace));
	static readonly Color s_olive = new Color(255, 128, 128, 0, nameof(Olive));
	static readonly Color s_oliveDrab = new Color(255, 107, 142, 35, nameof(OliveDrab));
	static readonly Color s_orange = new Color(255, 255, 165, 0, nameof(Orange));
	static readonly Color s_orangeRed = new Color(255, 255, 69, 0, nameof(OrangeRed));
	static readonly Color s_orchid = new Color(255, 218, 112, 214, nameof(Orchid));
	static readonly Color s_paleGoldenrod = new Color(255, 238, 232, 170, nameof(PaleGoldenrod));
	static readonly Color s_paleGreen = new Color(255, 152, 251, 152, nameof(PaleGreen));
	static readonly Color s_paleTurquoise = new Color(255, 175, 238, 238, nameof(PaleTurquoise));
	static readonly Color s_paleVioletRed = new Color(255, 219, 112, 147, nameof(PaleVioletRed));
	static readonly Color s_papayaWhip = new Color(255, 255, 239, 213, nameof(PapayaWhip));
	static readonly Color s_peachPuff = new Color(255, 255, 218, 185, nameof(PeachPuff));
	static readonly Color s_peru = new Color(255, 205, 133, 63, nameof(Peru));
	static readonly Color s_pink = new Color(255, 255, 192, 203, nameof(Pink));
	static readonly Color s_plum = new Color(255, 221, 160, 221, nameof(Plum));
	static readonly Color s_powderBlue = new Color(255, 176, 224, 230, nameof(PowderBlue));
	static readonly Color s_purple = new Color(255, 128, 0, 128, nameof(Purple));
	static readonly Color s_red = new Color(255, 255, 0, 0, nameof(Red));
	static readonly Color s_rosyBrown = new Color(255, 188, 143, 143, nameof(RosyBrown));
	static readonly Color s_royalBlue = new Color(255, 65, 105, 225, nameof(RoyalBlue));
	static readonly Color s_saddleBrown = new Color(255, 139, 69, 19, nameof(SaddleBrown));
	static readonly Color s_salmon = new Color(255, 250, 128, 114, nameof(Salmon));
	static readonly Color s_sandyBrown = new Color(255, 244, 164, 96, nameof(SandyBrown));
	static readonly Color s_seaGreen = new Color(255, 46, 139, 87, nameof(SeaGreen));
	static readonly Color s_seaShell = new Color(255, 255, 245, 238, nameof(SeaShell));
	static readonly Color s_sienna = new Color(255, 160, 82, 45, nameof(Sienna));
	static readonly Color s_silver = new Color(255, 192, 192, 192, nameof(Silver));
	static readonly Color s_skyBlue = new Color(255, 135, 206, 235, nameof(SkyBlue));
	static readonly Color s_slateBlue = new Color(255, 106, 90, 205, nameof(SlateBlue));
	static readonly Color s_slateGray = new Color(255, 112, 128, 144, nameof(SlateGray));
	static readonly Color s_snow = new Color(255, 255, 250, 250, nameof(Snow));
	static readonly Color s_springGreen = new Color(255, 0, 255, 127, nameof(SpringGreen));
	static readonly Color s_steelBlue = new Color(255, 70, 130, 180, nameof(SteelBlue));
	static readonly Color s_tan = new Color(255, 210, 180, 140, nameof(Tan));
	static readonly Color s_teal = new Color(255, 0, 128, 128, nameof(Teal));
	static readonly Color s_thistle = new Color(255, 216, 191, 216, nameof(Thistle));
	static readonly Color s_tomato = new Color(255, 255, 99, 71, nameof(Tomato));
	static readonly Color s_turquoise = new Color(255, 64, 224, 208, nameof(Turquoise));
	static readonly Color s_violet = new Color(255, 238, 130, 238, nameof(Violet));
	static readonly Color s_wheat = new Color(255, 245, 222, 179, nameof(Wheat));
	static readonly Color s_white = new Color(255, 255, 255, 255, nameof(White));
	static readonly Color s_whiteSmoke = new Color(255, 245, 245, 245, nameof(WhiteSmoke));
	static readonly Color s_yellow = new Color(255, 255, 255, 0, nameof(Yellow));
	static readonly Color s_yellowGreen = new Color(255, 154, 205, 50, nameof(YellowGreen));

	/// <summary>
	/// The backing fields are readonly and are set only by the constructor or an init accessor, so
	/// a channel cannot change after the value is built.
	/// </summary>
	private readonly byte m_alpha;

	/// <summary>
	/// The init accessor allows setting a channel in an object initializer: new Color { RedChannel
	/// = 255 } leaves the other channels at 0 (so alpha is 0, fully transparent) and the name null.
	/// </summary>
	[ProtoBuf.ProtoMember(1)]
	public byte AlphaChannel { readonly get => m_alpha; init => m_alpha = value; }
	private readonly byte m_red;

	[ProtoBuf.ProtoMember(2)]
	public byte RedChannel { readonly get => m_red; init => m_red = value; }
	private readonly byte m_green;

	[ProtoBuf.ProtoMember(3)]
	public byte GreenChannel { readonly get => m_green; init => m_green = value; }
	private readonly byte m_blue;

	[ProtoBuf.ProtoMember(4)]
	public byte BlueChannel { readonly get => m_blue; init => m_blue = value; }

	/// <summary>
	/// Returns null for unnamed colours, including every colour made by FromArgb, FromHex,
	/// WithAlpha or ApplyMatrix.
	/// </summary>
	public string GetName()
	{
		return m_name;
	}

	/// <summary>
	/// Tries the name first, and the textStore is only used when the name is non-empty. The key is
	/// KnownColor_ plus the name, and the store's result is taken only when it differs from that
	/// key. Otherwise, or when there is no name, it returns #RRGGBB with alpha left out; for
	/// example, red 255, green 128, blue 0 gives #FF8000.
	/// </summary>
	public string ToDisplayString(ITextStore textStore)
	{
		if (!String.IsNullOrEmpty(GetName()))
		{
			var key = $"KnownColor_{GetName()}";
			var text = textStore.__n6249ceff47b63bea8c33f331(key);
			// Comparing with the key is the only not-found test here, so a store result that
			// equals the key falls through to the hex form.
			if (text != key) return text;
		}
		// X2 pads each channel to two uppercase hex digits, so a channel value of 10 becomes 0A.
		return $"#{RedChannel:X2}{GreenChannel:X2}{BlueChannel:X2}";
	}

	/// <summary>
	/// Unpacks an int laid out as AARRGGBB, with alpha in the top byte. Masking with 0xFF after
	/// each shift drops the sign bits an arithmetic shift brings in for negative values; for
	/// example, unchecked((int)0x80FF0000) gives alpha 128, red 255, green 0, blue 0.
	/// </summary>
	public static Color FromArgb(int argb)
	{
		var alpha = (byte)((argb >> 24) & 0xFF);
		var red = (byte)((argb >> 16) & 0xFF);
		var green = (byte)((argb >> 8) & 0xFF);
		var blue = (byte)(argb & 0xFF);
		// The result is unnamed, so FromArgb(Red().ToArgb()) has Red's channels but is not ==
		// Red().
		return new Color(alpha, red, green, blue);
	}

	/// <summary>
	/// Packs the channels back as AARRGGBB. BitConverter reads the array in the machine's byte
	/// order. On a little-endian machine, blue, green, red and alpha land in the low-to-high bytes,
	/// so opaque red (255, 255, 0, 0) gives 0xFFFF0000, which is -65536 as an int.
	/// </summary>
	public int ToArgb()
	{
		return BitConverter.ToInt32([BlueChannel, GreenChannel, RedChannel, AlphaChannel], 0);
	}

	/// <summary>
	/// Checks each int against 0..255 before the byte casts, so an out-of-range value such as 256
	/// throws ArgumentOutOfRangeException rather than wrapping to 0.
	/// </summary>
	public static Color FromArgb(int alpha, int red, int green, int blue)
	{
		if (alpha < 0 || alpha > 255) throw new ArgumentOutOfRangeException("Alpha must be between 0 and 255");
		if (red < 0 || red > 255) throw new ArgumentOutOfRangeException("Red must be between 0 and 255");
		if (green < 0 || green > 255) throw new ArgumentOutOfRangeException("Green must be between 0 and 255");
		if (blue < 0 || blue > 255) throw new ArgumentOutOfRangeException("Blue must be between 0 and 255");

		return new Color((byte)alpha, (byte)red, (byte)green, (byte)blue);
	}

	/// <summary>
	/// Copies the colour's RGB and replaces alpha. The name is not carried over, so WithAlpha(255,
	/// Red()) has Red's channels but is not == Red().
	/// </summary>
	public static Color WithAlpha(int alpha, Color color)
	{
		// Only alpha needs checking here, because the other channels come from an existing Color
		// and are already bytes.
		if (alpha < 0 || alpha > 255) throw new ArgumentOutOfRangeException(nameof(alpha));

		return new Color((byte)alpha, color.RedChannel, color.GreenChannel, color.BlueChannel);
	}

	/// <summary>
	/// A non-null argument is returned unchanged, name included. Null gives unnamed opaque black,
	/// which is not == Black() because the names differ.
	/// </summary>
	public static Color ValueOrBlack(Color? color)
	{
		return color ?? FromArgb(255, 0, 0, 0);
	}

	/// <summary>
	/// Accepts RRGGBB or AARRGGBB hex with an optional leading '#' and surrounding whitespace.
	/// Null, empty or whitespace-only input returns unnamed opaque black instead of throwing.
	/// </summary>
	public static Color FromHex(string value)
	{
		if (String.IsNullOrWhiteSpace(value)) return FromArgb(255, 0, 0, 0);

		// Trim runs first so that whitespace before a '#' does not stop TrimStart. TrimStart then
		// removes every leading '#', so "##FF0000" is accepted as well.
		string hex = value.Trim().TrimStart('#');

		switch (hex.Length)
		{
			// Six digits are read as red, green, blue with alpha forced to 255; for example,
			// FF8000 gives (255, 255, 128, 0). Two hex digits cannot exceed 255, so the FromArgb
			// range checks never fail on this path.
			case 6:
				return FromArgb(255,
					int.Parse(hex.AsSpan(0, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture),
					int.Parse(hex.AsSpan(2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture),
					int.Parse(hex.AsSpan(4, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture));

			// Eight digits put alpha first; for example, 80FF0000 gives alpha 128 and red 255.
			// Non-hex characters make int.Parse throw FormatException, the same exception type the
			// method throws for other lengths.
			case 8:
				return FromArgb(
					int.Parse(hex.AsSpan(0, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture),
					int.Parse(hex.AsSpan(2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture),
					int.Parse(hex.AsSpan(4, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture),
					int.Parse(hex.AsSpan(6, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
				);
		}

		// Any other length after trimming, such as 3 or 7 digits, ends here.
		throw new FormatException("Invalid HEX format: " + value);
	}

	/// <summary>
	/// Treats the colour as the row vector (r, g, b, a, 1) in premultiplied 0..1 form and
	/// multiplies it by a 5×5 matrix. Column j of the matrix produces output channel j, and row 4
	/// adds a constant offset. Because premultiplying happens before the matrix, a colour with
	/// alpha 0 enters as all zeros, and only the offset row can give it colour.
	/// </summary>
	public Color ApplyMatrix(ColorMatrix matrix)
	{
		// Normalize alpha to 0-1
		float alpha = AlphaChannel / 255f;

		// Pre-multiply color by alpha
		float r = (RedChannel / 255f) * alpha;
		float g = (GreenChannel / 255f) * alpha;
		float b = (BlueChannel / 255f) * alpha;

		// Apply the matrix math
		double out_r = (r * matrix.GetM00()) + (g * matrix.GetM10()) + (b * matrix.GetM20()) + (alpha * matrix.GetM30()) + matrix.GetM40();
		// Each output reads one column. out_r uses M00, M10, M20 and M30 as the weights for r, g,
		// b and alpha, plus M40 as the offset; the following lines move to the next column index.
		// With M33 = 1, M40 = 0.5 and every other entry 0, an opaque colour yields out_a 1 and
		// out_r 0.5.
		double out_g = (r * matrix.GetM01()) + (g * matrix.GetM11()) + (b * matrix.GetM21()) + (alpha * matrix.GetM31()) + matrix.GetM41();
		double out_b = (r * matrix.GetM02()) + (g * matrix.GetM12()) + (b * matrix.GetM22()) + (alpha * matrix.GetM32()) + matrix.GetM42();
		// Alpha is also produced by the matrix, so the matrix can change opacity. An identity
		// matrix leaves out_a equal to the input alpha.
		double out_a = (r * matrix.GetM03()) + (g * matrix.GetM13()) + (b * matrix.GetM23()) + (alpha * matrix.GetM33()) + matrix.GetM43();

		// Clamp values between 0.0 and 1.0
		out_r = System.Math.Clamp(out_r, 0, 1);
		// Clamping before the division keeps both the premultiplied values and out_a within 0..1,
		// so the division below never sees a negative alpha.
		out_g = System.Math.Clamp(out_g, 0, 1);
		out_b = System.Math.Clamp(out_b, 0, 1);
		out_a = System.Math.Clamp(out_a, 0, 1);

		// Un-premultiply color for the final output
		if (out_a > 0.0)
		{
			// A small alpha can push the quotient above 1, for example r 0.5 with a 0.25 gives 2.0,
			// so each result is capped at 1. When alpha is 0, the colour is kept premultiplied.
			out_r = System.Math.Min(out_r / out_a, 1);
			out_g = System.Math.Min(out_g / out_a, 1);
			out_b = System.Math.Min(out_b / out_a, 1);
		}

		// Convert back to byte (0-255)
		byte finalR = (byte)(out_r * 255);
		// The cast truncates rather than rounds: in the M40 = 0.5 example, 0.5 * 255 = 127.5 gives
		// 127. Every value is at most 1 by now, so the product never exceeds 255 and the cast
		// cannot wrap.
		byte finalG = (byte)(out_g * 255);
		byte finalB = (byte)(out_b * 255);
		byte finalA = (byte)(out_a * 255);

		// The result is unnamed even for an identity matrix, so it is never == a named input.
		return Color.FromArgb(finalA, finalR, finalG, finalB);
	}

	/// <summary>
	/// Compares all four channels and the name, using ordinal string equality for the name. Two
	/// unnamed colours with the same channels are equal, while Red() and FromArgb(255, 255, 0, 0)
	/// are not.
	/// </summary>
	public static bool operator ==(Color left, Color right) => left.AlphaChannel == right.AlphaChannel && left.RedChannel == right.RedChannel && left.GreenChannel == right.GreenChannel && left.BlueChannel == right.BlueChannel && left.m_name == right.m_name;
	public static bool operator !=(Color left, Color right) => !(left == right);

	/// <summary>
	/// Returns false for null or any non-Color object, so a boxed Color equals only a Color with
	/// the same channels and name.
	/// </summary>
	public override bool Equals([NotNullWhen(true)] object obj) => obj is Color other && IsEqualTo(other);
	public bool IsEqualTo(Color other) => this == other;
	/// <summary>
	/// Hashes the same five values that == compares, so equal colours always hash alike. A null
	/// name contributes a null int? to the combination.
	/// </summary>
	public override int GetHashCode() => HashCode.Combine(AlphaChannel.GetHashCode(), RedChannel.GetHashCode(), GreenChannel.GetHashCode(), BlueChannel.GetHashCode(), m_name?.GetHashCode());

	/// <summary>
	/// Each accessor returns a copy of its cached struct, so callers cannot alter the shared value,
	/// and repeated calls compare equal.
	/// </summary>
	public static Color Transparent() => s_transparent;
	public static Color AliceBlue() => s_aliceBlue;
	public static Color AntiqueWhite() => s_antiqueWhite;
	public static Color Aqua() => s_aqua;
	public static Color Aquamarine() => s_aquamarine;
	public static Color Azure() => s_azure;
	public static Color Beige() => s_beige;
	public static Color Bisque() => s_bisque;
	public static Color Black() => s_black;
	public static Color BlanchedAlmond() => s_blanchedAlmond;
	public static Color Blue() => s_blue;
	public static Color BlueViolet() => s_blueViolet;
	public static Color Brown() => s_brown;
	public static Color BurlyWood() => s_burlyWood;
	public static Color CadetBlue() => s_cadetBlue;
	public static Color Chartreuse() => s_chartreuse;
	public static Color Chocolate() => s_chocolate;
	public static Color Coral() => s_coral;
	public static Color CornflowerBlue() => s_cornflowerBlue;
	public static Color Cornsilk() => s_cornsilk;
	public static Color Crimson() => s_crimson;
	public static Color Cyan() => s_cyan;
	public static Color DarkBlue() => s_darkBlue;
	public static Color DarkCyan() => s_darkCyan;
	public static Color DarkGoldenrod() => s_darkGoldenrod;
	public static Color DarkGray() => s_darkGray;
	public static Color DarkGreen() => s_darkGreen;
	public static Color DarkKhaki() => s_darkKhaki;
	public static Color DarkMagenta() => s_darkMagenta;
	public static Color DarkOliveGreen() => s_darkOliveGreen;
	public static Color DarkOrange() => s_darkOrange;
	public static Color DarkOrchid() => s_darkOrchid;
	public static Color DarkRed() => s_darkRed;
	public static Color DarkSalmon() => s_darkSalmon;
	public static Color DarkSeaGreen() => s_darkSeaGreen;
	public static Color DarkSlateBlue() => s_darkSlateBlue;
	public static Color DarkSlateGray() => s_darkSlateGray;
	public static Color DarkTurquoise() => s_darkTurquoise;
	public static Color DarkViolet() => s_darkViolet;
	public static Color DeepPink() => s_deepPink;
	public static Color DeepSkyBlue() => s_deepSkyBlue;
	public static Color DimGray() => s_dimGray;
	public static Color DodgerBlue() => s_dodgerBlue;
	public static Color Firebrick() => s_firebrick;
	public static Color FloralWhite() => s_floralWhite;
	public static Color ForestGreen() => s_forestGreen;
	public static Color Fuchsia() => s_fuchsia;
	public static Color Gainsboro() => s_gainsboro;
	public static Color GhostWhite() => s_ghostWhite;
	public static Color Gold() => s_gold;
	public static Color Goldenrod() => s_goldenrod;
	public static Color Gray() => s_gray;
	public static Color Green() => s_green;
	public static Color GreenYellow() => s_greenYellow;
	public static Color Honeydew() => s_honeydew;
	public static Color HotPink() => s_hotPink;
	public static Color IndianRed() => s_indianRed;
	public static Color Indigo() => s_indigo;
	public static Color Ivory() => s_ivory;
	public static Color Khaki() => s_khaki;
	public static Color Lavender() => s_lavender;
	public static Color LavenderBlush() => s_lavenderBlush;
	public static Color LawnGreen() => s_lawnGreen;
	public static Color LemonChiffon() => s_lemonChiffon;
	public static Color LightBlue() => s_lightBlue;
	public static Color LightCoral() => s_lightCoral;
	public static Color LightCyan() => s_lightCyan;
	public static Color LightGoldenrodYellow() => s_lightGoldenrodYellow;
	public static Color LightGray() => s_lightGray;
	public static Color LightGreen() => s_lightGreen;
	public static Color LightPink() => s_lightPink;
	public static Color LightSalmon() => s_lightSalmon;
	public static Color LightSeaGreen() => s_lightSeaGreen;
	public static Color LightSkyBlue() => s_lightSkyBlue;
	public static Color LightSlateGray() => s_lightSlateGray;
	public static Color LightSteelBlue() => s_lightSteelBlue;
	public static Color LightYellow() => s_lightYellow;
	public static Color Lime() => s_lime;
	public static Color LimeGreen() => s_limeGreen;
	public static Color Linen() => s_linen;
	public static Color Magenta() => s_magenta;
	public static Color Maroon() => s_maroon;
	public static Color MediumAquamarine() => s_mediumAquamarine;
	public static Color MediumBlue() => s_mediumBlue;
	public static Color MediumOrchid() => s_mediumOrchid;
	public static Color MediumPurple() => s_mediumPurple;
	public static Color MediumSeaGreen() => s_mediumSeaGreen;
	public static Color MediumSlateBlue() => s_mediumSlateBlue;
	public static Color MediumSpringGreen() => s_mediumSpringGreen;
	public static Color MediumTurquoise() => s_mediumTurquoise;
	public static Color MediumVioletRed() => s_mediumVioletRed;
	public static Color MidnightBlue() => s_midnightBlue;
	public static Color MintCream() => s_mintCream;
	public static Color MistyRose() => s_mistyRose;
	public static Color Moccasin() => s_moccasin;
	public static Color NavajoWhite() => s_navajoWhite;
	public static Color Navy() => s_navy;
	public static Color OldLace() => s_oldLace;
	public static Color Olive() => s_olive;
	public static Color OliveDrab() => s_oliveDrab;
	public static Color Orange() => s_orange;
	public static Color OrangeRed() => s_orangeRed;
	public static Color Orchid() => s_orchid;
	public static Color PaleGoldenrod() => s_paleGoldenrod;
	public static Color PaleGreen() => s_paleGreen;
	public static Color PaleTurquoise() => s_paleTurquoise;
	public static Color PaleVioletRed() => s_paleVioletRed;
	public static Color PapayaWhip() => s_papayaWhip;
	public static Color PeachPuff() => s_peachPuff;
	public static Color Peru() => s_peru;
	public static Color Pink() => s_pink;
	public static Color Plum() => s_plum;
	public static Color PowderBlue() => s_powderBlue;
	public static Color Purple() => s_purple;
	public static Color Red() => s_red;
	public static Color RosyBrown() => s_rosyBrown;
	public static Color RoyalBlue() => s_royalBlue;
	public static Color SaddleBrown() => s_saddleBrown;
	public static Color Salmon() => s_salmon;
	public static Color SandyBrown() => s_sandyBrown;
	public static Color SeaGreen() => s_seaGreen;
	public static Color SeaShell() => s_seaShell;
	public static Color Sienna() => s_sienna;
	public static Color Silver() => s_silver;
	public static Color SkyBlue() => s_skyBlue;
	public static Color SlateBlue() => s_slateBlue;
	public static Color SlateGray() => s_slateGray;
	public static Color Snow() => s_snow;
	public static Color SpringGreen() => s_springGreen;
	public static Color SteelBlue() => s_steelBlue;
	public static Color Tan() => s_tan;
	public static Color Teal() => s_teal;
	public static Color Thistle() => s_thistle;
	public static Color Tomato() => s_tomato;
	public static Color Turquoise() => s_turquoise;
	public static Color Violet() => s_violet;
	public static Color Wheat() => s_wheat;
	public static Color White() => s_white;
	public static Color WhiteSmoke() => s_whiteSmoke;
	public static Color Yellow() => s_yellow;
	public static Color YellowGreen() => s_yellowGreen;
}
