/*
 * Normalizes every CRLF or lone CR to LF; ForTextBox then expands each LF to CRLF, ForStorage
 * keeps LF, and null becomes empty.
 */
using System;
namespace Valdator.Ixdevik.UnoPlatform.Util
{
	internal static class TextBoxLineEndings
	{
		public static string ForTextBox(string value)
		{
			return value is null ? string.Empty : value.Replace("\r\n", "\n").Replace('\r', '\n').Replace("\n", "\r\n");
		}

		public static string ForStorage(string value)
		{
			return value is null ? string.Empty : value.Replace("\r\n", "\n").Replace('\r', '\n');
		}
	}
}
