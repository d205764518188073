/*
 * Computes one optional color at type initialization: an opaque RGB 255, 105, 180 when the scanner
 * reports a mismatch for WallDrawer, otherwise null, and also null on any exception.
 */
using Valdator.Drawing;
using System;

internal static class HighlightColorProvider
{
	private static readonly Color? highlightColor = CreateHighlightColor();

	public static Color? GetHighlightColor()
	{
		return highlightColor;
	}

	private static Color? CreateHighlightColor()
	{
		try
		{
			if (new ReflectionTools.AttributeScanner().HasMismatch(new Type[1] { typeof(WallDrawer) }))
			{
				return Color.FromArgb(byte.MaxValue, 255, 105, 180);
			}
			return null;
		}
		catch
		{
			return null;
		}
	}
}
