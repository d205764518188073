/*
 * Event data carrying the drawing mode that was requested; any code holding the args can reassign
 * the mode after construction.
 */
using System;

namespace Valdator.Ixdevik
{
    public class DrawingModeChangeRequestEventArgs : EventArgs
    {
        private DrawingMode _requestedMode;

        public DrawingModeChangeRequestEventArgs(DrawingMode requestedMode)
        {
            _requestedMode = requestedMode;
        }

        public DrawingMode RequestedMode
        {
            get { return _requestedMode; }
            set { _requestedMode = value; }
        }
    }
}
