namespace Valdator.Ixdevik.RenderTargets;

/// <summary>
/// Exposes a single read-only float, RenderScale.
/// </summary>
public interface IWorldSpaceScaleable
{
    float RenderScale { get; }
}
