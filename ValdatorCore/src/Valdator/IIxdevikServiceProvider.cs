/*
 * IServiceProvider with an added generic Get that returns the service as T.
 */
namespace Valdator;

public interface IIxdevikServiceProvider : IServiceProvider {
    T Get<T>();
}
