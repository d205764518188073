/*
 * A single-method action, Do, which IUndoEngine's Record overloads accept.
 */
namespace Valdator.UndoRedo;

public interface ICommand
{
    void Do();
}
