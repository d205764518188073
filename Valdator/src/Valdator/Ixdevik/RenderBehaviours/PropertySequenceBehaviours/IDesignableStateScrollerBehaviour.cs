using Valdator.Ixdevik.Model;
using System;

namespace Valdator.Ixdevik.RenderBehaviours.PropertySequenceBehaviours
{
    /// <summary>
    /// Implementations of this interface hook in to how designable state is rendered by the
    /// <see cref="Valdator.Ixdevik.RenderTargets.Top.TopNodeRendererViewModel"/>.
    /// In particular, they define how to show the next state available for a
    /// given <see cref="Valdator.Ixdevik.Model.Designable"/>.
    /// </summary>
    public interface IDesignableStateScrollerBehaviour
    {
        /// <summary>
        /// The <see cref="Valdator.Ixdevik.Model.Designable"/> that this
        /// scroller is meant to work against. 
        /// </summary>
        Type ForType { get; }

        /// <summary>
        /// Applies the correct next state available to the given
        /// <see cref="Valdator.Ixdevik.Model.Designable"/>.
        /// </summary>
        /// <param name="designable">the designable  this scroller will work against.</param>
        void Apply(Designable designable);
    }
}
