/*
 * Carries a wheel event's position, raw delta and horizontal flag to WheelNavigationRequested
 * subscribers; a subscriber sets Handled to stop the canvas's own scroll or zoom.
 */
using Valdator.Math;
using System;

namespace Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget
{
    internal sealed class RenderCanvasWheelEventArgs : EventArgs
    {
        public RenderCanvasWheelEventArgs(Vector2D position, int delta, bool isHorizontalWheel)
        {
            Position = position;
            Delta = delta;
            IsHorizontalWheel = isHorizontalWheel;
        }

        public Vector2D Position { get; }
        public int Delta { get; }
        public bool IsHorizontalWheel { get; }
        /// <summary>True when a shortcut handled the wheel; skip canvas scroll/zoom.</summary>
        public bool Handled { get; set; }
    }
}
