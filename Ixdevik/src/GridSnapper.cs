using System;
using System.Security.Cryptography;
using Valdator.Math;

internal sealed class GridSnapper
{
	/// <summary>
	/// Rounds each axis to the nearest multiple of spelingGrootte, and an exact half rounds down.
	/// For example, size 10 gives 14→10, 15→10 and 16→20. The test measures the distance above the
	/// lower grid line, so negative coordinates round the same way.
	/// </summary>
	public static Vector2D SnapToGrid(Vector2D v, float spelingGrootte)
	{
		float x = (float)(Math.Floor((double)(v.X / spelingGrootte)) * (double)spelingGrootte);
		if (v.X - x > spelingGrootte / 2f)
		{
			x += spelingGrootte;
		}
		float y = (float)(Math.Floor((double)(v.Y / spelingGrootte)) * (double)spelingGrootte);
		if (v.Y - y > spelingGrootte / 2f)
		{
			y += spelingGrootte;
		}
		return new Vector2D(x, y);
	}
}
