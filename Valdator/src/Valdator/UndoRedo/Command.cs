namespace Valdator.UndoRedo;

/// <summary>
/// A recorded step that runs an action on its target: the action that undoes the change.
/// </summary>
public class Command<T> : ICommand
{
    private readonly T m_target;
    private readonly Action<T> m_action;

    public Command(T target, Action<T> action)
    {
        m_target = target;
        m_action = action;
    }

    public void Do()
    {
        m_action(m_target);
    }
}
