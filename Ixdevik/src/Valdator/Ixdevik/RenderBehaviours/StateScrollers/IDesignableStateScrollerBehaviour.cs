using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.RenderBehaviours.StateScrollers;

/// <summary>
/// Names the Type it is for through ForType and applies itself to one Designable.
/// </summary>
public interface IDesignableStateScrollerBehaviour
{
    Type ForType { get; }

    void Apply(Designable designable);
}
