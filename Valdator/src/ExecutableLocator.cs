/*
 * Searches a list of directories, or a separator-delimited search path, for the first existing
 * file with the given name that counts as executable. It returns that candidate path, or null if
 * none matches.
 */
using System;
using System.Collections.Generic;
using System.IO;

public static class ExecutableLocator
{
    public static string FindInPaths(string fileName, IEnumerable<string> directories)
    {
        if (string.IsNullOrEmpty(fileName) || directories == null)
        {
            return null;
        }
        // The first match in the order given wins. Blank entries, and entries that make
        // Path.Combine throw ArgumentException, are skipped.
        foreach (string directory in directories)
        {
            if (string.IsNullOrWhiteSpace(directory))
            {
                continue;
            }
            string candidate;
            try
            {
                candidate = Path.Combine(directory.Trim(), fileName);
            }
            catch (ArgumentException)
            {
                continue;
            }
            if (IsExecutable(candidate))
            {
                return candidate;
            }
        }
        return null;
    }

    public static string FindOnPath(string fileName, string searchPath)
    {
        if (searchPath == null)
        {
            // Only a null searchPath falls back to the environment variable named by the resource
            // string; an empty string returns null.
            searchPath = Environment.GetEnvironmentVariable(ResourceStrings.GetString(-1794901602));
        }
        if (!string.IsNullOrEmpty(searchPath))
        {
            // The split keeps the empty entries that doubled separators produce, and FindInPaths
            // then skips them.
            return FindInPaths(fileName, searchPath.Split(Path.PathSeparator, StringSplitOptions.None));
        }
        return null;
    }

    private static bool IsExecutable(string path)
    {
        try
        {
            if (!File.Exists(path))
            {
                return false;
            }
            // On Windows any existing file counts. Elsewhere at least one of the user, group or
            // other execute bits must be set, and any exception counts as not executable.
            if (OperatingSystem.IsWindows())
            {
                return true;
            }
            return (File.GetUnixFileMode(path) & (UnixFileMode.OtherExecute | UnixFileMode.GroupExecute | UnixFileMode.UserExecute)) != 0;
        }
        catch (Exception)
        {
            return false;
        }
    }
}
