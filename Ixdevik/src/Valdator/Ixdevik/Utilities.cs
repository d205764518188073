/*
 * Static helpers used across the program: image and base64 conversion, angle normalization and a
 * text-flip test, rectangle merging, XML serialization to a reversed base64 string and back,
 * kring-letter ordering, merging of countable nodes, an MD5 hex digest, clamping, watermark
 * drawing and the drawing-area calculation. The shared state is a logger, a public event and a
 * printer-margin flag.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Text;
using log4net;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;
using System.Threading;
using Valdator.Globalization;
using System.Security.Cryptography;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;
using Valdator.Math;

using Valdator;
using Valdator.Drawing;

namespace Valdator.Ixdevik
{
	public static class Utilities
	{
		/// <summary>
		/// Starts false, and SetCheckPrinterMargins only ever sets it to true.
		/// </summary>
		static bool checkPrinterMargins = false;

		static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		public static readonly ManualResetEvent Flag1 = new ManualResetEvent(false);

		public static void Swap<T>(ref T x, ref T y)
		{
			T t = y;
			y = x;
			x = t;
		}

		/// <summary>
		/// Empty input, invalid base64 and any failure of the image factory all yield null;
		/// failures are also logged as warnings.
		/// </summary>
		public static IImage ConvertBase64StringToImage(string data)
		{
			if (string.IsNullOrEmpty(data))
				return null;

			MemoryStream mp = null;

			try
			{
				mp = new MemoryStream(Convert.FromBase64String(data));
				return DIContainer.Instance.Get<IDrawingResourceFactory>().GetImageFromStream(mp);
			}
			catch (Exception e)
			{
				logger.Warn("Encouterd: " + e.GetType().Name + ": \"" + e.Message);
				if (mp != null)
					mp.Dispose();
				return null;
			}
		}

		public static string ConvertImageToBase64StringPng(IImage image)
		{
			if (image == null)
				return null;

			using (var stream = new MemoryStream())
			{
				image.Save(stream, ImageFormat.Png);
				return Convert.ToBase64String(stream.ToArray());
			}
		}

		/// <summary>
		/// If the text is rotated 90 degrees clockwise, it'd be unreadable so we want to flip the text.
		/// </summary>
		public static bool ShouldFlipText(float? rotation)
		{
			if (rotation == null) return false;

			// Works in radians. Example: a rotation of π normalizes to π, which lies in [π/2 − ε,
			// 3π/2 − ε), so the text is flipped; a rotation of 0 is not flipped.
			double normalizedAngle = NormalizedAngleRadians(rotation.Value);
			double epsilon = 0.087; // about 5 degrees
			return normalizedAngle >= System.Math.PI / 2 - epsilon && normalizedAngle < 3 * System.Math.PI / 2 - epsilon;
		}

		public static Rectangle2D MergeRectangles(Rectangle2D rect1, Rectangle2D rect2)
		{
			// The result is the smallest rectangle that holds both, taken from the lower left/top
			// and the higher right/bottom.
			if ((rect1 == null) || (rect2 == null)) return null;

			// Calculate the coordinates of the merged rectangle
			float mergedXMin = System.Math.Min(rect1.Left, rect2.Left);
			float mergedXMax = System.Math.Max(rect1.Right, rect2.Right);
			float mergedYMin = System.Math.Min(rect1.Top, rect2.Top);
			float mergedYMax = System.Math.Max(rect1.Bottom, rect2.Bottom);

			return new Rectangle2D(new Vector2D(mergedXMin, mergedYMin), new Vector2D(mergedXMax, mergedYMax));
		}

		public static bool FloatsAreEqual(float f1, float f2)
		{
			// Example: 1.00 and 1.04 count as equal, while 1.00 and 1.10 do not.
			return System.Math.Abs(f1 - f2) < 0.05f;
		}

		public static double NormalizedAngleRadians(double radians)
		{
			// The C# remainder keeps the dividend's sign, so −π/2 stays −π/2 and adding 2π gives
			// 3π/2.
			double normalizedAngle = radians % (2 * System.Math.PI);
			if (normalizedAngle < 0) // Then the modulo was negative
			{
				normalizedAngle += 2 * System.Math.PI;
			}
			return normalizedAngle;

		}

		public static double NormalizedAngleDegrees(double degrees)
		{
			double normalizedAngle = degrees % (360);
			if (normalizedAngle < 0) // Then the modulo was negative
			{
				normalizedAngle += 360;
			}
			return normalizedAngle;

		}

		/// <summary>
		/// Serializes to UTF-8 XML, base64-encodes the bytes and returns the characters in reverse
		/// order; any exception yields null.
		/// </summary>
		public static string Prepare<T>(T obj)
		{
			try
			{
				byte[] bytes;
				MemoryStream stream = new MemoryStream();
				using (StreamWriter writer = new StreamWriter(stream, Encoding.UTF8))
				using (XmlTextWriter xmlWriter = new XmlTextWriter(writer))
				{
					XmlSerializer serializer = new XmlSerializer(typeof(T));
					serializer.Serialize(xmlWriter, obj);
				}

				// The writers are disposed before this point, which flushes all XML into the
				// stream; ToArray still works on a closed MemoryStream.
				bytes = stream.ToArray();

				string text = Convert.ToBase64String(bytes);
				StringBuilder sb = new StringBuilder();
				for (int i = text.Length - 1; i >= 0; i--)
				{
					sb.Append(text[i]);
				}

				return sb.ToString();
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Reverses the characters back, base64-decodes them and deserializes as T with DTD
		/// processing prohibited. Null, malformed input or a wrong root element yields null.
		/// </summary>
		public static T Prepare<T>(string data) where T : class
		{
			try
			{
				StringBuilder sb = new StringBuilder();
				for (int i = data.Length - 1; i >= 0; i--)
				{
					sb.Append(data[i]);
				}

				MemoryStream stream = new MemoryStream(Convert.FromBase64String(sb.ToString()));

				using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
				using (XmlTextReader xmlReader = new XmlTextReader(reader))
				{
					xmlReader.DtdProcessing = DtdProcessing.Prohibit;
					XmlSerializer serializer = new XmlSerializer(typeof(T));
					return serializer.Deserialize(xmlReader) as T;
				}
			}
			catch
			{
				return null;
			}
		}

		public static bool CheckPrinterMargins
		{
			get
			{
				return checkPrinterMargins;
			}
		}

		public static void SetCheckPrinterMargins()
		{
			checkPrinterMargins = true;
		}

		public static int CompareKringLetter(string a, string b)
		{
			if (string.IsNullOrEmpty(a))
			{
				if (string.IsNullOrEmpty(b))
					return 0;
				else
					return -1;
			}
			else if (string.IsNullOrEmpty(b))
			{
				return 1;
			}

			string seperators = "-";
			// Empty strings sort first. Parts between dashes, with blank parts dropped, are
			// compared pair by pair, and when all shared parts match, the string with more parts
			// is greater. Example: "A-2" vs "A-10" gives −1, because "2" is shorter than "10".
			List<string> leftParts = a.Split(seperators.ToCharArray()).Where(p => !string.IsNullOrWhiteSpace(p)).ToList();
			List<string> rightParts = b.Split(seperators.ToCharArray()).Where(s => !string.IsNullOrWhiteSpace(s)).ToList();

			for (int i = 0; i < leftParts.Count; i++)
			{
				if (i >= rightParts.Count)
					return 1;

				int c = CompareKringLetterSection(leftParts[i], rightParts[i]);
				if (c != 0)
					return c;
			}
			if (rightParts.Count > leftParts.Count) return -1;

			return 0;
		}

		/// <summary>
		/// Compares by length first and only then by culture-sensitive string order, so "9" sorts
		/// before "10".
		/// </summary>
		public static int CompareKringLetterSection(string a, string b)
		{
			// Dit wordt gebruikt voor tussen de scheidingstekens

			if (a.Length > b.Length)
				return 1;
			if (b.Length > a.Length)
				return -1;

			return a.CompareTo(b);
		}

		/// <summary>
		/// Merges the two nodes if possible
		/// </summary>
		/// <param name="target">This node must be in the document already</param>
		/// <param name="source">This node is not yet in the document, but the data will be added to the target document</param>
		/// <returns></returns>
		public static bool MergeNodes(Node target, Node source)
		{
			// Only a countable target merges, and only with a source of the same runtime type. Its
			// count grows by the source's count, or by 1 if the source is not countable. Example:
			// 2 + 3 gives 5.
			if (target is IAantal)
			{
				if (!AreTheSameThing(target, source))
				{
					return false;
				}
				int aantallen = (source is IAantal) ? ((IAantal)source).Aantal : 1;
				((IAantal)target).Aantal += aantallen;

				return true;
			}
			return false;
		}

		public static bool AreTheSameThing(Node a, Node b)
		{
			if (a == null || b == null)
				return false;

			return a.GetType() == b.GetType();
		}

		public static string CreateMD5LowerCase(string input)
		{
			// Use input string to calculate MD5 hash
			using (MD5 md5 = System.Security.Cryptography.MD5.Create())
			{
				// The ASCII bytes are hashed, and each hash byte becomes two lowercase hex digits,
				// giving 32 characters.
				byte[] inputBytes = System.Text.Encoding.ASCII.GetBytes(input);
				byte[] hashBytes = md5.ComputeHash(inputBytes);

				// Convert the byte array to hexadecimal string
				StringBuilder sb = new StringBuilder();
				for (int i = 0; i < hashBytes.Length; i++)
				{
					sb.Append(hashBytes[i].ToString("x2"));
				}
				return sb.ToString();
			}
		}

		public static T Clip<T>(T value, T min, T max) where T : IComparable
		{
			// Reversed bounds are swapped, so Clip(5, 10, 0) acts like Clip(5, 0, 10) and returns
			// 5.
			if (min.CompareTo(max) > 0)
			{
				Swap(ref min, ref max);
			}

			if (value.CompareTo(min) < 0) // (value < min)
				return min;

			if (value.CompareTo(max) > 0) // (max < value)
				return max;

			return value;
		}

		public static void PrintWatermark(IGraphics g, Rectangle2D border, IResourceStore resourceStore, IDrawingResources drawingResources)
		{
			string text = "{7500D704-22EF-48EB-8FCC-07C3EAEE4260}";
			if (resourceStore != null)
				text = resourceStore.GetSafe("{cd33b063-735c-40d3-a2c1-62622f5c2e37}");

			using (IFontDisposable font = drawingResources.CreateFont(g, IDrawingResources.DefaultFontFamily, 48, true))
			using (var brush = drawingResources.CreateSolidBrush(Color.LightGray))
			{
				var textSize = g.MeasureString(text, font);

				// Tiles rows from (0, 0), not from the border's corner. Odd rows shift left by
				// about half a text width, and two extra columns cover that shift.
				for (int i = 0; i < border.Height / textSize.Height; i++)
				{
					for (int j = 0; j < border.Width / textSize.Width + 2; j++)
					{
						int precission = 3976;
						Rectangle2D watermarkBound = new Rectangle2D(((i % 2 == 0) ? 0 : -textSize.Width / 2 + 1f / precission) + j * textSize.Width, i * textSize.Height, textSize.Width, textSize.Height);

						g.TryDrawString(text, font, brush, watermarkBound, StringFormating.CenterCenter);
					}
				}
			}
		}

		public static void PrintWatermarkEducational(IGraphics g, Rectangle2D border, IResourceStore resourceStore, IDrawingResources drawingResources)
		{
			string text = "{6CF0ABC0-D2FC-4D1D-B975-55172C4702E6}";
			if (resourceStore != null)
				text = resourceStore.GetSafe("{8deb6932-8fe0-4264-86de-acda39e8025f}");

			using (IFontDisposable font = drawingResources.CreateFont(g, IDrawingResources.DefaultFontFamily, 24, true))
			using (var brush = drawingResources.CreateSolidBrush(Color.LightGray))
			{

				var textSize = g.MeasureString(text, font);

				// One line of text spans the full border width near the top.
				Rectangle2D watermarkBound = new Rectangle2D(border.Left, border.Top + 1 / 4060f, border.Width, textSize.Height); // positie op 1/4060e eenheid van de top

				g.TryDrawString(text, font, brush, watermarkBound, StringFormating.CenterCenter);
			}
		}

		public static Rectangle2D CalculateEendraadschemaArea(Node rootNode, float marginForNameKring)
		{
			// Only the regular bounds are extended upward by the margin. Example: top 100, height
			// 50 and margin 10 give top 90, height 60.
			Rectangle2D satelliteNodeBounds = NodeRendererBase.GetWorldAreaIncludingSatellites(rootNode.IterateDownInclusive);
			Rectangle2D regularNodeBounds = NodeRendererBase.GetWorldAreaExcludingSatellites(rootNode.IterateDownInclusive);
			if (regularNodeBounds != null)
			{
				// We need the top of the name kring area, so we have to adjust the bounds by that much
				regularNodeBounds = new Rectangle2D(regularNodeBounds.Left, regularNodeBounds.Top - marginForNameKring, regularNodeBounds.Width, regularNodeBounds.Height + marginForNameKring);
			}

			// MergeRectangles returns null if either input is null; with no bounds at all the
			// result is Rectangle2D.Zero.
			if (satelliteNodeBounds != null)
			{
				return MergeRectangles(satelliteNodeBounds, regularNodeBounds);
			}
			else if (regularNodeBounds != null)
			{
				return regularNodeBounds;
			}
			else
			{
				return Rectangle2D.Zero;
			}
		}

		/// <summary>
		/// The settings directory below the roaming application data folder.
		/// </summary>
		public static string UserSettingsDirectory
		{
			get
			{
				// Appends a loaded resource string unless the path already ends with it.
				string directory = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Valdator", "Ixdevik Elektrotechnische Software");
				if (!directory.EndsWith(ResourceStringLoader.GetString(12705678)))
				{
					directory += ResourceStringLoader.GetString(12705678);
				}
				return directory;
			}
		}
	}
}
