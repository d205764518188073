/*
 * Extension methods that clean text before drawing it: each AddText overload passes the string
 * through SanitizeText and then to the matching DrawText call. Each overload swallows any
 * exception, so a failed draw leaves nothing on screen instead of reaching the caller.
 * SanitizeText normalises characters through StripControlChars and caps the length at 2500;
 * WrapText is a separate greedy word wrapper that measures candidate lines with the renderer.
 */
using System.Text;
using Valdator.Math;

public static class TextSanitizer
{
  public static void AddText(this IDrawingContext renderer, string text, TextStyle font, Brush2 shading, Rectangle2D? clippingRectangle, TextAlignment alignment)
  {
    try
    {
      // A null clipping rectangle skips drawing entirely, before any sanitizing.
      if (clippingRectangle == null)
        return;

      text = text.SanitizeText();

      renderer.DrawText(text, font, shading, clippingRectangle, alignment);
    }
    catch
    {
    }
  }

  public static void AddText(this IDrawingContext renderer, string text, TextStyle font, Brush2 shading, float x, float y, TextAlignment alignment)
  {
    try
    {
      text = text.SanitizeText();

      renderer.DrawText(text, font, shading, x, y, alignment);
    }
    catch
    {
    }
  }

  public static void AddText(this IDrawingContext renderer, string text, TextStyle font, Brush2 shading, Vector2D point, TextAlignment alignment)
  {
    try
    {
      text = text.SanitizeText();

      renderer.DrawText(text, font, shading, point.X, point.Y, alignment);
    }
    catch
    {
    }
  }

  public static void AddText(this IDrawingContext renderer, string text, TextStyle font, Brush2 shading, float x, float y)
  {
    try
    {
      text = text.SanitizeText();

      renderer.DrawText(text, font, shading, x, y);
    }
    catch
    {
    }
  }

  /// <summary>
  /// Breaks the text into lines no wider than maxWidth, between words; a word wider than a line
  /// stands on its own line. The text's own line breaks stay.
  /// </summary>
  public static string WrapText(this IDrawingContext renderer, string text, TextStyle font, float maxWidth)
  {
    var lines = new List<string>();
    foreach (var paragraph in text.Split('\n'))
    {
      var line = string.Empty;
      foreach (var word in paragraph.Split(' '))
      {
        var candidate = line.Length == 0 ? word : line + " " + word;
        // A word is measured only when joined to a non-empty line, so the first word of each line
        // is accepted whatever its width; if "aa bb" fits but "aa bb cc" does not, the paragraph
        // becomes "aa bb" and "cc".
        if (line.Length > 0 && renderer.MeasureText(candidate, font).Width > maxWidth)
        {
          lines.Add(line);
          candidate = word;
        }

        line = candidate;
      }

      // Adding the last line even when it is empty keeps blank paragraphs as empty lines.
      lines.Add(line);
    }

    return string.Join("\n", lines);
  }

  /// <summary>
  /// Removes control characters and limits the text to 2500 characters.
  /// </summary>
  public static string? SanitizeText(this string? input)
  {
    if (input == null)
      return null;

    input = StripControlChars(input);

    if (input.Length <= 2500)
      return input;

    return input[..2500];
  }

  /// <summary>
  /// Normalizes line breaks, tabs and space separators and removes control and format characters.
  /// </summary>
  public static string? StripControlChars(this string? input)
  {
    if (string.IsNullOrEmpty(input))
      return input;

    // The first pass only looks for any character the rebuild would change; if there is none, the
    // original instance is returned without allocating.
    var needsSanitize = false;
    for (var i = 0; i < input.Length; i++)
    {
      if (IsHostileToWw(input[i]))
      {
        needsSanitize = true;
        break;
      }
    }

    if (!needsSanitize)
      return input;

    var sb = new StringBuilder(input.Length);
    for (var i = 0; i < input.Length; i++)
    {
      var c = input[i];
      // CR LF collapses to one LF because the CR is skipped when an LF follows; a lone CR becomes
      // LF.
      if (c == '\r')
      {
        if (i + 1 >= input.Length || input[i + 1] != '\n')
          sb.Append('\n');

        continue;
      }

      // LF must be handled before the category test, since it is a Control character and would
      // otherwise be removed.
      if (c == '\n')
      {
        sb.Append(c);
        continue;
      }

      if (c == '\t')
      {
        sb.Append(' ');
        continue;
      }

      var category = System.Globalization.CharUnicodeInfo.GetUnicodeCategory(c);
      if (category == System.Globalization.UnicodeCategory.SpaceSeparator)
      {
        sb.Append(' ');
        continue;
      }

      if (category is System.Globalization.UnicodeCategory.Format or System.Globalization.UnicodeCategory.Control)
        continue;

      sb.Append(c);
    }

    return sb.ToString();
  }

  /// <summary>
  /// Must flag exactly the characters the rebuild loop alters: CR, tab, space separators other than
  /// the ASCII space, and Format or Control characters except LF; a character it misses would pass
  /// through unchanged.
  /// </summary>
  private static bool IsHostileToWw(char c)
  {
    if (c == '\n')
      return false;

    if (c is '\r' or '\t')
      return true;

    var category = System.Globalization.CharUnicodeInfo.GetUnicodeCategory(c);
    return category switch
    {
      System.Globalization.UnicodeCategory.SpaceSeparator => c != ' ',
      System.Globalization.UnicodeCategory.Format => true,
      System.Globalization.UnicodeCategory.Control => true,
      _ => false
    };
  }
}
