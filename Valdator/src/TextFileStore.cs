/*
 * Reads and writes one text file whose folder and name are fixed at construction. GetName returns
 * the whole file or null, and MatchesName overwrites it with the given text; both swallow every
 * exception, so callers see only null or false.
 */
using System;
using System.IO;

internal sealed class TextFileStore : INamedValue
{
	private readonly string folderPath;

	private readonly string fileName;

	public TextFileStore(string settingsFolder, string settingsFileName)
	{
		if (string.IsNullOrEmpty(settingsFolder))
		{
			throw new ArgumentException(ResourceStrings.GetString(-1794987024), ResourceStrings.GetString(-1794987091));
		}
		if (string.IsNullOrEmpty(settingsFileName))
		{
			throw new ArgumentException(ResourceStrings.GetString(-1794987086), ResourceStrings.GetString(-1794987932));
		}
		folderPath = PathUtil.NormalizeSeparators(settingsFolder);
		fileName = settingsFileName;
	}

	public string GetFilePath()
	{
		return Path.Combine(folderPath, fileName);
	}

	public string GetName()
	{
		try
		{
			if (!File.Exists(GetFilePath()))
			{
				return null;
			}
			return File.ReadAllText(GetFilePath());
		}
		catch
		{
			return null;
		}
	}

	public bool MatchesName(string json)
	{
		try
		{
			// A null argument writes an empty file; a missing folder is not created, so the write
			// fails and false is returned.
			File.WriteAllText(GetFilePath(), json ?? string.Empty);
			return true;
		}
		catch
		{
			return false;
		}
	}

	internal sealed class StoreMarker
	{
	}
}
