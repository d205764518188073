/*
 * Wraps a SkiaSharp SKPath through EncapsulatePlatformDisposable and adds polygons given as
 * Vector2D points.
 */
using System;
using System.Linq;
using Valdator.Drawing;
using Valdator.Math;
using SkiaSharp;

public sealed class PlatformPath : EncapsulatePlatformDisposable<PlatformPath, SKPath>, IPathContainer, IPlatformHandle, IDisposable
{
	public PlatformPath() : base(new SKPath(), true) { }
	public PlatformPath(SKPath implementatie, bool disposable) : base(implementatie, disposable) { }

	public void AddPolygon(params Vector2D[] punten)
	{
		// Each point goes through SkiaInterop.ToSkPoint, and passing false to AddPoly leaves the
		// polygon open.
		_impl.AddPoly(punten.Select(a => SkiaInterop.ToSkPoint(a)).ToArray(), false);
	}
}
