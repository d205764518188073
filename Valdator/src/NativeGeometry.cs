/*
 * Offers two geometry helpers that call a native library on Windows, choosing the 32- or 64-bit
 * entry point from Environment.Is64BitProcess, and compute a managed result on other systems.
 * Initialize loads the library matching the process from the application's base directory, once
 * per process.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Threading;

public static class NativeGeometry
{
	private static int initialized;

	[DllImport("Valdator.GdiHelpers64.dll", EntryPoint = "FastHitTest", ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
	[SupportedOSPlatform("windows")]
	private static extern int FastHitTest64(float x, float y, float centerX, float centerY, float radiusX, float radiusY);

	[DllImport("Valdator.GdiHelpers32.dll", EntryPoint = "FastHitTest", ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
	[SupportedOSPlatform("windows")]
	private static extern int FastHitTest32(float x, float y, float centerX, float centerY, float radiusX, float radiusY);

	[DllImport("Valdator.GdiHelpers64.dll", EntryPoint = "CalculateRenderingScale", ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
	[SupportedOSPlatform("windows")]
	private static extern float CalculateRenderingScale64(float renderSize, float strokeWidth, float margin);

	[DllImport("Valdator.GdiHelpers32.dll", EntryPoint = "CalculateRenderingScale", ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
	[SupportedOSPlatform("windows")]
	private static extern float CalculateRenderingScale32(float renderSize, float strokeWidth, float margin);

	public static void Initialize()
	{
		// Interlocked.Exchange sets the flag atomically, so only the first call on Windows
		// attempts the load, even across threads; later calls return at once whether or not it
		// worked.
		if (!OperatingSystem.IsWindows() || Interlocked.Exchange(ref initialized, 1) != 0)
		{
			return;
		}
		try
		{
			string fileName = (Environment.Is64BitProcess ? ResourceStrings.GetString(-1794921645) : ResourceStrings.GetString(-1794921805));
			// Any failure to load is swallowed; the flag stays set, so the load is never retried.
			NativeLibrary.Load(Path.Combine(AppContext.BaseDirectory, fileName));
		}
		catch
		{
		}
	}

	public static bool HitTest(float x, float y, float centerX, float centerY, float radiusX, float radiusY)
	{
		if (OperatingSystem.IsWindows())
		{
			return ((!Environment.Is64BitProcess) ? FastHitTest32(x, y, centerX, centerY, radiusX, radiusY) : FastHitTest64(x, y, centerX, centerY, radiusX, radiusY)) != 0;
		}
		float num = x - centerX;
		float num2 = y - centerY;
		float num3 = radiusX / (2f * radiusY);
		return num * num + num2 * num2 < num3 * num3;
	}

	public static float GetRenderingScale(float renderSize, float strokeWidth, float margin)
	{
		if (OperatingSystem.IsWindows())
		{
			if (!Environment.Is64BitProcess)
			{
				return CalculateRenderingScale32(renderSize, strokeWidth, margin);
			}
			return CalculateRenderingScale64(renderSize, strokeWidth, margin);
		}
		// The scale is capped at 1; for renderSize 5, strokeWidth 1 and margin 9 it is 5 / 10 =
		// 0.5, while renderSize 20 gives 2, capped to 1.
		return Math.Min(1f, renderSize / (strokeWidth + margin));
	}
}
