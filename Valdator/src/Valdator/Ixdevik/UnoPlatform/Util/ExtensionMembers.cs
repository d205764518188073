/*
 * Adds extension properties that turn Vector2 and Point into Vector2D, and a Vector2 into an
 * origin-based Rectangle2D.
 */
using Valdator.Math;
using System.Numerics;
using Windows.Foundation;

namespace Valdator.Ixdevik.UnoPlatform.Util
{
    internal static class ExtensionMembers
    {
        extension(Vector2 vector)
        {
            public Vector2D ToVector2D => new Vector2D(vector.X, vector.Y);
        }

        extension(Point point)
        {
            // Point holds doubles, so X and Y are narrowed to float.
            public Vector2D ToVector2D => new Vector2D((float)point.X, (float)point.Y);
        }

        extension(Vector2 vector)
        {
            public Rectangle2D ToRectangle2D => new Rectangle2D(0, 0, vector.X, vector.Y);
        }
    }
}
