// The floor-plan tools name this enum DragSnapshot.
global using DragSnapshot = Valdator.Ixdevik.RenderTargets.SnapTargets;

using System;

namespace Valdator.Ixdevik.RenderTargets
{
    /// <summary>
    /// Flags can be combined, for example Grid | Walls equals 3.
    /// </summary>
    [Flags]
    public enum SnapTargets
    {
        None = 0x00,
        Grid = 0x01,
        Walls = 0x02,

        // The names the floor-plan tools use.
        SnapToGrid = Grid,
        SnapToWalls = Walls,
        PointsAndLines = Grid | Walls
    }
}
