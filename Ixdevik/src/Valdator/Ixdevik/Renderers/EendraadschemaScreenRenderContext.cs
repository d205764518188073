/*
 * Carries per-screen render settings: page-break display, insert-point width, a height and a space
 * converter.
 */
using Valdator.Ixdevik.RenderTargets;

#nullable enable

namespace Valdator.Ixdevik.Renderers
{
    public record EendraadschemaScreenRenderContext(bool ShowPageBreaks, float InsertPointPixelWidth, int Height, ISpaceConverter SpaceConverter)
    {
    }
}
