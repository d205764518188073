/*
 * Compares dotted version strings numerically, part by part, and reads the version of the entry
 * assembly.
 */
using System.Reflection;

public static class VersionComparer
{
    public static int CompareVersions(string a, string b)
    {
        // Null sorts before any string, and two nulls compare equal.
        if (a == null)
        {
            if (b != null)
            {
                return -1;
            }

            return 0;
        }

        if (b == null)
        {
            return 1;
        }

        var va = ParseVersion(a);
        var vb = ParseVersion(b);

        var part = 0;
        while (true)
        {
            // The loop runs one step past the longer array, and missing parts count as 0. So "1.2"
            // and "1.2.0" compare equal, while "1.10" beats "1.9" because 10 > 9.
            if (va.Length < part && vb.Length < part)
            {
                break;
            }

            var left = (va.Length > part) ? va[part] : 0;
            var right = (vb.Length > part) ? vb[part] : 0;
            if (left > right)
            {
                return 1;
            }

            if (right > left)
            {
                return -1;
            }

            part++;
        }

        return 0;
    }

    public static string GetEntryVersion()
    {
        return Assembly.GetEntryAssembly().GetName().Version.ToString();
    }

    private static int[] ParseVersion(string a)
    {
        var strs = a.Split('.');
        var len = strs.Length;
        var vsint = new int[len];
        for (var i = 0; i < len; i++)
        {
            var j = 0;
            if (strs.Length > i)
            {
                // A part that isn't a number, such as "beta", leaves j at 0.
                int.TryParse(strs[i], out j);
            }

            vsint[i] = j;
        }

        return vsint;
    }
}
