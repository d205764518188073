using System;
using Valdator.Drawing;
using Valdator.Math;

/// <summary>
/// A vector drawing that renders to bitmaps. The members hand on to the drawing surface the
/// subclass implements: Render draws the whole picture or a part of it, ModelToFrame and
/// FrameToModel map an area between the model and the picture.
/// </summary>
public abstract class DrawableBase : IDisposable
{
    private IDrawingSurface Surface => (IDrawingSurface)this;

    public RasterImage2 Render(Color? color) => Surface.GetFullBitmap(color);

    public RasterImage2 Render(Rectangle2D area, Size2D size, Color? color) => Surface.GetPartialBitmap(area, size, color);

    public Rectangle2D ModelToFrame(Rectangle2D area) => Surface.ConvertModelToBitmapSpace(area);

    public Rectangle2D FrameToModel(Rectangle2D area) => Surface.ConvertBitmapToModelSpace(area);

    public abstract void ClearSurface();

    public abstract void Dispose();
}
