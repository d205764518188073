/*
 * Converts one unescaped invocation argument string back into an argument object.
 */
namespace Valdator.Remote;

public interface IInvokeDeserializable
{
    object FromInvocation(string invocationString);
}
