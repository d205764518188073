/*
 * Wraps System.Drawing brushes: shared black and white instances, or caller-supplied ones adopted
 * through a generic factory.
 */
namespace Valdator.Drawing;

using System;
using DI = System.Drawing;

public class Brush : EncapsulatePlatformDisposable<Brush, DI.Brush>, IBrushDisposable
{
    /// <summary>
    /// Wraps the shared System.Drawing black brush with the ownership flag set to false.
    /// </summary>
    public static Brush Black { get; } = new Brush(DI.Brushes.Black, false);

    public static Brush White { get; } = new Brush(DI.Brushes.White, false);

    private Brush(DI.Brush impl, bool isOwner)
        : base(impl, isOwner)
    {
    }

    internal static Brush EncapsulateWithOwnership<T>(T impl, bool takeOwnership)
    {
        return impl is DI.Brush brush ? new Brush(brush, takeOwnership) : throw new ArgumentOutOfRangeException();
    }
}
