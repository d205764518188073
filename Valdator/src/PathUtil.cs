/// <summary>
/// On non-Windows systems, backslashes become the platform separator; a separator is appended
/// unless the path already ends in either kind. Null or empty input comes back unchanged.
/// </summary>
public static class PathUtil
{
    public static string? NormalizeSeparators(string? path)
    {
        if (string.IsNullOrEmpty(path) || OperatingSystem.IsWindows()) return path;
        return path.Replace('\\', Path.DirectorySeparatorChar);
    }

    public static string? EnsureTrailingSeparator(string? pad)
    {
        if (string.IsNullOrEmpty(pad)) return pad;
        if (pad[pad.Length - 1] == Path.DirectorySeparatorChar || pad[pad.Length - 1] == Path.AltDirectorySeparatorChar) return pad;
        return string.Concat(pad, Path.DirectorySeparatorChar);
    }
}
