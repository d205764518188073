/*
 * Delegate signature for handlers that receive SetValueFailedEventArgs.
 */
namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid
{
    internal delegate void SetValueFailedEventHandler(object sender, SetValueFailedEventArgs e);
}
