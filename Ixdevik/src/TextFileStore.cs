/*
 * Keeps a text value in one file under a given folder. The constructor checks that both parts are
 * non-empty and makes the folder end in a backslash; GetLabel reads the whole file and Matches
 * overwrites it.
 */
using System;
using System.IO;

/// <summary>
/// Houdt een waarde bij in een tekstbestand.
/// </summary>
internal sealed class TextFileStore : IActivationValidator
{
    private readonly string _pad;
    private readonly string _bestandsnaam;

    /// <param name="padInAppdata">Lokale pad.</param>
    /// <param name="fileName">Bestandsnaam (met extensie).</param>
    /// <exception cref="ArgumentException">Indien parameters lege waarde bevatten.</exception>
    public TextFileStore(string padInAppdata, string fileName)
    {
        if (string.IsNullOrEmpty(padInAppdata))
        {
            throw new ArgumentException(strings.PadFuutig, nameof(padInAppdata));
        }
        if (string.IsNullOrEmpty(fileName))
        {
            throw new ArgumentException(strings.BestandsnaamFuutig, nameof(fileName));
        }
        // The backslash is added so that the plain concatenation in GetFullPath puts a separator
        // between the folder and the file name.
        if (!padInAppdata.EndsWith("\\"))
        {
            padInAppdata += "\\";
        }
        _pad = padInAppdata;
        _bestandsnaam = fileName;
    }
    public string GetFullPath()
    {
        return _pad + _bestandsnaam;
    }
    public string GetLabel()
    {
        try
        {
            // A missing file and any read error both give null.
            if (!File.Exists(GetFullPath()))
            {
                return null;
            }
            return File.ReadAllText(GetFullPath());
        }
        catch
        {
            return null;
        }
    }
    public bool Matches(string value)
    {
        try
        {
            // A null value is written as an empty file, and any exception is returned as false
            // instead of being passed on.
            File.WriteAllText(GetFullPath(), value ?? string.Empty);
            return true;
        }
        catch
        {
            return false;
        }
    }
}
