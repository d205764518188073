/*
 * Names a serializer type for a type. The logger and caller read RemoteDeserializerAttribute
 * instead.
 */
namespace Valdator.Remote;

public class RemoteSerializerAttribute : System.Attribute
{
    public RemoteSerializerAttribute(System.Type serializedByType)
    {
        SerializedByType = serializedByType;
    }

    public System.Type SerializedByType { get; }
}
