namespace Valdator.UndoRedo;

/// <summary>
/// Returned by <see cref="IUndoEngine.StartTransaction()"/>: the commands recorded while it is open
/// form one undo step. Complete closes it; disposing it before Complete hands it back to the engine
/// unfinished. The engine that made it decides what either end means.
/// </summary>
public class UndoTransaction : IDisposable
{
    private readonly Action<UndoTransaction> m_onComplete;
    private readonly Action<UndoTransaction> m_onDispose;
    private bool m_completed;

    public UndoTransaction(Action<UndoTransaction> onComplete, Action<UndoTransaction> onDispose)
    {
        m_onComplete = onComplete;
        m_onDispose = onDispose;
    }

    /// <summary>
    /// Only the first call reaches the engine; a later Dispose then does nothing.
    /// </summary>
    public void Complete()
    {
        if (m_completed)
        {
            return;
        }
        m_completed = true;
        m_onComplete(this);
    }

    public void Dispose()
    {
        if (!m_completed)
        {
            m_onDispose(this);
        }
    }
}
