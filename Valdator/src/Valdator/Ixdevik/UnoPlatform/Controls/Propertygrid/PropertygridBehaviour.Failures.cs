using System;
using log4net;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid;

partial class PropertygridBehaviour
{
    private static readonly ILog s_log = LogManager.GetLogger(typeof(PropertygridBehaviour));

    /// <summary>
    /// A value the user typed could not be set (no conversion, a validation rule, or the setter threw): the
    /// property keeps its value and the user is told why, with the property's name and the typed text.
    /// </summary>
    private void Prop_SetValueFailed(object sender, SetValueFailedEventArgs e)
    {
        string reason = e.ExceptionThrown?.InnerException?.Message ?? e.ExceptionThrown?.Message ?? string.Empty;
        s_log.Warn($"Property '{e.Property?.Name}' not set to '{e.Value}': {e.ExceptionThrown}");

        IMessageBoxService messages = ServiceHost.GetServiceLocator().GetRequiredService<IMessageBoxService>();
        messages.ShowMessage($"{e.Property?.DisplayName}: '{e.Value}'\n{reason}", "Error", MessageButtons.OK, MessageIcon.Error);
    }
}
