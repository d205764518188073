/*
 * Satisfies IUndoEngine2 without keeping any history: the recording, undo, redo, clear, suspend
 * and resume methods do nothing, and the Can and Enabled properties report false. Value-setting
 * methods still assign the new value when it differs and report whether they did. Groups and
 * transactions are created but carry no recorded work beyond what UndoGroup itself does. AfterUndo
 * and AfterRedo subscribers are stored in two delegate fields that are updated without locks.
 */
using System;
using Valdator.UndoRedo;

public sealed class UndoEngine2 : IUndoEngine2
{
    /// <summary>
    /// Holds AfterUndo subscribers; canUndoRedoChangedHandler below holds AfterRedo subscribers.
    /// </summary>
    private EventHandler undoRedoChangedHandler;
    private EventHandler canUndoRedoChangedHandler;

    /// <summary>
    /// Assignments are discarded, and the getter stays false.
    /// </summary>
    public bool UndoRedoEnabled { get => false; set{} }
    public bool CanRedo => false;
    public bool CanUndo => false;

    public void RecordAction(IUndoable undoRedo, string description)
    { }

    public void RecordValueChange<T>(T entity, ValueCallback<T> property, string description)
    { }

    public void RecordAction(IUndoable undoRedo)
    { }

    public void RecordValueChange<T>(T entity, ValueCallback<T> property)
    { }

    public void Redo()
    { }

    public void ClearAll()
    { }

    public void UndoAll()
    { }

    public void RedoAll()
    { }

    public void SuspendRecording()
    { }

    public void ClearHistory()
    { }

    /// <summary>
    /// Returns false and leaves the field untouched when the value equals the stored one, including
    /// null to null; otherwise it stores the value and returns true. For a value type P the null
    /// check never matches, so Equals decides: stored 5 with value 5 gives false, while value 7
    /// stores 7 and gives true.
    /// </summary>
    public bool TrySetValue<T, P>(T entity, ref P storageField, P value, ValueChangedHandler<T, P> setter)
    {
        if (storageField == null)
        {
            if (value == null)
            {
                return false;
            }
        }
        else if (storageField.Equals(value))
        {
            return false;
        }

        storageField = value;
        return true;
    }

    public bool TrySetValue<T, P>(T entity, ref P storageField, P value,
        ValueChangedHandler<T, P> setter, string description)
    {
        return TrySetValue(entity, ref storageField, value, setter);
    }

    /// <summary>
    /// UndoGroup gets this engine and null; the description is not passed on.
    /// </summary>
    public UndoGroup BeginGroup(string description)
    {
        return new UndoGroup(this, null);
    }

    public UndoGroup BeginGroup()
    {
        return new UndoGroup(this, null);
    }

    public void Undo()
    { }

    public void ClearUndoHistory()
    { }

    public void ClearRedoHistory()
    { }

    public event EventHandler AfterUndo
    {
        add { AddUndoStateHandler(value); }
        remove { RemoveUndoStateHandler(value); }
    }

    public event EventHandler AfterRedo
    {
        add { AddRedoStateHandler(value); }
        remove { RemoveRedoStateHandler(value); }
    }

    public void Record(ICommand command, string changeId)
    { }

    public void Record(ICommand command)
    { }

    public void Record<T>(T target, Valdator.Action<T> undoAction, string changeId)
    { }

    public void Record<T>(T target, Valdator.Action<T> undoAction)
    { }

    public bool SetPropertyAndRecord<T, P>(T target, ref P memberField, P newValue, Valdator.Action<T, P> propertySetter)
    {
        return TrySetValue(target, ref memberField, newValue, null);
    }

    public bool SetPropertyAndRecord<T, P>(T target, ref P memberField, P newValue, Valdator.Action<T, P> propertySetter, string changeId)
    {
        return TrySetValue(target, ref memberField, newValue, null);
    }

    /// <summary>
    /// The first callback commits and the second disposes the group opened here, so the transaction
    /// acts on that group; changeId is not passed on.
    /// </summary>
    public UndoTransaction StartTransaction(string changeId)
    {
        UndoGroup group = BeginGroup();
        return new UndoTransaction(t => group.Commit(), t => group.Dispose());
    }

    public UndoTransaction StartTransaction()
    {
        UndoGroup group = BeginGroup();
        return new UndoTransaction(t => group.Commit(), t => group.Dispose());
    }

    public void Reset()
    { }

    public void RemoveLastCommand()
    { }

    public void ResetChangeId()
    { }

    public void SuspendRecord()
    { }

    public void ResumeRecord()
    { }

    /// <summary>
    /// Reads the field once through ?., so with no subscribers nothing is called.
    /// </summary>
    private void OnUndoRedoChanged()
    {
        undoRedoChangedHandler?.Invoke(this, EventArgs.Empty);
    }

    private void OnCanUndoRedoChanged()
    {
        canUndoRedoChangedHandler?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Lock-free add: combines the handler into a snapshot of the field and CompareExchanges it in.
    /// If another thread changed the field meanwhile, the exchange fails and the loop retries with
    /// the newer list, so no concurrent add or remove is lost.
    /// </summary>
    public void AddUndoStateHandler(EventHandler value)
    {
        EventHandler eventHandler = undoRedoChangedHandler;
        EventHandler comparand;
        do
        {
            comparand = eventHandler;
            EventHandler value2 = (EventHandler)Delegate.Combine(comparand, value);
            eventHandler = System.Threading.Interlocked.CompareExchange(ref undoRedoChangedHandler, value2, comparand);
        }
        while (eventHandler != comparand);
    }

    /// <summary>
    /// Same retry loop with Delegate.Remove, which drops the last matching entry, leaves the list
    /// unchanged if nothing matches, and yields null once the list empties.
    /// </summary>
    public void RemoveUndoStateHandler(EventHandler value)
    {
        EventHandler eventHandler = undoRedoChangedHandler;
        EventHandler comparand;
        do
        {
            comparand = eventHandler;
            EventHandler value2 = (EventHandler)Delegate.Remove(comparand, value);
            eventHandler = System.Threading.Interlocked.CompareExchange(ref undoRedoChangedHandler, value2, comparand);
        }
        while(eventHandler != comparand);
    }

    /// <summary>
    /// Same loop as AddUndoStateHandler, but on the AfterRedo field.
    /// </summary>
    public void AddRedoStateHandler(EventHandler value)
    {
        EventHandler eventHandler = canUndoRedoChangedHandler;
        EventHandler comparand;
        do
        {
            comparand = eventHandler;
            EventHandler value2 = (EventHandler)Delegate.Combine(comparand, value);
            eventHandler = System.Threading.Interlocked.CompareExchange(ref canUndoRedoChangedHandler, value2, comparand);
        }
        while(eventHandler != comparand);
    }

    public void RemoveRedoStateHandler(EventHandler value)
    {
        EventHandler eventHandler = canUndoRedoChangedHandler;
        EventHandler comparand;
        do
        {
            comparand = eventHandler;
            EventHandler value2 = (EventHandler)Delegate.Remove(comparand, value);
            eventHandler = System.Threading.Interlocked.CompareExchange(ref canUndoRedoChangedHandler, value2, comparand);
        }
        while(eventHandler != comparand);
    }
}
