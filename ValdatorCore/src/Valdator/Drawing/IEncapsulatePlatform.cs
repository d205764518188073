/*
 * Wrapper that hands out its platform object as a requested reference type T.
 */
namespace Valdator.Drawing;

public interface IEncapsulatePlatform {
    T ToPlatform<T>() where T : class;
}
