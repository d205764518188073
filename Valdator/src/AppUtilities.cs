/*
 * Static helpers used across the app: angle normalization, rectangle unions and subtree bounds,
 * dotted-version comparison, clamping, Base64 image and reversed-Base64 XML round trips, MD5 hex
 * digests, count merging of model nodes, and placeholder text drawing. It also keeps process-wide
 * state in static fields: an exit event, an initialized flag, and the data directory that
 * GetDataDirectoryPath falls back from.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;
using log4net;

public static class AppUtilities
{
	private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

	/// <summary>
	/// Starts unsignaled; once Set, it stays signaled and releases every waiter until Reset is
	/// called.
	/// </summary>
	public static readonly ManualResetEvent ExitEvent = new(false);
	/// <summary>
	/// One-way flag read by IsInitialized and set by MarkInitialized; nothing here clears it.
	/// </summary>
	private static bool hack;
	private static string path;
	public static void Swap<T>(ref T left, ref T right)
	{
		var temp = right;
		right = left;
		left = temp;
	}

	/// <summary>
	/// PNG-encodes the image in memory and returns the bytes as Base64; a null image gives null.
	/// </summary>
	public static string SerializeToBase64(IMatrix image)
	{
		if (image == null)
			return null;
		using var ms = new MemoryStream();
		image.SaveToStream(ms, ImageFormat.Png);
		return Convert.ToBase64String(ms.ToArray());
	}

	/// <summary>
	/// The inverse of SerializeToBase64: decodes the image stored as Base64; null or empty text
	/// gives no image.
	/// </summary>
	public static IMatrix DeserializeFromBase64(string base64)
	{
		if (string.IsNullOrEmpty(base64))
			return null;
		return RasterImage.FromBytes(Convert.FromBase64String(base64));
	}

	/// <summary>
	/// Normalizes to [0, 2π) and lowers both bounds of [π/2, 3π/2) by 0.087, giving [1.4838,
	/// 4.6254). Example: -π normalizes to π and counts as left, while 4.66 does not; a null
	/// rotation is never left.
	/// </summary>
	public static bool IsPointingLeft(float? rotatie)
	{
		if (rotatie == null)
			return false;
		var angle = NormalizeRadians(rotatie.Value);
		var error = 0.087;
		return angle >= Math.PI / 2 - error && angle < Math.PI * 3 / 2 - error; // Between PI/2 and 3*PI/2
	}

	public static Rectangle2D Union(Rectangle2D rect1, Rectangle2D rect2)
	{
		if (rect1 == null || rect2 == null)
			return null;
		var left = Math.Min(rect1.Left, rect2.Left);
		var right = Math.Max(rect1.Right, rect2.Right);
		var top = Math.Min(rect1.Top, rect2.Top);
		var bottom = Math.Max(rect1.Bottom, rect2.Bottom);
		return new Rectangle2D(new Vector2D(left, top), new Vector2D(right, bottom));
	}

	/// <summary>
	/// Fixed absolute tolerance: 1.00 and 1.04 match, while 1.00 and 1.10 do not.
	/// </summary>
	public static bool AreApproximatelyEqual(float a, float b)
	{
		return Math.Abs(a - b) < .05f;
	}

	/// <summary>
	/// C# % keeps the dividend's sign, so negative remainders get 2π added: -1 becomes about 5.283,
	/// and 7 becomes about 0.717.
	/// </summary>
	public static double NormalizeRadians(double radians)
	{
		var angle = radians % (Math.PI * 2);
		return angle < 0.0 ? angle + Math.PI * 2.0 : angle;
	}

	public static double NormalizeDegrees(double degrees)
	{
		var angle = degrees % 360;
		return angle < 0.0 ? angle + 360.0 : angle;
	}

	/// <summary>
	/// XmlSerializer writes UTF-8 into memory, the stream's buffer is Base64-encoded, and the
	/// characters are reversed; DeserializeXmlReversed undoes these steps in the opposite order.
	/// Any exception gives null.
	/// </summary>
	public static string SerializeXmlReversed<T>(T obj)
	{
		
		try
		{
			var ms = new MemoryStream();

			using (var writer = new StreamWriter(ms, Encoding.UTF8))
			using (var xmlTextWriter = new XmlTextWriter(writer))
			{
				var serializer = new XmlSerializer(typeof(T));
				serializer.Serialize(xmlTextWriter, obj);
			}
			var str = Convert.ToBase64String(ms.GetBuffer());
			var stringBuilder = new StringBuilder();
			for (var i = str.Length - 1; i >= 0; i--)
				stringBuilder.Append(str[i]);
			var serializedString = stringBuilder.ToString();
			return serializedString;
		}
		catch
		{
			return null;
		}
	}

	/// <summary>
	/// Null or malformed text, or a result that is not a T, ends in null; DTD processing is
	/// prohibited while reading.
	/// </summary>
	public static T DeserializeXmlReversed<T>(string str) where T : class
	{
		try
		{
			var stringBuilder = new StringBuilder();
			for (var i = str.Length - 1; i >= 0; i--)
				stringBuilder.Append(str[i]);
			using var reader = new StreamReader(new MemoryStream(Convert.FromBase64String(stringBuilder.ToString())), Encoding.UTF8);
			using var xmlTextReader = new XmlTextReader(reader);
			xmlTextReader.DtdProcessing = DtdProcessing.Prohibit;
			var result = new XmlSerializer(typeof(T)).Deserialize(xmlTextReader) as T;
			return result;
		}
		catch
		{
			return default;
		}
	}
	
	public static bool IsInitialized()
	{
		return hack;
	}
	public static void MarkInitialized()
	{
		hack = true;
	}

	/// <summary>
	/// Blank parts are dropped, so "1..2" equals "1.2", and null or empty ranks lowest. When all
	/// shared parts tie, the side with more parts is greater. Example: "1.10" vs "1.9" gives 1
	/// because "10" is longer than "9"; "1.2" vs "1.2.0" gives -1.
	/// </summary>
	public static int CompareVersions(string str1, string str2)
	{
		if (string.IsNullOrEmpty(str1))
		{
			return (string.IsNullOrEmpty(str2)) ? 0 : -1;
		}
		
		if (string.IsNullOrEmpty(str2))
		{
			return +1;
		}
		
		string sep = "."; 
		char[] sepChar = sep.ToCharArray();
		string[] parts1 = str1.Split(sepChar);
		string[] parts2 = str2.Split(sepChar);

		var ints1 = parts1.Where(x => !string.IsNullOrWhiteSpace(x)).ToList();
		var ints2 = parts2.Where(x => !string.IsNullOrWhiteSpace(x)).ToList();
		for (int i = 0; i < ints1.Count; i++)
		{
			if (i >= ints2.Count)
			{
				return 1;
			}
			int res = CompareByLengthThenText(ints1[i], ints2[i]);
			if (res != 0)
			{
				return res;
			}
		}
		if (ints2.Count > ints1.Count)
		{
			return -1;
		}

		return 0; // Gelijk
	}
	
	/// <summary>
	/// Length decides first, so "10" beats "9" without parsing, and "01" also beats "2"; equal
	/// lengths fall back to culture-sensitive CompareTo, whose sign is the result.
	/// </summary>
	public static int CompareByLengthThenText(string s1, string s2)
	{
		// Do comparison without parsing.
		if (s1.Length > s2.Length)
		{
			return 1;
		}
		else if (s2.Length > s1.Length)
		{
			return -1;
		}

		// Return result of standard CompareTo.
		return s1.CompareTo(s2);
	}

	/// <summary>
	/// Only when node1 implements IAantal and both nodes share a runtime type is node2's count (or
	/// 1 if it has none) added onto node1 in place: counts 3 and 2 leave node1 at 5.
	/// </summary>
	public static bool TryMergeCount(Node node1, Node node2)
	{
		if (node1 is IAantal aantal)
		{
			if (!HaveSameType(node1, node2))
				return false;
			var aantal2 = (node2 as IAantal)?.Aantal ?? 1;
			aantal.Aantal += aantal2;
			return true;
		}
		return false;
	}

	public static bool HaveSameType(Node node1, Node node2)
	{
		if (node1 == null || node2 == null)
			return false;
		if (node1.GetType() != node2.GetType())
			return false;
		return true;
	}

	/// <summary>
	/// Gives 32 uppercase hex characters; ASCII encoding turns every non-ASCII character into '?',
	/// so such characters hash alike.
	/// </summary>
	public static string ComputeMd5Hex(string input)
	{
		// Use input string to calculate MD5 hash
		using (MD5 md5 = MD5.Create())
		{
			var inputBytes = Encoding.ASCII.GetBytes(input);
			var hashBytes = md5.ComputeHash(inputBytes);
			var sb = new StringBuilder();
			for (var i = 0; i < hashBytes.Length; i++)
			{
				sb.Append(hashBytes[i].ToString("X2"));
			}
			return sb.ToString();
		}
	}

	/// <summary>
	/// Clamps value into [min, max], swapping reversed bounds first: Median(15, 10, 0) orders the
	/// bounds to 0..10 and returns 10.
	/// </summary>
	public static T Median<T>(T value, T min, T max) where T : IComparable
	{
		if (min.CompareTo(max) > 0)
			Swap(ref min, ref max);
		if (value.CompareTo(min) < 0)
			return min;
		return value.CompareTo(max) > 0 ? max : value;
	}
	
	/// <summary>
	/// Text is the store's "demo" entry, or "Demo" without a store. Rows run while i &lt; clip
	/// height / text height and columns while j &lt; clip width / text width + 2, and odd rows
	/// shift left by half a text width. Positions start at the origin, not at the clip's corner: a
	/// 500×100 clip with 100×25 text gives 4 rows of 7.
	/// </summary>
	public static void DrawRepeatedText(IDrawingContext canvas, Rectangle2D clip, ITextStore storageProvider, IRenderPalette palette, string layoutName)
	{
		string test = "Demo";
		if (storageProvider != null)
		{
		    test = string.IsNullOrEmpty(layoutName) ? storageProvider.GetString("demo") : storageProvider.GetString("demo", layoutName);
		}

		using var layoutNameFont = palette.CreateLabel(canvas, IRenderPalette.TextStyleOne, 48f, true);
		using var paint = palette.HandleBrush(Color.LightGray);
		
		var spacingX = canvas.MeasureText(test, layoutNameFont);
		
		for (var i = 0; i < clip.Height/spacingX.Height; i++)
		{
			for (var j = 0; j < (clip.Width/spacingX.Width)+2; j++)
			{
				int offsetDivisor = 3976;
				float i1 = i % 2 == 0 ? 0f : -spacingX.Width/2 +(float)1/offsetDivisor;
				TextSanitizer.AddText(canvas, test, layoutNameFont, paint, (i1+(j*spacingX.Width)), i*spacingX.Height, TextAlignment.Left);
			}
		}
	}


	/// <summary>
	/// Text is the store's "notSupported" entry, or the default when there is no store; it is drawn
	/// at the clip's top-left in a box as wide as the clip and as tall as the measured text.
	/// </summary>
	public static void DrawTextLine(IDrawingContext canvas, Rectangle2D clip, ITextStore storageProvider, IRenderPalette palette, string layoutName)
	{
		var test = "Not supported yet";
		if (storageProvider != null)
		{
		    test = string.IsNullOrEmpty(layoutName) ? storageProvider.GetString("notSupported") : storageProvider.GetString("notSupported", layoutName);
		}

		using var layoutNameFont = palette.CreateLabel(canvas, IRenderPalette.TextStyleOne, 24f, true);
		using var paint = palette.HandleBrush(Color.LightGray);
		var textsize = canvas.MeasureText(test, layoutNameFont);

		var textRect = new Rectangle2D(clip.Left, clip.Top+(float)1/4060, clip.Width, textsize.Height);
		
		TextSanitizer.AddText(canvas, test, layoutNameFont, paint, textRect, TextAlignment.Left);
	}
	/// <summary>
	/// The satellite-free box grows upward by tolerantie with its bottom kept: top 10, height 20
	/// and tolerance 5 give top 5, height 25. With satellite bounds the two boxes are united, which
	/// is null when the plain box is null; otherwise the grown box or Rectangle2D.Zero is returned.
	/// </summary>
	public static Rectangle2D GetSubtreeBounds(Node node, float tolerantie)
	{
		var clip1 = NodeLayout.GetBoundsWithSatellites(node.IterateDownInclusive);
		var clip2 = NodeLayout.GetBounds(node.IterateDownInclusive);
		if (clip2 != null)clip2 = new Rectangle2D(clip2.Left, clip2.Top - tolerantie, clip2.Width, clip2.Height + tolerantie);

		if (clip1 != null)
			return Union(clip1, clip2);

		var clip = clip2 ?? Rectangle2D.Zero;
		return clip;
	}

	public static string GetDataDirectory()
	{
		return path;
	}

	public static void SetDataDirectory(string bPath)
	{
		path = bPath;
	}

/// <summary>
/// Falls back to ApplicationData\Valdator\Ixdevik when no directory is set. The result always ends
/// with a separator.
/// </summary>
public static string GetDataDirectoryPath()
{
    string appDataPath = GetDataDirectory();

    if (string.IsNullOrEmpty(appDataPath))
    {
        appDataPath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
            "Valdator",
            "Ixdevik"
        ) + Path.DirectorySeparatorChar;
    }

    // Example: "/data/app" becomes "/data/app/" on Unix.
    if (!appDataPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
    {
        appDataPath += Path.DirectorySeparatorChar;
    }

    return appDataPath;
}
}
