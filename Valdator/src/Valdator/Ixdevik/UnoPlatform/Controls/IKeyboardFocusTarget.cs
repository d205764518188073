namespace Valdator.Ixdevik.UnoPlatform.Controls
{
    /// <summary>
    /// Implemented by controls that must take keyboard focus on demand.
    /// </summary>
    internal interface IKeyboardFocusTarget
    {
        /// <summary>Force focus capture on this control.</summary>
        void CaptureFocus();
    }
}
