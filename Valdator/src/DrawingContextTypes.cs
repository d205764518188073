// The drawing layer of these files names the Valdator.Drawing and Valdator.Ixdevik types under other
// names. The aliases point those names at the types themselves; the interfaces below are the ones
// whose members the drawing context names differently (IStyleProvider for IPen, IMatrix for IImage,
// IDrawingContext for IGraphics).
global using Brush2 = Valdator.Drawing.IBrush;
global using BrushHandle = Valdator.Drawing.IBrushDisposable;
global using TextStyle = Valdator.Drawing.IFont;
global using TextFont = Valdator.Drawing.IFontDisposable;
global using GraphicsState = Valdator.Drawing.IGraphicsState;
global using TextAlignment = Valdator.Drawing.StringFormating;
global using bv = Valdator.Drawing.Platform.SkiaSharp.LineCap;
global using DrawMode = Valdator.Ixdevik.NodeRenderContext;
global using ConnectionKind = Valdator.Ixdevik.ConnectionMode;
global using LayoutMode = Valdator.Ixdevik.LayouterContext;
global using IViewport = Valdator.Ixdevik.RenderTargets.IWorldSpaceScaleable;

using System;
using Valdator.Math;

/// <summary>
/// A stroke that the caller owns and disposes.
/// </summary>
public interface StrokeStyle : IStyleProvider, IDisposable
{
}

/// <summary>
/// An image that the caller owns and disposes.
/// </summary>
public interface Document2 : IMatrix, IDisposable
{
}

public interface SourceImage : IMatrix, Valdator.Drawing.IBitmap
{
}

/// <summary>
/// A bitmap that the caller owns and disposes; it is also Valdator.Drawing's bitmap, so the
/// IGraphics renderers size and draw it.
/// </summary>
public interface RasterImage2 : SourceImage, Valdator.Drawing.IBitmapDisposable
{
    /// <summary>
    /// Every pixel of exactly one colour becomes the other.
    /// </summary>
    void ReplaceColor(Valdator.Drawing.Color from, Valdator.Drawing.Color to);
}

/// <summary>
/// A drawing context that the caller owns and disposes.
/// </summary>
public interface Canvas2 : IDrawingContext, IDisposable
{
}

/// <summary>
/// Outline built up by AddPolygon, then filled through IDrawingContext.FillPath.
/// </summary>
public interface IPlatformHandle
{
    void AddPolygon(params Vector2D[] punten);
}

public interface IPathContainer : IPlatformHandle, IDisposable
{
}

/// <summary>
/// Marks a class with a level number.
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
public sealed class LevelAttribute : Attribute
{
    public LevelAttribute(int level)
    {
    }
}

/// <summary>
/// A pool of reusable instances: the factory makes one when none is free, and a released
/// instance can be handed out again.
/// </summary>
public interface IObjectPool<T> where T : class
{
    void SetFactory(Func<T> creator);
    T GetInstance();
    void Release(T instance);
}
