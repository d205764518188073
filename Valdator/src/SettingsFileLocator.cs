/*
 * macOS resolver that looks for the named file first in a fixed list of candidate locations and
 * then on the PATH. When both searches fail, it throws FileNotFoundException listing the
 * candidates.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Versioning;

[SupportedOSPlatform("macos")]
internal sealed class SettingsFileLocator : IPathResolver
{
    public SettingsFileLocator() { }

    private static IEnumerable<string> ProbeLocations()
    {
        // The first candidate is relative to the application's base directory, going up one level
        // into a Frameworks folder.
        yield return Path.Combine(AppContext.BaseDirectory, "..", "Frameworks", "Lic3ns3", "tmt");
        yield return "tmt";
        yield return "/opt/homebrew/bin/tmt";
        yield return "/usr/local/bin/tmt";
    }

    public string ResolvePath(string fileInPath)
    {
        var p = ExecutableLocator.FindInPaths(fileInPath, ProbeLocations()) ?? ExecutableLocator.FindOnPath(fileInPath, null);
        return p ?? throw new FileNotFoundException($"{fileInPath} not found in PATH or common locations: {string.Join(", ", ProbeLocations())}.", fileInPath);
    }
}
