/*
 * Exposes IsFree; IFreeObjectStack requires its element type to implement it.
 */
namespace Valdator.Ixdevik.Util;

public interface IIsFreeObject {
    bool IsFree { get; }
}
