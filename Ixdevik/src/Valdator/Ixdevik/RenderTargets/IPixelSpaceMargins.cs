namespace Valdator.Ixdevik.RenderTargets;

/// <summary>
/// Four read-only float margins, one per side, all in pixel space.
/// </summary>
public interface IPixelSpaceMargins
{
    public float MarginLeftInPixelSpace { get; }
    public float MarginRightInPixelSpace { get; }
    public float MarginTopInPixelSpace { get; }
    public float MarginBottomInPixelSpace { get; }
}
