/*
 * Delegate signature for handlers of render events carrying RenderEventArgs.
 */
namespace Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget
{
    internal delegate void RenderEventHandler(object sender, RenderEventArgs e);
}
