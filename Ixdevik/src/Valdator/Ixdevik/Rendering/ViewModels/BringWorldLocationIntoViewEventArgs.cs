/*
 * Carries a world position to bring into view and an optional zoom, both settable only at
 * initialization; Zoom stays null when no value is given.
 */
using Valdator.Math;

namespace Valdator.Ixdevik.Rendering.ViewModels;

public class BringWorldLocationIntoViewEventArgs
{
    public BringWorldLocationIntoViewEventArgs() { }

    public Vector2D WorldLocation
    {
        get => _worldLocation;
        init => _worldLocation = value;
    }

    public float? Zoom
    {
        get => _zoom;
        init => _zoom = value;
    }

    private readonly Vector2D _worldLocation;
    private readonly float? _zoom;
}
