/*
 * Immutable record bundling grid, paper, scale and space-conversion settings for one screen
 * render.
 */
namespace Valdator.Ixdevik.Renderers;
using Valdator.Math;
using Valdator.Ixdevik.RenderTargets;

/// <summary>
/// Either selection corner may be null when no multi-selection exists.
/// </summary>
public record GrondplanScreenRenderContext(bool ShowGrid, bool SupportLargePaperSizes, float PaperWidth, float PaperHeight, float GridSizeThinMM, float GridSizeThickMM, ISpaceConverter SpaceConverter, float PrintScale, Vector2D? MultiSelectP1, Vector2D? MultiSelectP2) {

}
