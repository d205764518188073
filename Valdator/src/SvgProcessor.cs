/*
 * Reads SVG markup and rewrites it in two independent pipelines that both return UTF-8 bytes.
 * ConvertToPathedSvg parses the stream, turns each text element into path outlines using fonts and
 * class rules from the first style element, moves a group-level attribute down onto children, and
 * swaps pattern fills that point at embedded images for each image's average color. RecolorBytes
 * tints every parsable fill and stroke color and every embedded raster image toward one ink color
 * through a shared 4x5 matrix. Image ids referenced inside one container kind are excluded from
 * raster recoloring, and that container's whole subtree is skipped.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using SkiaSharp;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
public sealed partial class SvgProcessor : IByteTransformer
{
    /// <summary>
    /// Namespace used as the fallback for href lookups: the plain attribute name is tried first,
    /// then the same local name in this namespace.
    /// </summary>
    private static readonly XNamespace _svgNamespace = ResourceStrings.GetString(-1794985305);

    public byte[] ConvertToPathedSvg(Stream stream)
    {
        // The steps run in this order so the path elements made from text already carry their
        // copied attributes. The group push-down then counts them as children that have the
        // attribute, and the pattern fill rewrite also reaches their fills.
        var xDocument = LoadXDocument(stream);
        ConvertTextToPaths(xDocument);
        PushDownGroupAttribute(xDocument);
        ReplaceImagePatternFills(xDocument);
        return ConvertToResult(xDocument);
    }

    private static XDocument LoadXDocument(Stream stream)
    {
        // Disposing the StreamReader also closes the caller's stream, so the stream cannot be read
        // again after this call.
        using var reader = new StreamReader(stream, System.Text.Encoding.UTF8);
        var svgContent = reader.ReadToEnd();

        // Drop everything after the last closing marker of the document.
        var terminator = ResourceStrings.GetString(-1794985148);
        // Only the last match counts, compared without regard to case. Anything after it is
        // dropped so that trailing bytes cannot make the parse fail.
        var endIdx = svgContent.LastIndexOf(terminator, StringComparison.OrdinalIgnoreCase);
        if (endIdx >= 0)
            svgContent = svgContent.Substring(0, endIdx + terminator.Length);

        // The string is parsed in full, so malformed markup before the marker still makes
        // XDocument.Parse throw.
        return XDocument.Parse(svgContent);
    }

    /// <summary>
    /// XDocument.ToString writes no XML declaration, and Encoding.UTF8.GetBytes adds no byte order
    /// mark.
    /// </summary>
    private static byte[] ConvertToResult(XDocument xDocument) =>
        System.Text.Encoding.UTF8.GetBytes(xDocument.ToString());

    private static void ConvertTextToPaths(XDocument svgDocument)
    {
        XNamespace svg = ResourceStrings.GetString(-1794985129);
        // Only the first matching style element is read. If there is none, no text is converted at
        // all, even text that names a font family directly.
        var styleElement = svgDocument.Descendants(svg + ResourceStrings.GetString(-1794985098)).FirstOrDefault();
        if (styleElement is null) return;

        var css = styleElement.Value;
        var fonts = LoadEmbeddedFonts(css);
        var styles = ParseTextStyles(css);
        // The ToList snapshot is needed because ConvertTextElement replaces each element in the
        // tree, which would break a live Descendants enumeration.
        foreach (var textEl in svgDocument.Descendants(svg + ResourceStrings.GetString(-1794985094)).ToList())
            ConvertTextElement(textEl, svg, fonts, styles);
    }

    /// <summary>
    /// Builds a case-insensitive map from font family name to typeface, decoded from base64 font
    /// data captured by the regex. The first valid font for a family wins, and later duplicates are
    /// ignored.
    /// </summary>
    private static Dictionary<string, SKTypeface> LoadEmbeddedFonts(string css)
    {
        var fonts = new Dictionary<string, SKTypeface>(StringComparer.OrdinalIgnoreCase);
        var fontRegex = new Regex(ResourceStrings.GetString(-1794985201), RegexOptions.IgnoreCase | RegexOptions.Singleline);
        foreach (Match match in fontRegex.Matches(css))
        {
            // Surrounding whitespace and quote characters are stripped, so a quoted family name
            // and an unquoted one match the same key.
            var family = match.Groups[1].Value.Trim().Trim('\'', '"');
            var base64 = match.Groups[2].Value.Trim();
            // Bad base64 or font data that SkiaSharp cannot load is skipped silently, and that
            // family then falls back to a system lookup in ConvertTextElement.
            try
            {
                var typeface = SKTypeface.FromStream(new MemoryStream(Convert.FromBase64String(base64)), 0);
                if (typeface is not null && !fonts.ContainsKey(family))
                    fonts[family] = typeface;
            }
            catch
            {
            }
        }

        return fonts;
    }

    /// <summary>
    /// Maps each CSS class name to its family, size and fill. A later rule with the same name,
    /// compared without regard to case, replaces an earlier one.
    /// </summary>
    private static Dictionary<string, TextStyle> ParseTextStyles(string css)
    {
        var styles = new Dictionary<string, TextStyle>(StringComparer.OrdinalIgnoreCase);
        var ruleRegex = new Regex(ResourceStrings.GetString(-1794984969), RegexOptions.IgnoreCase | RegexOptions.Singleline);
        foreach (Match rule in ruleRegex.Matches(css))
        {
            var className = rule.Groups[1].Value.Trim();
            var body = rule.Groups[2].Value;
            var family = Regex.Match(body, ResourceStrings.GetString(-1794985070), RegexOptions.IgnoreCase).Groups[1].Value.Trim('\'', '"', ' ');
            // When the size is missing or unparsable, TryParse leaves 0, and the next line turns
            // any 0 into 12. For example, a rule with no size property yields FontSize 12.
            float.TryParse(Regex.Match(body, ResourceStrings.GetString(-1794985040), RegexOptions.IgnoreCase).Groups[1].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out var size);
            var fill = Regex.Match(body, ResourceStrings.GetString(-1794985890), RegexOptions.IgnoreCase).Groups[1].Value.Trim();
            styles[className] = new TextStyle(family, size == 0f ? 12f : size, string.IsNullOrWhiteSpace(fill) ? null : fill);
        }

        return styles;
    }

    /// <summary>
    /// Walks from the direct parent up to the root and collects class tokens nearest first. That
    /// order makes the closest ancestor's style win in ConvertTextElement.
    /// </summary>
    private static List<string> GetAncestorClasses(XElement element)
    {
        var classes = new List<string>();
        for (var parent = element.Parent; parent is not null; parent = parent.Parent)
        {
            var value = (string?)parent.Attribute(ResourceStrings.GetString(-1794985869));
            if (!string.IsNullOrEmpty(value))
                classes.AddRange(value.Split(' ', StringSplitOptions.RemoveEmptyEntries));
        }

        return classes;
    }

    private static void ConvertTextElement(
        XElement textEl,
        XNamespace svg,
        Dictionary<string, SKTypeface> fonts,
        Dictionary<string, TextStyle> styles)
    {
        // Value joins the text of all descendant nodes. Nested runs therefore become one string
        // drawn from the element's own x and y, and any per-run positions are not used.
        var text = textEl.Value;
        if (string.IsNullOrWhiteSpace(text)) return;

        // A missing coordinate falls back to a resource default, and a value that does not parse
        // ends up as 0.
        float.TryParse((string?)textEl.Attribute(ResourceStrings.GetString(-1794985977)) ?? ResourceStrings.GetString(-1794985969), NumberStyles.Float, CultureInfo.InvariantCulture, out var x);
        float.TryParse((string?)textEl.Attribute(ResourceStrings.GetString(-1794985961)) ?? ResourceStrings.GetString(-1794985969), NumberStyles.Float, CultureInfo.InvariantCulture, out var y);

        var classes = new List<string>();
        var ownClasses = (string?)textEl.Attribute(ResourceStrings.GetString(-1794985869));
        if (!string.IsNullOrEmpty(ownClasses))
            classes.AddRange(ownClasses.Split(' ', StringSplitOptions.RemoveEmptyEntries));
        classes.AddRange(GetAncestorClasses(textEl));

        // Classes are listed as the element's own first, then each ancestor from nearest to
        // farthest. The first style found in that order is the one used.
        TextStyle? style = null;
        foreach (var cls in classes)
        {
            if (style is null && styles.TryGetValue(cls, out var found))
                style = found;
        }

        // Precedence is the element's own attribute, then the matched class style, then a resource
        // default family.
        var family = (string?)textEl.Attribute(ResourceStrings.GetString(-1794985953)) ?? style?.FontFamily ?? ResourceStrings.GetString(-1794984657);
        var sizeText = (string?)textEl.Attribute(ResourceStrings.GetString(-1794985939))
                       ?? style?.FontSize.ToString(CultureInfo.InvariantCulture)
                       ?? ResourceStrings.GetString(-1794985923);
        // The size string falls back the same way. If it does not parse, fontSize stays 0.
        float.TryParse(sizeText, NumberStyles.Float, CultureInfo.InvariantCulture, out var fontSize);

        // A fill attribute on the element overrides the class fill, and an empty attribute value
        // does not.
        var fill = style?.FillColor;
        var fillAttr = (string?)textEl.Attribute(ResourceStrings.GetString(-1794985788));
        if (!string.IsNullOrEmpty(fillAttr))
            fill = fillAttr;

        // An embedded font with a matching family name is preferred. Otherwise SkiaSharp resolves
        // the name against the fonts installed on the system.
        fonts.TryGetValue(family, out var typeface);
        typeface ??= SKTypeface.FromFamilyName(family);

        using var font = new SKFont { Typeface = typeface, Size = fontSize };
        using var path = font.GetTextPath(text, new SKPoint(x, y));
        // The outline is built at absolute x, y, so the new path needs no position attributes of
        // its own.
        var pathEl = new XElement(svg + ResourceStrings.GetString(-1794985783),
            new XAttribute(ResourceStrings.GetString(-1794985762), path.ToSvgPathData()));
        if (!string.IsNullOrEmpty(fill))
            pathEl.SetAttributeValue(ResourceStrings.GetString(-1794985788), fill);

        // Six attributes are copied verbatim when present. The fill attribute is in this list, so
        // a fill on the text element is written again with the same value.
        foreach (var name in new[]
                 {
                     ResourceStrings.GetString(-1794985788), ResourceStrings.GetString(-1794985754),
                     ResourceStrings.GetString(-1794985751), ResourceStrings.GetString(-1794985850),
                     ResourceStrings.GetString(-1794985468), ResourceStrings.GetString(-1794985424)
                 })
            CopyAttribute(textEl, pathEl, name);

        // The path takes the text element's place, so the element's descendant runs are discarded
        // with it.
        textEl.ReplaceWith(pathEl);
    }

    private static void CopyAttribute(XElement source, XElement target, string name)
    {
        var attr = source.Attribute(name);
        if (attr is not null)
            target.SetAttributeValue(name, attr.Value);
    }

    /// <summary>
    /// For each group element that has the attribute, the value moves onto every direct child
    /// element, but only when no child already has it. Groups with any such child keep their value
    /// unchanged.
    /// </summary>
    private static void PushDownGroupAttribute(XDocument svgDocument)
    {
        var rootElement = svgDocument.Root;
        if (rootElement is null) return;

        // The group list is fixed before any change. A nested group that gets the value from its
        // parent here was not selected, so each call pushes a value down only one level.
        var groups = rootElement.Descendants()
            .Where(el => el.Name.LocalName == ResourceStrings.GetString(-1794985357) &&
                         el.Attribute(ResourceStrings.GetString(-1794985468)) is not null)
            .ToList();

        foreach (var groupEl in groups)
        {
            var children = groupEl.Elements().ToList();
            if (!children.Any(child => child.Attribute(ResourceStrings.GetString(-1794985468)) is not null))
            {
                var value = groupEl.Attribute(ResourceStrings.GetString(-1794985468))!.Value;
                groupEl.Attribute(ResourceStrings.GetString(-1794985468))!.Remove();
                foreach (var child in children)
                    child.SetAttributeValue(ResourceStrings.GetString(-1794985468), value);
            }
        }
    }

    /// <summary>
    /// Works in three passes: image id to average color, pattern id to the color of the image its
    /// first reference element points to, then rewriting fill attributes and style text that point
    /// at those patterns. Each early return skips the later passes when its map is empty.
    /// </summary>
    private static void ReplaceImagePatternFills(XDocument svgDocument)
    {
        var rootElement = svgDocument.Root;
        if (rootElement is null) return;

        var imageColors = new Dictionary<string, string>(StringComparer.Ordinal);
        foreach (var imageEl in rootElement.Descendants().Where(el => el.Name.LocalName == ResourceStrings.GetString(-1794985452)))
        {
            var id = imageEl.Attribute(ResourceStrings.GetString(-1794985615))?.Value;
            if (id is null) continue;

            var href = imageEl.Attribute(ResourceStrings.GetString(-1794985608))?.Value ??
                       imageEl.Attribute(_svgNamespace + ResourceStrings.GetString(-1794985608))?.Value;
            if (href is null) continue;

            // Later images with the same id overwrite earlier ones. Images whose data cannot be
            // decoded get no entry, so patterns using them keep their fill.
            var averageColor = ComputeAverageImageColor(href);
            if (averageColor is not null)
                imageColors[id] = averageColor;
        }

        if (imageColors.Count == 0) return;

        var patternColors = new Dictionary<string, string>(StringComparer.Ordinal);
        foreach (var patternEl in rootElement.Descendants().Where(el => el.Name.LocalName == ResourceStrings.GetString(-1794985448)))
        {
            var id = patternEl.Attribute(ResourceStrings.GetString(-1794985615))?.Value;
            if (id is null) continue;

            // Only the first reference element inside a pattern counts. Any further references are
            // ignored.
            var referenceEl = patternEl.Descendants().FirstOrDefault(el => el.Name.LocalName == ResourceStrings.GetString(-1794985430));
            if (referenceEl is null) continue;

            var href = referenceEl.Attribute(ResourceStrings.GetString(-1794985608))?.Value ??
                       referenceEl.Attribute(_svgNamespace + ResourceStrings.GetString(-1794985608))?.Value;
            // The leading '#' characters are trimmed so the href matches the image id keys.
            var imageId = href?.TrimStart('#');
            if (imageId is not null && imageColors.TryGetValue(imageId, out var color))
                patternColors[id] = color;
        }

        if (patternColors.Count == 0) return;

        foreach (var element in rootElement.Descendants())
        {
            var fillAttr = element.Attribute(ResourceStrings.GetString(-1794985788));
            if (fillAttr is not null)
            {
                // A null result means the value is not a matching reference, and the attribute is
                // then left as it is.
                var resolved = ResolveUrlReference(fillAttr.Value, patternColors);
                if (resolved is not null)
                    fillAttr.Value = resolved;
            }

            // In style text, only regex matches whose captured id is a known pattern are replaced.
            // Other matches keep their original text.
            var styleAttr = element.Attribute(ResourceStrings.GetString(-1794985098));
            if (styleAttr is not null)
                styleAttr.Value = Regex.Replace(
                    styleAttr.Value,
                    ResourceStrings.GetString(-1794985715),
                    m => patternColors.TryGetValue(m.Groups[1].Value, out var color)
                        ? ResourceStrings.GetString(-1794985275) + color
                        : m.Value);
        }
    }

    /// <summary>
    /// Returns the mapped color only when the value starts with the resource prefix. The id is the
    /// text after the first five characters with trailing ')' characters removed, and the result is
    /// null otherwise.
    /// </summary>
    private static string? ResolveUrlReference(string value, Dictionary<string, string> references)
    {
        if (!value.StartsWith(ResourceStrings.GetString(-1794985684), StringComparison.OrdinalIgnoreCase))
            return null;

        var id = value[5..].TrimEnd(')');
        return references.TryGetValue(id, out var resolved) ? resolved : null;
    }

    /// <summary>
    /// Averages a coarse grid of pixels instead of every pixel, so even large images cost at most
    /// about 49 samples.
    /// </summary>
    private static string? ComputeAverageImageColor(string href)
    {
        // The payload is everything after the first comma, and the href must also start with the
        // resource data prefix.
        var base64Start = href.IndexOf(',');
        if (base64Start < 0 || !href.StartsWith(ResourceStrings.GetString(-1794985680), StringComparison.OrdinalIgnoreCase))
            return null;

        byte[] imageBytes;
        try { imageBytes = Convert.FromBase64String(href[(base64Start + 1)..]); }
        catch { return null; }

        using var bitmap = SKBitmap.Decode(imageBytes);
        if (bitmap is null || bitmap.Width <= 0 || bitmap.Height <= 0) return null;

        long red = 0, green = 0, blue = 0, count = 0;
        // For a width of 100, stepX is 16 and samples fall at x = 0, 16 and so on up to 96, which
        // is 7 columns. For a height of 5, stepY is max(1, 0) = 1, giving 5 rows and 35 samples.
        int stepX = Math.Max(1, bitmap.Width / 6);
        int stepY = Math.Max(1, bitmap.Height / 6);
        for (int y = 0; y < bitmap.Height; y += stepY)
            for (int x = 0; x < bitmap.Width; x += stepX)
            {
                var px = bitmap.GetPixel(x, y);
                red += px.Red;
                green += px.Green;
                blue += px.Blue;
                count++;
            }

        // Alpha is ignored, so fully transparent pixels still pull the average toward their stored
        // RGB values.
        if (count == 0) return null;

        // Each channel average lies between 0 and 255, so the byte cast never wraps. The three
        // values are formatted with the resource format string after the resource prefix.
        return ResourceStrings.GetString(-1794984765)
               + ((byte)(red / count)).ToString(ResourceStrings.GetString(-1794984757))
               + ((byte)(green / count)).ToString(ResourceStrings.GetString(-1794984757))
               + ((byte)(blue / count)).ToString(ResourceStrings.GetString(-1794984757));
    }

    public byte[] RecolorBytes(byte[] svgBytes, Valdator.Drawing.Color inkColor)
    {
        var colorMatrix = BuildColorMatrix(inkColor);
        // XDocument.Load is used directly, so the trailing-content trimming in LoadXDocument does
        // not apply here.
        var doc = XDocument.Load(new MemoryStream(svgBytes));
        // Protected ids are collected before any rewriting, so they reflect the document as it was
        // loaded.
        var protectedImageIds = CollectProtectedImageIds(doc.Root);
        ColorizeElement(doc.Root, colorMatrix, protectedImageIds);
        return ConvertToResult(doc);
    }

    // 4x5 color matrix: each output channel = (1 - ink) * average(R,G,B) + ink, alpha unchanged.
    private static float[] BuildColorMatrix(Valdator.Drawing.Color ink)
    {
        float fR = ink.R / 255f, fG = ink.G / 255f, fB = ink.B / 255f;
        const float kintR = 0.33333334f, knR = 0.33333334f, knB = 0.33333334f;
        // With ink (255, 0, 0), the red row becomes all zeros plus offset 1, while the green and
        // blue rows average the input with offset 0. Black (0, 0, 0) maps to pure red, and white
        // (1, 1, 1) stays white.
        return
        [
            (1-fR)*kintR,    (1-fR)*knR,    (1-fR)*knB,    0f, fR,
            (1-fG)*kintR,    (1-fG)*knR,    (1-fG)*knB,    0f, fG,
            (1-fB)*kintR,    (1-fB)*knR,    (1-fB)*knB,    0f, fB,
            0f,              0f,            0f,             1f, 0f,
        ];
    }

    /// <summary>
    /// Gathers image ids referenced from inside elements of the container kind. Each reference must
    /// start with the resource prefix, and its first character is dropped before the id is stored.
    /// </summary>
    private static HashSet<string> CollectProtectedImageIds(XElement? root)
    {
        var result = new HashSet<string>(StringComparer.Ordinal);
        if (root is null)
            return result;

        foreach (var container in root.Descendants().Where(e => e.Name.LocalName == ResourceStrings.GetString(-1794985424)))
        {
            foreach (var reference in container.Descendants().Where(e => e.Name.LocalName == ResourceStrings.GetString(-1794985430)))
            {
                string? value = reference.Attribute(ResourceStrings.GetString(-1794985608))?.Value ??
                                reference.Attribute(_svgNamespace + ResourceStrings.GetString(-1794985608))?.Value;
                if (value is null || !value.StartsWith(ResourceStrings.GetString(-1794984765)))
                    continue;

                result.Add(value[1..]);
            }
        }

        return result;
    }

    /// <summary>
    /// Walks the tree depth first and changes values in place. The colors of each element are
    /// rewritten before its children are visited.
    /// </summary>
    private void ColorizeElement(
        XElement? element,
        float[] colorMatrix,
        HashSet<string> protectedImageIds)
    {
        if (element is null)
            return;

        // Elements of this kind are skipped together with their whole subtree, so nothing inside
        // them is recolored.
        if (element.Name.LocalName == ResourceStrings.GetString(-1794985424))
            return;

        ColorizeAttribute(element, ResourceStrings.GetString(-1794985788), colorMatrix);
        ColorizeAttribute(element, ResourceStrings.GetString(-1794985754), colorMatrix);

        var styleAttr = element.Attribute(ResourceStrings.GetString(-1794985098));
        if (styleAttr is not null)
            styleAttr.Value = ColorReplaceInStyle(styleAttr.Value, colorMatrix);

        if (element.Name.LocalName == ResourceStrings.GetString(-1794985452))
        {
            var id = element.Attribute(ResourceStrings.GetString(-1794985615))?.Value;
            // An image without an id is always recolored. One with an id is left alone only when
            // that id was found inside a container.
            if (id is null || !protectedImageIds.Contains(id))
                ColorizeRasterImage(element, colorMatrix);
        }

        foreach (var child in element.Elements())
            ColorizeElement(child, colorMatrix, protectedImageIds);
    }

    private static void ColorizeAttribute(XElement el, string attrName, float[] colorMatrix)
    {
        var attr = el.Attribute(attrName);
        if (attr is null) return;
        // The value is trimmed before parsing. If the color is not recognized, the attribute keeps
        // its original untrimmed text.
        var result = ColorReplaceInColor(attr.Value.Trim(), colorMatrix);
        if (result != null) attr.Value = result;
    }

    private static string ColorReplaceInStyle(string style, float[] colorMatrix)
        => System.Text.RegularExpressions.Regex.Replace(
            style,
            ResourceStrings.GetString(-1794985571),
            m =>
            {
                // Group 1 is kept as written and joined to the new color with the resource
                // separator. Values that do not parse leave the match unchanged.
                var newColor = ColorReplaceInColor(m.Groups[2].Value.Trim(), colorMatrix);
                return newColor is null ? m.Value : m.Groups[1].Value + ResourceStrings.GetString(-1794985271) + newColor;
            });

    private static string? ColorReplaceInColor(string color, float[] colorMatrix)
    {
        if (string.IsNullOrWhiteSpace(color)) return null;
        // These four keyword values are compared with ordinal, case-sensitive equality, while the
        // prefix check below ignores case. A keyword in a different case therefore reaches
        // TryParseRgb, which rejects it and returns null.
        if (color == ResourceStrings.GetString(-1794985541) || color == ResourceStrings.GetString(-1794986432) ||
            color == ResourceStrings.GetString(-1794986402) || color == ResourceStrings.GetString(-1794986389))
            return null;
        if (color.StartsWith(ResourceStrings.GetString(-1794986371), StringComparison.OrdinalIgnoreCase))
            return null;

        // The input carries no alpha, so matrix column 3 and the alpha row are not used here.
        if (!TryParseRgb(color, out float r, out float g, out float b))
            return null;

        // For #808080 with ink (255, 0, 0), r, g and b are each about 0.502. outR is 0 + 1 = 1,
        // and outG and outB are about 0.502, giving channel values 255, 128 and 128.
        float outR = Math.Clamp(colorMatrix[0] * r + colorMatrix[1] * g + colorMatrix[2] * b + colorMatrix[4], 0f, 1f);
        float outG = Math.Clamp(colorMatrix[5] * r + colorMatrix[6] * g + colorMatrix[7] * b + colorMatrix[9], 0f, 1f);
        float outB = Math.Clamp(colorMatrix[10] * r + colorMatrix[11] * g + colorMatrix[12] * b + colorMatrix[14], 0f, 1f);

        return ResourceStrings.GetString(-1794984765)
               + ((int)(outR * 255)).ToString(ResourceStrings.GetString(-1794984757))
               + ((int)(outG * 255)).ToString(ResourceStrings.GetString(-1794984757))
               + ((int)(outB * 255)).ToString(ResourceStrings.GetString(-1794984757));
    }

    private static bool TryParseRgb(string color, out float r, out float g, out float b)
    {
        r = g = b = 0f;
        // Accepts exactly three forms, each yielding channels from 0 to 1, and returns false with
        // all channels at 0 for anything else.
        if (color.Length == 7 && color[0] == '#' &&
            int.TryParse(color.AsSpan(1, 2), System.Globalization.NumberStyles.HexNumber, null, out int hr) &&
            int.TryParse(color.AsSpan(3, 2), System.Globalization.NumberStyles.HexNumber, null, out int hg) &&
            int.TryParse(color.AsSpan(5, 2), System.Globalization.NumberStyles.HexNumber, null, out int hb))
        {
            r = hr / 255f; g = hg / 255f; b = hb / 255f; return true;
        }
        if (color.Length == 4 && color[0] == '#' &&
            int.TryParse(color.AsSpan(1, 1), System.Globalization.NumberStyles.HexNumber, null, out int hr3) &&
            int.TryParse(color.AsSpan(2, 1), System.Globalization.NumberStyles.HexNumber, null, out int hg3) &&
            int.TryParse(color.AsSpan(3, 1), System.Globalization.NumberStyles.HexNumber, null, out int hb3))
        {
            // A short hex digit is widened by multiplying by 17. For example, #f80 gives 255, 136
            // and 0 before dividing by 255.
            r = hr3 * 17 / 255f; g = hg3 * 17 / 255f; b = hb3 * 17 / 255f; return true;
        }
        if (color.StartsWith(ResourceStrings.GetString(-1794986494), StringComparison.OrdinalIgnoreCase) && color.EndsWith(')'))
        {
            // The characters after the first four, up to the final ')', are split on commas, and
            // there must be exactly three integer parts.
            var parts = color[4..^1].Split(',');
            if (parts.Length == 3 &&
                int.TryParse(parts[0].Trim(), out int pr) &&
                int.TryParse(parts[1].Trim(), out int pg) &&
                int.TryParse(parts[2].Trim(), out int pb))
            {
                r = pr / 255f; g = pg / 255f; b = pb / 255f; return true;
            }
        }
        return false;
    }

    // Recolors a raster image embedded as a data URI by running it through the color matrix.
    private static void ColorizeRasterImage(XElement imageEl, float[] colorMatrix)
    {
        // The href attribute object is kept so its value can be replaced in place at the end.
        var hrefAttr = imageEl.Attribute(ResourceStrings.GetString(-1794985608)) ??
                       imageEl.Attribute(_svgNamespace + ResourceStrings.GetString(-1794985608));
        if (hrefAttr is null) return;
        var href = hrefAttr.Value;

        var base64Start = href.IndexOf(',');
        if (base64Start < 0 ||
            !href.StartsWith(ResourceStrings.GetString(-1794985680), StringComparison.OrdinalIgnoreCase))
            return;

        // The MIME text runs from index 11 to the first ';' or, if that comes after the comma or
        // is missing, to the comma. It is lowercased so the JPEG check ignores case.
        var mimeEnd = href.IndexOf(';', 11);
        if (mimeEnd < 0 || mimeEnd > base64Start)
            mimeEnd = base64Start;
        var mime = href.Substring(11, mimeEnd - 11).ToLowerInvariant();
        var isJpeg = mime == ResourceStrings.GetString(-1794985522) || mime == ResourceStrings.GetString(-1794985517);

        byte[] originalBytes;
        try { originalBytes = Convert.FromBase64String(href[(base64Start + 1)..]); }
        catch { return; }

        using var bitmap = SKBitmap.Decode(originalBytes);
        if (bitmap is null || bitmap.Width <= 0 || bitmap.Height <= 0) return;

        // The image is first drawn onto an RGBA 8888 premultiplied surface. The filter then runs
        // on that fixed format whatever pixel format the decoded bitmap had.
        var info = new SKImageInfo(bitmap.Width, bitmap.Height, SKColorType.Rgba8888, SKAlphaType.Premul);
        using var srcSurface = SKSurface.Create(info);
        if (srcSurface is null) return;

        // Draw original bitmap
        using var srcImg = SKImage.FromBitmap(bitmap);
        srcSurface.Canvas.DrawImage(srcImg, 0, 0);

        using var dstSurface = SKSurface.Create(info);
        if (dstSurface is null) return;

        // The same matrix used for the text colors is applied as a SkiaSharp color filter, so
        // rasters and vector colors are tinted alike.
        using var paint = new SKPaint { ColorFilter = SKColorFilter.CreateColorMatrix(colorMatrix) };
        dstSurface.Canvas.DrawImage(srcSurface.Snapshot(), 0, 0, paint);

        // JPEG input stays JPEG at quality 95, and every other format is written out as PNG.
        using var outImg = isJpeg
            ? dstSurface.Snapshot().Encode(SKEncodedImageFormat.Jpeg, 95)
            : dstSurface.Snapshot().Encode(SKEncodedImageFormat.Png, 100);
        // The data URI is rebuilt from resource parts and the new base64 payload, so the MIME type
        // in the href matches the format actually encoded.
        hrefAttr.Value = string.Concat(
            ResourceStrings.GetString(-1794985511),
            isJpeg ? ResourceStrings.GetString(-1794985475) : ResourceStrings.GetString(-1794985491),
            ResourceStrings.GetString(-1794985588),
            Convert.ToBase64String(outImg.ToArray()));
    }

    /// <summary>
    /// FillColor is null when a rule has no fill, which lets a fill attribute or no fill at all
    /// apply.
    /// </summary>
    private sealed record TextStyle(string FontFamily, float FontSize, string? FillColor);
}
#pragma warning restore CS1591
