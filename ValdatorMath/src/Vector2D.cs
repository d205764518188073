namespace Valdator.Math;

using System.Drawing;
using System.Runtime.Serialization;
using System.Xml.Serialization;

/// <summary>
/// A point or displacement in the plane. Rotation is the angle in radians from the +X axis
/// towards +Y, so FromMagnitudeAndRotation(1, π/2) is (0, 1). The data contract lets protobuf-net
/// copy the model members of this type (clipboard, deep clone).
/// </summary>
[DataContract]
public struct Vector2D
{
    public Vector2D(float x, float y)
    {
        X = x;
        Y = y;
    }

    [DataMember(Order = 1)]
    public float X { get; set; }
    [DataMember(Order = 2)]
    public float Y { get; set; }

    public static Vector2D NullVector => new(0, 0);

    public static Vector2D FromCoordinates(float x, float y) => new(x, y);
    public static Vector2D FromPointF(PointF point) => new(point.X, point.Y);
    public static Vector2D FromMagnitudeAndRotation(float magnitude, float rotation) => new(magnitude * MathF.Cos(rotation), magnitude * MathF.Sin(rotation));

    /// <summary>
    /// True when p3 lies on the side of the line p1→p2 that a quarter turn of positive Rotation
    /// points to: the side where Maat and Boog put P3 for a positive height. A point on the line
    /// is not to the left.
    /// </summary>
    public static bool P3LiesToLeftOfP1P2(Vector2D p1, Vector2D p2, Vector2D p3) => (p2.X - p1.X) * (p3.Y - p1.Y) - (p2.Y - p1.Y) * (p3.X - p1.X) > 0;

    public float MagnitudeSquared => X * X + Y * Y;
    public float Magnitude => MathF.Sqrt(MagnitudeSquared);

    /// <summary>
    /// In (-π, π]. Setting it turns the vector and keeps its magnitude. Kept out of the document's
    /// XML, which holds X and Y only.
    /// </summary>
    [XmlIgnore]
    public float Rotation
    {
        get => MathF.Atan2(Y, X);
        set => this = FromMagnitudeAndRotation(Magnitude, value);
    }

    public float RotationDegrees => Rotation * 180f / MathF.PI;

    /// <summary>
    /// The vector scaled to length 1; the null vector has no direction and gives NaN coordinates.
    /// </summary>
    public Vector2D NormalizedClone => this / Magnitude;

    public bool IsNullVector => X == 0 && Y == 0;
    public bool IsHorizontal => Y == 0;
    public bool IsVertical => X == 0;

    public PointF ToPointF() => new(X, Y);

    public static Vector2D operator +(Vector2D a, Vector2D b) => new(a.X + b.X, a.Y + b.Y);
    public static Vector2D operator -(Vector2D a, Vector2D b) => new(a.X - b.X, a.Y - b.Y);
    public static Vector2D operator -(Vector2D a) => new(-a.X, -a.Y);
    public static Vector2D operator *(Vector2D a, float factor) => new(a.X * factor, a.Y * factor);
    public static Vector2D operator *(float factor, Vector2D a) => a * factor;
    public static Vector2D operator /(Vector2D a, float divisor) => new(a.X / divisor, a.Y / divisor);

    /// <summary>
    /// The dot product.
    /// </summary>
    public static float operator *(Vector2D a, Vector2D b) => a.X * b.X + a.Y * b.Y;

    public static bool operator ==(Vector2D a, Vector2D b) => a.X == b.X && a.Y == b.Y;
    public static bool operator !=(Vector2D a, Vector2D b) => !(a == b);

    public override bool Equals(object obj) => obj is Vector2D other && this == other;
    public override int GetHashCode() => HashCode.Combine(X, Y);
}
