using Valdator.Math;
using Valdator.Drawing;
using SkiaSharp;
using Svg.Skia;
public sealed partial class SvgImage : DrawableBase, IDrawingSurface, IDisposable
{
    private SKSvg? renderer;
    private byte[]? loadedBytes;
    private IByteTransformer transformer = new SvgProcessor();

    #region Methods
    #region Private Methods
	//Returns the SKSvg object for rendering the SVG. If the drawing is not loaded, returns null.
    private SKSvg? GetRenderer()
    {
        // The SKSvg is parsed lazily on first use and then cached; it stays null until bytes have
        // been loaded.
        if (renderer != null || loadedBytes == null)
            return renderer;

        renderer = new SKSvg();
        using var loadStream = new MemoryStream(loadedBytes);
        renderer.Load(loadStream);
        return renderer;
    }
	//Draws onto the given canvas: clears the background, scales it by the zoom level, applies the draw offset,
	//recolors the SVG if color is provided, otherwise draws the original colors.
    private void RenderToCanvas(SKCanvas canvas, int pixelWidth, int pixelHeight, float zoom, float offsetX, float offsetY, Color? color = null)
    {
        canvas.Clear(SKColors.Transparent);
        //Zoom
        canvas.Scale(zoom);
        //Offset
        canvas.Translate(offsetX, offsetY);
            if (color.HasValue)
            {
                using var recolored = ApplyColor(color.Value);
                canvas.DrawPicture(recolored.Picture, null);
            }
            else
                canvas.DrawPicture(GetRenderer()!.Picture, null);
        canvas.Flush();
    }
	//converts a float width to an integer pixel width usable by SKBitmap. maintaining a minimum of 1 pixel to prevent bitmap constructor exceptions.
    private static int ToPixels(float value)
    {
        // Values below 1, NaN and values at or past int.MaxValue all become 1, so a 0.5 wide
        // picture gives a 1 pixel bitmap and 37.9 truncates to 37.
        return value >= 1 && value < int.MaxValue ? (int)value : 1;
    }
    private static float GetZoom(float numerator, float denominator)
    {
        // A zero or negative denominator gives infinity, NaN or a negative ratio; all of these
        // fall back to a zoom of 1.
        var zoom = numerator / denominator;
        return float.IsFinite(zoom) && zoom > 0 ? zoom : 1;
    }
    //Tints the dark parts of the picture toward the requested color while white areas stay white.
    private static float[] CreateColorTintMatrix(Color color)
    {
        // Each output channel is the average of the input RGB scaled by (1 - channel/255) plus
        // channel/255 as a constant. With red 255 the red output is always 1; with red 0 it is the
        // plain grey average, so white input stays white.
        var redZoom = color.R / 255f;
        var greenZoom = color.G / 255f;
        var blueZoom = color.B / 255f;
        var luminosity = 1f / 3f;
        // Row-major 4x5 matrix as SkiaSharp expects; alpha passes through unchanged.
        return [
            (1f - redZoom) * luminosity, (1f - redZoom) * luminosity, (1f - redZoom) * luminosity, 0, redZoom,
            (1f - greenZoom) * luminosity, (1f - greenZoom) * luminosity, (1f - greenZoom) * luminosity, 0, greenZoom,
            (1f - blueZoom) * luminosity, (1f - blueZoom) * luminosity, (1f - blueZoom) * luminosity, 0, blueZoom,
            0, 0, 0, 1, 0
        ];
    }
    #endregion
    #region Public Methods
    #region Load
    #region Load Picture Bytes
	//Decodes a Base64 string into bytes, creates a temporary MemoryStream over the decoded bytes, and forwards the stream to InitWithStream(Stream).
    public void InitWithDocument(string content)
    {
        // A second call is ignored once bytes exist, unlike InitWithStream, which always replaces
        // them.
        if (loadedBytes != null) return;//Don't load twice
        using var memoryStream = new MemoryStream(Convert.FromBase64String(content));
        InitWithStream(memoryStream);
    }
    public void InitWithStream(Stream stream)
    {
        // The cached renderer is dropped so the next GetRenderer parses the new bytes instead of
        // returning the old picture.
        if (renderer != null)
        {
            renderer.Dispose();
            renderer = null;
        }//disposes old loadings
        loadedBytes = transformer.ConvertToPathedSvg(stream);//Load the bytes from the stream
    }
    #endregion
    #region Dispose
    //disposes the renderer picture and clear loadedbytes
    public override void ClearSurface()
    {
        renderer?.Dispose();
        renderer = null;
        loadedBytes = null;
    }
    public override void Dispose() => ClearSurface();
    #endregion
    #region Get Bounds
    #region Get Base Bounds
	//Uses SVG cull rect, returns null if renderer unavailable or bounds are non-positive, and constructs a Rectangle2D from left/top/right/bottom. Time: O(1).
    public Rectangle2D? ConvertModelToBitmapSpace(Rectangle2D unitSize)
    {
        // Returns null when nothing is loaded or the picture has an empty or negative cull rect;
        // otherwise the given rectangle is returned as is.
        if (GetRenderer() is null || GetRenderer()!.Picture.CullRect.Width <= 0 || GetRenderer()!.Picture.CullRect.Height <= 0)
            return null;

        float x = unitSize.Left;
        float x2 = unitSize.Right;
        float y = unitSize.Top;
        float y2 = unitSize.Bottom;
        return new Rectangle2D(x, y, x2 - x, y2 - y);
    }
    #endregion
    public Rectangle2D? ConvertBitmapToModelSpace(Rectangle2D unitSize)
    {
        if (GetRenderer() is null || GetRenderer()!.Picture.CullRect.Width <= 0 || GetRenderer()!.Picture.CullRect.Height <= 0)
            return null;

        float x = unitSize.Left;
        float x2 = unitSize.Right;
        float y = unitSize.Top;
        float y2 = unitSize.Bottom;
        // Min and Abs normalise the rectangle so swapped edges still give a non-negative width and
        // height.
        return new Rectangle2D((float)System.Math.Min(x, x2), (float)System.Math.Min(y, y2), (float)System.Math.Abs(x - x2), (float)System.Math.Abs(y - y2));
    }
    #endregion
    #region Render To Stream
	//Forwards to the other Render with a target box of the given size at the origin.
    public void Render(IDrawingContext context, Rectangle2D unitSize, Size2D size, Color? color = null)
    {
        var unitSizeForScaling = new Rectangle2D(0, 0, size.Width, size.Height);
        Render(context, unitSize, unitSizeForScaling, color);
    }
    #endregion
    #region Render To Picture
    /// <summary>
    /// Renders at the cull rect size, with each side at least one pixel. GetRenderer is assumed
    /// non-null, so bytes must be loaded first.
    /// </summary>
    public RasterImage2 GetFullBitmap(Color? color = null)
    {

        var pixelWidth = ToPixels(GetRenderer()!.Picture.CullRect.Width);
        var pixelHeight = ToPixels(GetRenderer()!.Picture.CullRect.Height);
        var bitmap = new SKBitmap(pixelWidth, pixelHeight, false);
        using var canvas = new SKCanvas(bitmap);

        canvas.Clear(SKColors.Transparent);

        if (color.HasValue)
        {
            using var colorFilter = SKColorFilter.CreateColorMatrix(CreateColorTintMatrix(color.Value));
            using var paint = new SKPaint
            {
                ColorFilter = colorFilter
            };
            canvas.DrawPicture(GetRenderer()!.Picture, paint);
        }
        else
            canvas.DrawPicture(GetRenderer()!.Picture, null);

        canvas.Flush();
        // The bitmap is not disposed here because ownership passes to the returned image.
        return SkiaInterop.WrapBitmapOwned(bitmap);
    }
    public RasterImage2 GetPartialBitmap(Rectangle2D unitSize, Size2D size, Color? color = null)
    {
        var scaledPictureSize = unitSize.Size;
        // The source area keeps its aspect ratio when fitted into the target size; the zoom comes
        // from the width ratio alone.
        var fittedSize = scaledPictureSize.MaxFittingInside(size);
        var zoom = GetZoom(fittedSize.Width, unitSize.Width);

        var pixelWidth = ToPixels(fittedSize.Width);
        var pixelHeight = ToPixels(fittedSize.Height);
        var bitmap = new SKBitmap(pixelWidth, pixelHeight, false);
        using var canvas = new SKCanvas(bitmap);

        canvas.Clear(SKColors.Transparent);

        if (color.HasValue)
        {
            using var colorFilter = SKColorFilter.CreateColorMatrix(CreateColorTintMatrix(color.Value));
            using var paint = new SKPaint
            {
                ColorFilter = colorFilter
            };
            // Save and RestoreToCount keep the scale and translate from leaking past this draw.
            var saveCount = canvas.Save();
            canvas.Scale(zoom);
            // The translate is applied after the scale, so the area's top-left corner lands at the
            // bitmap origin in source units.
            canvas.Translate(-unitSize.Left, -unitSize.Top);
            canvas.DrawPicture(GetRenderer()!.Picture, paint);
            canvas.RestoreToCount(saveCount);
        }
        else
        {
            var saveCount = canvas.Save();
            canvas.Scale(zoom);
            canvas.Translate(-unitSize.Left, -unitSize.Top);
            canvas.DrawPicture(GetRenderer()!.Picture, null);
            canvas.RestoreToCount(saveCount);
        }

        canvas.Flush();
        return SkiaInterop.WrapBitmapOwned(bitmap);
    }
    #endregion
    //Recolors the source SVG bytes and loads them into a temporary SKSvg renderer.
    private SKSvg ApplyColor(Color color)
    {
        // Unlike the colour matrix path, this rewrites the SVG bytes and needs loadedBytes to be
        // set.
        var svgBytes = transformer.RecolorBytes(loadedBytes!, color);

        var renderer = new SKSvg();
        // The caller owns the returned renderer and has to dispose it.
        renderer.Load(new MemoryStream(svgBytes));
        return renderer;
    }
    #endregion
    #endregion
    #endregion
}
