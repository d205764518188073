/*
 * Lets a caller attach arguments to an invocation record before disposing it.
 */
namespace Valdator.Remote;

public interface IInvocationArguments : System.IDisposable
{
    System.IDisposable WithArguments(params object[] args);
}
