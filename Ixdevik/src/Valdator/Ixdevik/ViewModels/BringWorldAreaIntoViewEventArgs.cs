using Valdator.Math;
using System;

namespace Valdator.Ixdevik.ViewModels
{
    /// <summary>
    /// Event arguments used when the drawing host must bring a world area into view.
    /// </summary>
    public class BringWorldAreaIntoViewEventArgs : EventArgs
    {
        /// <summary>
        /// World-space area that must be centered and fitted in the drawing host.
        /// </summary>
        public Rectangle2D WorldArea { get; init; }

        /// <summary>
        /// Indicates whether the drawing host should zoom to the world area.
        /// </summary>
        public bool Zoom { get; init; }
    }
}
