/*
 * Clones an object, returning the same static type T it received.
 */
namespace Valdator.Util;

public interface IObjectCloner {
    T Clone<T>(T objectToClone);
}
