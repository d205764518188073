namespace Valdator.Ixdevik.Model {
    using Valdator.Drawing;
    using Valdator.Math;
    using Valdator.Ixdevik.Rendering.Model;

    /// <summary>
    /// Gives access to a third point, P3, on shapes that have one.
    /// </summary>
    public interface IHasP3 { Vector2D P3 { get; set; } }

    public interface IKleur { Color Kleur { get; set; } }

    /// <summary>
    /// Type is settable while SnapSize is read-only to callers.
    /// </summary>
    public interface ISnappable { SnappableType Type { get; set; } float SnapSize { get; } }

    public interface ISnappableLine { Vector2D Reference { get; } }

    /// <summary>
    /// A wall-like element drawn from P1 to P2 whose ends can be swapped while its length is typed.
    /// </summary>
    public interface IConnectableWall { bool StartAndEndSwitched { get; set; } }
}
