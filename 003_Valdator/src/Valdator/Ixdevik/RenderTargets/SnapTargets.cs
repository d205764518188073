using System;

namespace Valdator.Ixdevik.RenderTargets
{
    /// <summary>
    /// Flags can be combined, for example Grid | Walls equals 3.
    /// </summary>
    [Flags]
    internal enum SnapTargets
    {
        None = 0x00,
        Grid = 0x01,
        Walls = 0x02
    }
}
