/*
 * Hands Render subscribers the wrapped drawing context and the Skia canvas it draws on.
 */
using SkiaSharp;

namespace Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget
{
    internal class RenderEventArgs
    {
        public IDrawingContext Graphics { get; init; }
        public SKCanvas Canvas { get; init; }
    }
}
