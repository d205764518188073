namespace Valdator.Math;

/// <summary>
/// Angles in radians.
/// </summary>
public static class Constants
{
    public const double Pi = System.Math.PI;
    public const double HalfPi = System.Math.PI / 2;
    public const double ThreePiHalf = 3 * System.Math.PI / 2;
    public const float Rad90 = (float)(System.Math.PI / 2);
    public const float Rad180 = (float)System.Math.PI;
}
