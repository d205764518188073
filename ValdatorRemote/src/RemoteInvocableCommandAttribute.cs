/*
 * Ties an invocation id to an ICommand property name. The logger looks it up by method name, and
 * the registry by property name.
 */
namespace Valdator.Remote;

public class RemoteInvocableCommandAttribute : System.Attribute
{
    public RemoteInvocableCommandAttribute(string invocationId, string mapsToCommandName)
    {
        InvocationId = invocationId;
        MapsToCommandName = mapsToCommandName;
    }

    public string InvocationId { get;  }
    public string MapsToCommandName { get; }
}
