/*
 * Lets an argument supply its own invocation text without a serializer type.
 */
namespace Valdator.Remote;

public interface ISelfInvokeSerializable
{
    string AsInvocation { get; }
}
