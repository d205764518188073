using System.Runtime.Versioning;

using Valdator.Ixdevik;

/// <summary>
/// Used only on Windows.
/// </summary>
[SupportedOSPlatform("windows")]
internal sealed class WindowsSupport : IPathResolver
{
    /// <summary>
    /// The tools ship beside the program; a match there wins over one on the PATH.
    /// </summary>
    public string ResolvePath(string fileName)
    {
        string exe = fileName.EndsWith(".exe", System.StringComparison.OrdinalIgnoreCase) ? fileName : fileName + ".exe";
        string folder = System.IO.Path.Combine(System.AppContext.BaseDirectory, "FileSystem", "Commandline", "Ext");
        return ExecutableLocator.FindInPaths(exe, new[] { folder }) ?? ExecutableLocator.FindOnPath(exe, null)
            ?? throw new System.IO.FileNotFoundException($"{exe} not found in '{folder}' or on the PATH.", exe);
    }
}
