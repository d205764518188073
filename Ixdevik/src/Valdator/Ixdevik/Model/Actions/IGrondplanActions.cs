/*
 * A single action that turns a whole sequence of Designable objects by one float angle.
 */
namespace Valdator.Ixdevik.Model.Actions;

public interface IGrondplanActions
{
    void Rotate(IEnumerable<Designable> designables, float angle);
}
