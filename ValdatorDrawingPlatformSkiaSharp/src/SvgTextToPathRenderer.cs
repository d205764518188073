/*
 * Replaces the text elements in an SVG stream with path elements holding their glyph outlines.
 * ConvertToPathedSvg trims and parses the input and reads only the first style element, from which
 * ParseEmbeddedFonts builds typefaces and ParseClassStyles builds family, size and fill.
 * ProcessTextElementToPath resolves each text element's font and fill from its attributes and its
 * own and ancestors' classes, then outlines it with SKFont and writes the outline through
 * ToSvgPathData. Without a style element, the input bytes come back unchanged.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using SkiaSharp;
using log4net;

namespace Valdator.Drawing.Platform.SkiaSharp {
	public class SvgTextToPathRenderer :ISvgTextToPathRenderer {
		private static readonly ILog s_log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		public Stream ConvertToPathedSvg(Stream ms) {
			var _sw = Stopwatch.StartNew();
			var sw1 = Stopwatch.StartNew();

			// Disposing the reader at method exit also closes ms, so the caller's stream is closed
			// once this returns; it is still open for the fast path's copy.
			using var reader = new StreamReader(ms, System.Text.Encoding.UTF8);
			// The whole text is read so everything after the last "</svg" can be cut; adding 6
			// keeps all six characters of "</svg>".
			string content = reader.ReadToEnd();

			// Remove extra content after </svg>
			int svgEnd = content.LastIndexOf("</svg", StringComparison.OrdinalIgnoreCase);
			// Min covers text ending in an unclosed "</svg". With length 100 and svgEnd 95, the
			// end index 101 is cut to 100.
			if (svgEnd >= 0)
				content = content.Substring(0, System.Math.Min(svgEnd + 6, content.Length));
			sw1.Stop();
			s_log.Debug($"[ConvertToPathedSvg] read+trim SVG — {sw1.ElapsedMilliseconds} ms ({content.Length / 1024} KB)");

			var sw2 = Stopwatch.StartNew();
			// Malformed XML throws here, and no stream is returned.
			var doc = XDocument.Parse(content);
			sw2.Stop();
			s_log.Debug($"[ConvertToPathedSvg] XDocument.Parse — {sw2.ElapsedMilliseconds} ms");

			XNamespace svgNs = "http://www.w3.org/2000/svg";

			// Stage 1 (fast path): skip all font work if there is no <style> block at all.
			var styleElement = doc.Descendants(svgNs + "style").FirstOrDefault();
			if (styleElement == null) {
				s_log.Debug($"[ConvertToPathedSvg] no <style> element — returning original stream (fast path, {_sw.ElapsedMilliseconds} ms)");
				var original = new MemoryStream();
				// ms must be seekable, because ReadToEnd left it at the end. This copies the raw
				// input, so trailing content is not trimmed on this path.
				ms.Position = 0;
				ms.CopyTo(original);
				original.Position = 0;
				return original;
			}

			string cssStyle = styleElement.Value;

			var swFonts = Stopwatch.StartNew();
			var embeddedTypefaces = ParseEmbeddedFonts(cssStyle);
			swFonts.Stop();
			s_log.Debug($"[ConvertToPathedSvg] ParseEmbeddedFonts: {embeddedTypefaces.Count} font(s) — {swFonts.ElapsedMilliseconds} ms");

			var classStyles = ParseClassStyles(cssStyle);
			// ToList is needed because each conversion calls ReplaceWith, which would disturb a
			// lazy walk over Descendants.
			var textElements = doc.Descendants(svgNs + "text").ToList();
			s_log.Debug($"[ConvertToPathedSvg] text-to-path: {textElements.Count} <text> element(s)");

			// Stage 2: convert each text element
			var swConvert = Stopwatch.StartNew();
			foreach (var textElement in textElements) {
				ProcessTextElementToPath(textElement, svgNs, embeddedTypefaces, classStyles);
			}
			swConvert.Stop();
			s_log.Debug($"[ConvertToPathedSvg] text-to-path conversion — {swConvert.ElapsedMilliseconds} ms");

			// Serialize modified document
			var swSer = Stopwatch.StartNew();
			var result = new MemoryStream();
			// leaveOpen keeps result usable after the writer is disposed. Encoding.UTF8 makes the
			// writer put a byte-order mark first, and doc.ToString() leaves out any XML
			// declaration.
			using (var writer = new StreamWriter(result, System.Text.Encoding.UTF8, leaveOpen: true)) {
				writer.Write(doc.ToString());
			#pragma warning disable CA1416
				writer.Flush();
			#pragma warning restore CA1416
			}
			swSer.Stop();
			s_log.Debug($"[ConvertToPathedSvg] serialize — {swSer.ElapsedMilliseconds} ms ({result.Length / 1024} KB out)");
			_sw.Stop();

			s_log.Debug($"[ConvertToPathedSvg] *** TOTAL: {_sw.ElapsedMilliseconds} ms ***");
			result.Position = 0;
			return result;
		}

		// Extract font-family → SKTypeface from embedded base64 WOFF/TTF fonts in <style>
		static Dictionary<string, SKTypeface> ParseEmbeddedFonts(string css) {
			// Keys ignore case. The regex needs font-family before src in the same block and a
			// single-quoted data URL, so other layouts add no entry. Given "font-family: 'Open
			// Sans';", group one is " 'Open Sans'", which is stored as Open Sans.
			var dict = new Dictionary<string, SKTypeface>(StringComparer.OrdinalIgnoreCase);
			var fontFaceRegex = new Regex(
				@"@font-face\s*\{[^}]*font-family\s*:\s*([^;]+);[^}]*src\s*:\s*url\('data:[^;]+;base64,([^']+)'\)",
				RegexOptions.IgnoreCase | RegexOptions.Singleline);
			foreach (Match m in fontFaceRegex.Matches(css)) {
				string family = m.Groups[1].Value.Trim().Trim('\'', '"');
				string base64 = m.Groups[2].Value.Trim();
				// Bad base64 throws and the face is skipped. A null typeface is skipped too, and a
				// repeated family keeps its first face.
				try {
					byte[] fontData = Convert.FromBase64String(base64);
					var ms = new MemoryStream(fontData);
					var typeface = SKTypeface.FromStream(ms);
					if (typeface != null && !dict.ContainsKey(family))
						dict[family] = typeface;
				} catch { }
			}
			return dict;
		}

		// Parse CSS class rules: .cls-N { font-family: ...; font-size: ...px; fill: #...; }
		private record ClassStyle(string FontFamily, float FontSize, string? Fill);

		/// <summary>
		/// Any ".name { body }" in the CSS counts, and a later rule for the same class replaces an
		/// earlier one whole.
		/// </summary>
		static Dictionary<string, ClassStyle> ParseClassStyles(string css) {
			var dict = new Dictionary<string, ClassStyle>(StringComparer.OrdinalIgnoreCase);
			var classRegex = new Regex(
				@"\.([a-zA-Z0-9_-]+)\s*{([^}]*)}",
				RegexOptions.IgnoreCase | RegexOptions.Singleline);
			foreach (Match m in classRegex.Matches(css)) {
				string className = m.Groups[1].Value.Trim();
				string body = m.Groups[2].Value;

				// A body with no font-family stores an empty string, which is not null, so the
				// Arial default in ProcessTextElementToPath does not apply to it.
				string fontFamily = Regex.Match(body, @"font-family\s*:\s*([^;]+);?", RegexOptions.IgnoreCase)
					.Groups[1].Value.Trim('\'', '"', ' ');
				// Only a px value made of digits and dots is taken. For "14pt" the group is "", so
				// the size falls back to 12.
				string fontSizeStr = Regex.Match(body, @"font-size\s*:\s*([0-9.]+)px", RegexOptions.IgnoreCase)
					.Groups[1].Value;
				float fontSize = 12f;
				// TryParse writes 0 on failure, so the default is set again.
				if (!float.TryParse(fontSizeStr, NumberStyles.Float, CultureInfo.InvariantCulture, out fontSize))
					fontSize = 12f;
				string fill = Regex.Match(body, @"fill\s*:\s*([^;]+);?", RegexOptions.IgnoreCase)
					.Groups[1].Value.Trim();
				// A blank fill becomes null so the class adds no fill.
				if (string.IsNullOrWhiteSpace(fill)) fill = null;

				dict[className] = new ClassStyle(fontFamily, fontSize, fill);
			}
			return dict;
		}

		// Walk up the XML tree to collect class names from ancestors (e.g. <g class="cls-N">)
		static List<string> GetInheritedClasses(XElement element) {
			// Lists classes from the parent up to the root, nearest ancestor first, splitting each
			// class attribute on spaces.
			var classes = new List<string>();
			var parent = element.Parent;
			while (parent != null) {
				var classAttr = (string?)parent.Attribute("class");
				if (!string.IsNullOrEmpty(classAttr))
					classes.AddRange(classAttr!.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
				parent = parent.Parent;
			}
			return classes;
		}

		static void ProcessTextElementToPath(
			XElement textElement, XNamespace svgNs,
			Dictionary<string, SKTypeface> typefaces,
			Dictionary<string, ClassStyle> classStyles) {

			// Value joins all descendant text, so tspan content is merged into one run placed at
			// the text element's x and y.
			string text = textElement.Value;
			if (string.IsNullOrWhiteSpace(text)) return;

			string xStr = (string?)textElement.Attribute("x") ?? "0";
			string yStr = (string?)textElement.Attribute("y") ?? "0";
			// Values TryParse rejects, such as "5%" or a list of numbers, leave 0.
			float.TryParse(xStr, NumberStyles.Float, CultureInfo.InvariantCulture, out float x);
			float.TryParse(yStr, NumberStyles.Float, CultureInfo.InvariantCulture, out float y);

			// Collect class names: own class + inherited from ancestors (earlier entries win)
			var applicableClasses = new List<string>();
			string? ownClass = (string?)textElement.Attribute("class");
			if (!string.IsNullOrEmpty(ownClass)) applicableClasses.AddRange(ownClass!.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
			applicableClasses.AddRange(GetInheritedClasses(textElement));

			// Resolve style from CSS classes
			ClassStyle? classStyle = null;
			// Inherited classes follow the own class, so the own class, then the nearest ancestor
			// with a rule wins; its whole ClassStyle is used, not merged per property.
			foreach (var cls in applicableClasses) {
				if (classStyle == null && classStyles.TryGetValue(cls, out var cs)) classStyle = cs;
			}

			// Attribute priority: own attribute > class > default
			string? fontFamily = (string?)textElement.Attribute("font-family") ?? classStyle?.FontFamily ?? "Arial";
			// A class size is formatted invariantly so the parse below reads it back, for example
			// 12.5f as "12.5".
			string? fontSizeRaw = (string?)textElement.Attribute("font-size") ?? classStyle?.FontSize.ToString(CultureInfo.InvariantCulture) ?? "12";

			// A "px" suffix is dropped; other units such as "1em" fail to parse and give 0.
			string fontSizeNum = fontSizeRaw.Trim();
			if (fontSizeNum.EndsWith("px", StringComparison.OrdinalIgnoreCase))
				fontSizeNum = fontSizeNum.Substring(0, fontSizeNum.Length - 2);
			float.TryParse(fontSizeNum, NumberStyles.Float, CultureInfo.InvariantCulture, out float fontSize);

			string? ownFill = classStyle?.Fill;
			string? attrFill = (string?)textElement.Attribute("fill");
			string? fill = !string.IsNullOrEmpty(attrFill) ? attrFill : ownFill;  // own fill wins over class fill

			// Use embedded typeface if available, otherwise fall back to system font
			typefaces.TryGetValue(fontFamily, out var typeface);
			if (typeface == null)
				typeface = SKTypeface.FromFamilyName(fontFamily);
			using var font = new SKFont { Typeface = typeface, Size = fontSize };

			using SKPath textPath = font.GetTextPath(text, new SKPoint(x, y));

			string pathData = ToSvgPathData(textPath);

			var pathElement = new XElement(svgNs + "path",
				new XAttribute("d", pathData));
			if (!string.IsNullOrEmpty(fill))
				pathElement.SetAttributeValue("fill", fill);

			// The class attribute is not copied, so style rules no longer reach the path, and only
			// the resolved fill carries class styling.
			CopyAttributeIfExists(textElement, pathElement, "fill");
			CopyAttributeIfExists(textElement, pathElement, "stroke");
			CopyAttributeIfExists(textElement, pathElement, "stroke-width");
			CopyAttributeIfExists(textElement, pathElement, "transform");
			CopyAttributeIfExists(textElement, pathElement, "clip-path");
			CopyAttributeIfExists(textElement, pathElement, "mask");

			textElement.ReplaceWith(pathElement);
		}

		static void CopyAttributeIfExists(XElement from, XElement to, string name) {
			XAttribute? attr = from.Attribute(name);
			if (attr != null) to.SetAttributeValue(name, attr.Value);
		}

		/// <summary>
		/// Turns raw path verbs into an SVG d string. The raw iterator puts the previous point in
		/// slot 0 for lines and curves, so their end and control points start at slot 1. A move to
		/// (0,0) followed by a line to (10,0) gives "M 0 0 L 10 0".
		/// </summary>
		static string ToSvgPathData(SKPath path) {
			var sb = new StringBuilder();
			using var iterator = path.CreateRawIterator();
			var points = new SKPoint[4];
			SKPathVerb verb;
			CultureInfo inv = CultureInfo.InvariantCulture;

			while ((verb = iterator.Next(points)) != SKPathVerb.Done) {
				switch (verb) {
					case SKPathVerb.Move:
						// Invariant culture keeps a dot as the decimal separator whatever the
						// thread culture is.
						sb.AppendFormat(inv, "M {0} {1} ", points[0].X, points[0].Y);
						break;
					case SKPathVerb.Line:
						sb.AppendFormat(inv, "L {0} {1} ", points[1].X, points[1].Y);
						break;
					case SKPathVerb.Quad:
						sb.AppendFormat(inv, "Q {0} {1} {2} {3} ", points[1].X, points[1].Y, points[2].X, points[2].Y);
						break;
					case SKPathVerb.Cubic:
						sb.AppendFormat(inv, "C {0} {1} {2} {3} {4} {5} ",
							points[1].X, points[1].Y, points[2].X, points[2].Y, points[3].X, points[3].Y);
						break;
					case SKPathVerb.Close:
						sb.Append("Z ");
						break;
				}
			}
			// Trim drops the trailing space, and an empty path gives an empty string.
			return sb.ToString().Trim();
		}
	}
}
