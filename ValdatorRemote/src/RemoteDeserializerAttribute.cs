/*
 * Names the type that the logger and caller instantiate to convert values of the marked type.
 */
namespace Valdator.Remote;

public class RemoteDeserializerAttribute : System.Attribute
{
    public RemoteDeserializerAttribute(System.Type serializedByType)
    {
        SerializedByType = serializedByType;
    }

    public System.Type SerializedByType { get; }
}
