using System;
using System.IO;
using System.Linq;

public static class PathGuard
{
    public static void ValidateFileName(String? name, String paramName)
    {
        if (name is null || name.Split(new[] { '/', '\\' }).Contains(ResourceStrings.GetString(-1794721393)))
        {
            throw new ArgumentException(ResourceStrings.GetString(-1794721386), paramName);
        }
    }

    public static void ValidateOptionalFileName(String? name, String paramName)
    {
        if (name != null)
        {
            ValidateFileName(name, paramName);
        }
    }

    public static String CombineSafePath(String path, String name)
    {
        var basePath = Path.GetFullPath(path + Path.DirectorySeparatorChar);
        var combined = Path.GetFullPath(Path.Combine(path, name));

        if (!combined.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
        {
            throw new ArgumentException(ResourceStrings.GetString(-1794721362) + name + ResourceStrings.GetString(-1794721352), ResourceStrings.GetString(-1794722177));
        }

        return combined;
    }
}
