/*
 * Converts an argument object into its text form for an invocation line.
 */
namespace Valdator.Remote;

public interface IInvokeSerializable
{
    string ToInvocation(object objectToConvert);
}
