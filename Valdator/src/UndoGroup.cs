using System;
using Valdator.UndoRedo;

/// <summary>
/// Collects the undo items recorded while it is open into a single undo-redo step.
/// <see cref="Commit"/> closes the transaction; disposing without a commit cancels it.
/// </summary>
public sealed class UndoGroup : IDisposable
{
    private IUndoEngine? _undoEngine;
    private CompositeCommand? _group;
    private IUndoable? _lastUndoable;
    private string _label;
    private bool _createEntry = true;

    internal UndoGroup(IUndoEngine undoEngine, string label)
    {
        _undoEngine = undoEngine;
        _label = label;
    }

    /// <summary>
    /// The first item is held alone; a composite is only created once a second item arrives, so a
    /// one-item transaction stays a plain undoable.
    /// </summary>
    internal void AddItem(IUndoable undoable)
    {
        if (_lastUndoable is null)
        {
            _lastUndoable = undoable;
            return;
        }

        if (_group is null)
        {
            _group = new CompositeCommand();
            _group.GetCommands().Add(_lastUndoable);
        }

        // Later items go to the front, so the composite lists them newest first with the first
        // item last.
        _group.GetCommands().Insert(0, undoable);
    }

    /// <summary>
    /// Returns the composite when two or more items were added, the single item when one was, and
    /// null when none were.
    /// </summary>
    internal IUndoable? GetRootItem() => _group ?? _lastUndoable;

    internal string GetName() => _label;

    /// <summary>
    /// Closes the transaction; a later dispose does nothing.
    /// </summary>
    public void Commit()
    {
        // Cleared before closing so a following Dispose skips the cancel path.
        _createEntry = false;
        if (_undoEngine is InteropScope interopScope)
        {
            interopScope.CloseTransaction(this);
        }
    }

    public void Dispose()
    {
        // After Commit this returns at once, so a using block that commits does not also cancel.
        if (!_createEntry)
            return;

        // Only an InteropScope engine receives the cancel; any other engine leaves Dispose with
        // nothing to do.
        if (_undoEngine is InteropScope interopScope)
        {
            interopScope.CancelTransaction(this);
        }
    }
}
