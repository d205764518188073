namespace Valdator.UndoRedo;

/// <summary>
/// Undo and redo engine for recording reversible actions and value changes. It extends the
/// IUndoEngine of Valdator (006), so one engine serves the callers of both.
/// </summary>
public interface IUndoEngine2 : IUndoEngine
{
    void AddUndoStateHandler(System.EventHandler handler);

    void RemoveUndoStateHandler(System.EventHandler handler);

    void AddRedoStateHandler(System.EventHandler handler);

    void RemoveRedoStateHandler(System.EventHandler handler);

    /// <summary>
    /// Controls whether the engine records and replays changes.
    /// </summary>
    bool UndoRedoEnabled { get; set; }

    bool CanRedo { get; }

    bool CanUndo { get; }

    /// <summary>
    /// The overloads without a description behave like the ones with one, minus the label.
    /// </summary>
    void RecordAction(IUndoable action, string description);

    void RecordValueChange<T>(T target, ValueCallback<T> callback, string description);

    void RecordAction(IUndoable action);

    void RecordValueChange<T>(T target, ValueCallback<T> callback);

    void Redo();

    void ClearAll();

    void ClearUndoHistory();

    void ClearRedoHistory();

    /// <summary>
    /// Returns a bool, so a caller can tell whether the field was set.
    /// </summary>
    bool TrySetValue<T, P>(T target, ref P field, P value, ValueChangedHandler<T, P> handler);

    bool TrySetValue<T, P>(T target, ref P field, P value, ValueChangedHandler<T, P> handler, string description);

    /// <summary>
    /// Starts a group of recorded actions. End it with the group's Commit; disposing it uncommitted
    /// cancels it.
    /// </summary>
    UndoGroup BeginGroup(string description);

    UndoGroup BeginGroup();

    void Undo();

    void SuspendRecording();

    /// <summary>
    /// ClearUndoHistory and ClearRedoHistory each empty one stack; ClearHistory is the separate
    /// call that clears both.
    /// </summary>
    void ClearHistory();
}
