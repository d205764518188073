/*
 * Reads the language list from embedded text in which fields are separated by '#'. The first line
 * lists the language codes after its first field. Rows whose first field is Language.DisplayName
 * or Language.AutoDetect give a value for each code in the same column. All is parsed once, during
 * static initialization, and AutoDetectableCodes is then filtered from it.
 */
using System.Collections.Generic;
using System.Linq;

namespace Valdator.Ixdevik.Model;

public sealed class SupportedLanguage
{
	public required string Code { get; init; }
	public required string DisplayText { get; init; }
	/// <summary>
	/// Defaults to true, so a language with no AutoDetect cell is still auto-detected.
	/// </summary>
	public bool AutoDetectFromCulture { get; init; } = true;
}

public static class SupportedLanguages
{
	private const string DisplayNameKey = "Language.DisplayName";
	private const string AutoDetectKey = "Language.AutoDetect";

	public static IReadOnlyList<SupportedLanguage> All { get; } = Parse(EmbeddedTextResource.GetEmbeddedText());

	/// <summary>
	/// Static initializers run in textual order, so All is already filled when this line reads it.
	/// </summary>
	public static IReadOnlyList<string> AutoDetectableCodes { get; } = All.Where(l => l.AutoDetectFromCulture).Select(l => l.Code).ToArray();

	public static IReadOnlyList<SupportedLanguage> Parse(string? csv)
	{
		if (string.IsNullOrEmpty(csv))
		{
			return System.Array.Empty<SupportedLanguage>();
		}

		// RemoveEmptyEntries drops blank lines, so they count neither as the header nor as rows.
		var allLines = csv.Split(new[] { "\r\n", "\n", "\r" }, System.StringSplitOptions.RemoveEmptyEntries);
		if (allLines.Length == 0)
		{
			return System.Array.Empty<SupportedLanguage>();
		}

		// The first field of the header is the key column, so it is skipped. Code i then sits at
		// field i + 1 of every row.
		var codes = SplitFields(allLines[0]).Skip(1).ToArray();
		var displayRow = FindRow(allLines, DisplayNameKey);
		var autoDetectRow = FindRow(allLines, AutoDetectKey);

		var result = new List<SupportedLanguage>(codes.Length);

		for (var i = 0; i < codes.Length; i++)
		{
			var code = codes[i].Trim();
			if (code.Length == 0)
			{
				continue;
			}

			// With header "Key#nl#en" and display row "Language.DisplayName#Nederlands", code en
			// has no cell and falls back to showing "en".
			var displayText = ValueAt(displayRow, i + 1);
			var autoDetect = ValueAt(autoDetectRow, i + 1);
			result.Add(new SupportedLanguage
			{
				Code = code,
				DisplayText = string.IsNullOrWhiteSpace(displayText) ? code : displayText!,
				AutoDetectFromCulture = !string.Equals(autoDetect?.Trim(), "false", System.StringComparison.OrdinalIgnoreCase)
			});
		}

		return result;
	}

	private static string[]? FindRow(string[] lines, string key)
	{
		foreach (var line in lines)
		{
			var fields = SplitFields(line);
			if (fields.Length == 0)
			{
				continue;
			}
			// The first line whose first field equals the key exactly wins. The header line is
			// checked too.
			if (string.Equals(fields[0], key, System.StringComparison.Ordinal))
			{
				return fields;
			}
		}
		return null;
	}

	private static string[] SplitFields(string line)
	{
		var fields = line.Split('#');
		if (fields.Length > 0)
		{
			// Strips a leading byte-order mark, so a key in the first field of the first line
			// still compares equal.
			fields[0] = fields[0].TrimStart('\uFEFF');
		}
		return fields;
	}

	private static string? ValueAt(string[]? fields, int index)
		=> fields is null || index >= fields.Length ? null : fields[index];
}
