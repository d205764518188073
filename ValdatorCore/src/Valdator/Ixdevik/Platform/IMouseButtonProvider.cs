/*
 * Boolean mouse button flags for left, middle, right and None.
 */
namespace Valdator.Ixdevik.Platform;

public interface IMouseButtonProvider {
    bool None { get; }
    bool RightButton { get; }
    bool MiddleButton { get; }
    bool LeftButton { get; }
}
