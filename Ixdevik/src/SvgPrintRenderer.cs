/*
 * Renders an embedded SVG node for printing into a width by height area centred on the origin.
 * RenderContent prefers the element's backup SVG, stored as base64. Without it, the content comes
 * from GetPrintSvg, and when that yields no bytes, a raster image from RenderPrintRaster is drawn
 * instead. The graphics state is saved before the scale, clip and translate are set, and it is
 * restored in a finally block, so even a failure leaves the caller's frame unchanged. Each phase
 * is timed with its own stopwatch and logged at debug level.
 */
#nullable enable
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Valdator;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Rendering.Renderers.External;
using log4net;

internal class SvgPrintRenderer<TNode> : EmbeddedFileRenderer<TNode> where TNode : SvgBaseNode<TNode>, new()
{
    private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod()!.DeclaringType!);

    protected override void RenderContent(IGraphics csGraphics, int width, int height, float scale, RendererOptions options)
    {
        Stopwatch stopwatch = Stopwatch.StartNew();
        // The backup is read before PrepareForPrint runs.
        string text = Element.GetBackupSvgAsBase64();
        Stopwatch prepareStopwatch = Stopwatch.StartNew();
        Element.PrepareForPrint();
        log.Debug($"{ResourceStringLoader.GetString(12648395)}{prepareStopwatch.ElapsedMilliseconds}{ResourceStringLoader.GetString(12657008)}");
        IGraphicsState state = csGraphics.Save();
        try
        {
            csGraphics.ScaleTransform(scale, scale);
            // The clip is set after scaling, so it is in scaled units around the origin. The
            // translate then moves the content origin to the clip's top-left corner. The halves
            // use integer division, so width 101 gives a clip from -50 to 51.
            csGraphics.Clip = new Rectangle2D(-width / 2, -height / 2, width, height);
            csGraphics.TranslateTransform(-width / 2, -height / 2);
            // options may be null here, and then the element's uniform colour is used. Only the
            // SVG path uses this colour; the raster fallback ignores it.
            Color? color = options?.ColorDwg ?? Element.UniformColor;
            // The SVG renderer factory is resolved from the global container on every call.
            IDocumentRendererFactory instance = DIContainer.Instance.Get<IDocumentRendererFactory>();
            bool flag = !string.IsNullOrEmpty(text);
            byte[]? array;
            Rectangle2D viewBox;
            if (flag)
            {
                array = Convert.FromBase64String(text);
                // Backup SVG uses the full output area as its view box, while the GetPrintSvg path
                // supplies its own.
                viewBox = new Rectangle2D(0f, 0f, width, height);
            }
            else
            {
                (array, viewBox) = Element.GetPrintSvg();
            }
            if (array == null)
            {
                using (IBitmapDisposable? image = Element.RenderPrintRaster(width, height, scale))
                {
                    if (image != null)
                    {
                        Size2D imageSize = new Size2D(image.Width, image.Height);
                        // The raster is scaled to the largest size that fits in the area and drawn
                        // from the top-left, so any unused space is left at the right or bottom.
                        Size2D fittedSize = imageSize.MaxFittingInside(new Size2D(width, height));
                        Stopwatch drawStopwatch = Stopwatch.StartNew();
                        csGraphics.DrawImage(image, 0, 0, (int)fittedSize.Width, (int)fittedSize.Height);
                        string sizeFormat = ResourceStringLoader.GetString(12657374);
                        log.Debug($"{ResourceStringLoader.GetString(12648346)}{image.Width}{ResourceStringLoader.GetString(12657319)}{image.Height}{ResourceStringLoader.GetString(12637920)}{fittedSize.Width.ToString(sizeFormat)}{ResourceStringLoader.GetString(12657319)}{fittedSize.Height.ToString(sizeFormat)}{ResourceStringLoader.GetString(12657007)}{drawStopwatch.ElapsedMilliseconds}{ResourceStringLoader.GetString(12657008)}");
                    }
                    else
                    {
                        // When there is neither SVG nor a raster image, only a warning is logged
                        // and the area stays empty.
                        log.Warn(ResourceStringLoader.GetString(12648259));
                    }
                }
            }
            else
            {
                Stopwatch loadStopwatch = Stopwatch.StartNew();
                using (MemoryStream svgStream = new MemoryStream(array, writable: false))
                {
                    ISvgFileRenderer svgFileRenderer = instance.CreateSvgDocumentRenderer(svgStream);
                    log.Debug($"{ResourceStringLoader.GetString(12648114)}{loadStopwatch.ElapsedMilliseconds}{ResourceStringLoader.GetString(12657008)}");
                    try
                    {
                        Size2D documentSize = new Size2D(width, height);
                        Stopwatch renderStopwatch = Stopwatch.StartNew();
                        svgFileRenderer.Render(csGraphics, viewBox, documentSize, color);
                        log.Debug($"{ResourceStringLoader.GetString(12647999)}{renderStopwatch.ElapsedMilliseconds}{ResourceStringLoader.GetString(12657008)}");
                    }
                    finally
                    {
                        // Clear runs even if Render throws, so the renderer is cleared whatever
                        // happens.
                        svgFileRenderer.Clear();
                    }
                }
            }
            stopwatch.Stop();
            // The flag logs whether the backup SVG was used.
            log.Debug($"{ResourceStringLoader.GetString(12646896)}{stopwatch.ElapsedMilliseconds}{ResourceStringLoader.GetString(12657493)}{width}{ResourceStringLoader.GetString(12657319)}{height}{ResourceStringLoader.GetString(12646876)}{flag}{ResourceStringLoader.GetString(12646837)}");
        }
        finally
        {
            csGraphics.Restore(state);
        }
    }
}
