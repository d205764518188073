using Valdator.Math;
using System;

namespace Valdator.Ixdevik.ViewModels {
    /// <summary>
    /// Carries where and how far to zoom when navigating to a node's view. Zoom is nullable, so
    /// null means no zoom is given.
    /// </summary>
    public class VisibleNodeChangedEventArgs : EventArgs {

        public VisibleNodeChangedEventArgs() {
        }

        /// <summary>
        /// Node world location used when navigating to a view attached to a node
        /// </summary>
        public Vector2D WorldLocation { get; init; }

        /// <summary>
        /// Node zoom used when navigating to a view attached to a node
        /// </summary>
        public float? Zoom { get; init; }
    }
}
