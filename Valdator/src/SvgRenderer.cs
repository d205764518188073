/*
 * Renders an embedded file element into a box. It prefers the element's print SVG and falls back
 * to its print raster. The SVG bytes are loaded through the model factory from the service
 * locator, rendered with an optional tint colour, and the timings are logged. The drawing state is
 * saved before any transform and restored in a finally block.
 */
using System.IO;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;
using log4net;

internal class SvgRenderer<T> : EmbeddedFileRenderer<T> where T : SvgBaseNode<T>, new()
{
    public SvgRenderer()
    {
    }
    
    private static readonly ILog Logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

    /// <summary>
    /// Draws the element's print SVG into the box; without SVG data its print raster is drawn at
    /// the top-left corner, fitted and keeping its proportions.
    /// </summary>
    protected override void RenderContent(IDrawingContext context, int width, int height, float scale, RenderOptions options)
    {
        // The element is prepared before its print SVG or raster is requested.
        GetElement().PrepareForPrint();
        GraphicsState state = context.SaveState();
        try
        {
            // The clip and translation move the origin from the centre to the box's top-left corner.
            context.Scale(scale, scale);
            // Integer division truncates toward zero, so a width of 5 gives a clip starting at x
            // -2.
            context.SetClip(new Rectangle2D(-width / 2, -height / 2, width, height));
            context.Translate(-width / 2, -height / 2);
            // The highlight colour from options takes precedence; with null options or no
            // highlight, the element's uniform colour is used, which may itself be null.
            Color? color = options?.GetHighlightColor() ?? GetElement().UniformColor;
            (byte[] data, Rectangle2D viewBox) = GetElement().GetPrintSvg();
            if (data == null)
            {
                using RasterImage2 image = GetElement().RenderPrintRaster(width, height, scale);
                if (image != null)
                {
                    // The fitted size is computed against the unscaled width and height, because
                    // the scale transform is already active.
                    Size2D fitted = new Size2D(image.Width, image.Height).MaxFittingInside(new Size2D(width, height));
                    context.DrawBitmap(image, 0, 0, (int)fitted.Width, (int)fitted.Height);
                }
            }
            else
            {
                DrawSvgOnDeviceContextInWorkerThread(context, ServiceHost.GetServiceLocator().GetRequiredService<IModelFactory>(), data, viewBox, width, height, color);
            }
        }
        finally
        {
            // The restore runs even when rendering throws, so the caller's transform and clip are
            // never left changed.
            context.RestoreState(state);
        }
    }

    /// <summary>
    /// Despite its name, the method runs synchronously on the calling thread; it loads the SVG
    /// bytes, renders them and releases the drawable.
    /// </summary>
    private static void DrawSvgOnDeviceContextInWorkerThread(IDrawingContext dc, IModelFactory repository, byte[] data, Rectangle2D rectangle2D, int viewWidth, int viewHeight, Color? color)
    {
        var sw = System.Diagnostics.Stopwatch.StartNew();
        // The stream wraps the caller's array read-only and is disposed in the outer finally,
        // whether loading or rendering fails.
        var stream = new MemoryStream(data, writable: false);
        try
        {
            // Only load time is logged here; rendering is timed separately with its own stopwatch.
            DrawableBase reader = repository.Load(stream);
            Logger.Debug($"xsvg read time: {sw.ElapsedMilliseconds} ms");

            try
            {
                Size2D viewDimensions = new Size2D(viewWidth, viewHeight);
                var sw2 = System.Diagnostics.Stopwatch.StartNew();
                ((IDrawingSurface)reader).Render(dc, rectangle2D, viewDimensions, color);
                Logger.Debug($"xsvg to image conversion time: {sw2.ElapsedMilliseconds} ms");
            }
            finally
            {
                // ClearSurface runs even when rendering throws, including when the loaded drawable
                // does not implement IDrawingSurface.
                reader.ClearSurface();
            }
        }
        finally
        {
            stream.Dispose();
        }
    }
}
