/*
 * Converts positions and sizes between world, view and pixel coordinates for a render target.
 */
using Valdator.Math;

namespace Valdator.Ixdevik.RenderTargets {
    public interface ISpaceConverter : IWorldSpaceScaleable {
        Vector2D ToWorldSpace(float x, float y);
        float ToPixelSpace(float value);
        Vector2D ToPixelSpace(Vector2D worldPosition);
        Vector2D ToPixelSpaceFromViewSpace(Vector2D viewPosition);
        Vector2D ToViewSpace(Vector2D worldPosition);
        Rectangle2D ToViewSpace(Rectangle2D worldArea, int pixMargin);

        /// <summary>
        /// Default implementation that maps the two corners separately through the point overload
        /// and builds a new rectangle from them.
        /// </summary>
        Rectangle2D ToPixelSpaceFromViewSpace(Rectangle2D viewArea) {
            return new Rectangle2D(ToPixelSpaceFromViewSpace(viewArea.TopLeft), ToPixelSpaceFromViewSpace(viewArea.BottomRight));
        }
    }
}
