using Valdator.Math;
using Xunit;

namespace Valdator.Tests.Math;

public class GeometryTests
{
    private static void Near(float expected, float actual) => Assert.Equal(expected, actual, 0.0001f);

    [Fact]
    public void LinesMeetInOnePointAndParallelLinesInNone()
    {
        var diagonal = new Line2D(new Vector2D(0, 0), new Vector2D(4, 4));
        var p = diagonal.IntersectionPoint(new Line2D(new Vector2D(0, 2), 0f));
        Near(2, p.Value.X);
        Near(2, p.Value.Y);

        Assert.Null(new Line2D(new Vector2D(0, 0), 0f).IntersectionPoint(new Line2D(new Vector2D(0, 5), MathF.PI)));
        Assert.Null(diagonal.IntersectionPoint(new Line2D(new Vector2D(1, 0), new Vector2D(5, 4))));
        Assert.Null(new Line2D(new Vector2D(1, 1), new Vector2D(1, 1)).IntersectionPoint(diagonal));
    }

    [Fact]
    public void PolygonContainsPointsInsideItsBorderOnly()
    {
        // An L shape: the notch at the top right is outside.
        var l = new Polygon2D(new(0, 0), new(2, 0), new(2, 1), new(1, 1), new(1, 2), new(0, 2));
        Assert.True(l.Contains(new Vector2D(0.5f, 1.5f)));
        Assert.True(l.Contains(new Vector2D(1.5f, 0.5f)));
        Assert.False(l.Contains(new Vector2D(1.5f, 1.5f)));
        Assert.False(l.Contains(new Vector2D(-1, 0.5f)));

        var square = new Polygon2D(new(0, 0), new(0, 2), new(2, 2), new(2, 0));
        Assert.True(square.IntersectsOrContains(new LinePiece2D(new(-1, 1), new(3, 1))));
        Assert.True(square.IntersectsOrContains(new LinePiece2D(new(0.5f, 0.5f), new(1, 1))));
        Assert.True(square.IntersectsOrContains(new LinePiece2D(new(2, 3), new(2, 2))));
        Assert.False(square.IntersectsOrContains(new LinePiece2D(new(3, 0), new(3, 2))));
    }

    [Fact]
    public void RectangleBoundsItsPointsAndContainsItsBorder()
    {
        var box = Rectangle2D.BoundingBox(new[] { new Vector2D(3, -1), new Vector2D(-2, 4), new Vector2D(1, 1) });
        Assert.Equal((-2f, -1f, 3f, 4f, 5f, 5f), (box.Left, box.Top, box.Right, box.Bottom, box.Width, box.Height));

        var fromCorners = new Rectangle2D(new Vector2D(10, 5), new Vector2D(0, 0));
        Assert.Equal((0f, 0f, 10f, 5f), (fromCorners.Left, fromCorners.Top, fromCorners.Right, fromCorners.Bottom));
        Assert.True(fromCorners.Contains(new Vector2D(10, 5)));
        Assert.True(fromCorners.Contains(new Vector2D(4, 2)));
        Assert.False(fromCorners.Contains(new Vector2D(4, 5.5f)));
        Assert.False(fromCorners.IntersectsWith(new Rectangle2D(10, 0, 3, 3)));
        Assert.True(fromCorners.IntersectsWith(new Rectangle2D(9, 4, 3, 3)));
        Assert.True(Rectangle2D.Infinite.Contains(new Vector2D(-1e30f, 1e30f)));
    }

    [Fact]
    public void VectorRotationAndMagnitude()
    {
        var up = Vector2D.FromMagnitudeAndRotation(2, MathF.PI / 2);
        Near(0, up.X);
        Near(2, up.Y);
        Near(5, new Vector2D(3, -4).Magnitude);
        Near(-MathF.PI / 2, new Vector2D(0, -1).Rotation);
        Near(180, new Vector2D(-1, 0).RotationDegrees);

        var v = new Vector2D(3, 4);
        v.Rotation += MathF.PI / 2;
        Near(-4, v.X);
        Near(3, v.Y);
    }

    [Fact]
    public void LeftOfIsTheSideAQuarterTurnOfPositiveRotationPointsTo()
    {
        // Maat puts P3 at the midpoint plus Hoogte at rotation + π/2 and reads a point there back
        // as a positive Hoogte; a wall face finds its outside on that same side.
        Vector2D p1 = new(0, 0), p2 = new(10, 0);
        var p3 = (p1 + p2) / 2 + Vector2D.FromMagnitudeAndRotation(3, (p2 - p1).Rotation + MathF.PI / 2);
        Assert.True(Vector2D.P3LiesToLeftOfP1P2(p1, p2, p3));
        Assert.False(Vector2D.P3LiesToLeftOfP1P2(p2, p1, p3));
        Assert.False(Vector2D.P3LiesToLeftOfP1P2(p1, p2, new Vector2D(20, 0)));

        var face = new LinePiece2D(p1, p2);
        Assert.Equal(new Vector2D(5, 0), face.ClosestPointToRight(p3));
        Assert.Null(new LinePiece2D(p2, p1).ClosestPointToRight(p3));
        Assert.Null(face.ClosestPoint(new Vector2D(11, 3)));
    }
}
