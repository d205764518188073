using Valdator.Ixdevik.RenderTargets;

namespace Valdator.Ixdevik.RenderTargets;

/// <summary>
/// A Flags enum: Grid is 1 and Walls is 2, so Grid | Walls is 3 and None is 0.
/// </summary>
[Flags]
public enum SnapTargets
{
    None = 0,
    Grid = 1,
    Walls = 1 << 1
}
