/*
 * Removes control characters from a string. A string that has none is returned unchanged after one
 * scan, and null or empty input is returned as it is.
 */
using System.Text;

namespace Valdator.Ixdevik.ViewModels
{
    internal static class SingleLineText
    {
        public static string? Clean(string? value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            // Fast path: no control characters.
            var hasControl = false;
            for (var i = 0; i < value.Length; i++)
            {
                if (char.IsControl(value[i]))
                {
                    hasControl = true;
                    break;
                }
            }

            if (!hasControl)
            {
                return value;
            }

            // For example, "a\tb\n" becomes "ab".
            var sb = new StringBuilder(value.Length);
            foreach (var ch in value)
            {
                if (char.IsControl(ch))
                {
                    continue;
                }
                sb.Append(ch);
            }

            return sb.ToString();
        }
    }
}
