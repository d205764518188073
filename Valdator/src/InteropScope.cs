/*
 * Keeps an undo and a redo history of recorded actions and exposes it under its own method names
 * and through the IUndoEngine members further down. Changes enter through RecordAction, directly
 * or via TrySetValue, RecordValueChange and Record; while a group from BeginGroup is open they
 * collect in that one shared group, and when its outermost level closes the group becomes a single
 * entry. Undo pops an entry and runs it inside a fresh group with m_isUndoing set, so whatever the
 * run records lands on the redo stack; Redo does the reverse. Each stack change refreshes CanUndo
 * and CanRedo and raises PropertyChanged for the count properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Valdator.UndoRedo;

public sealed class InteropScope : IUndoEngine2 , INotifyPropertyChanged
{
	#region fields
	private bool m_isUndoing;
	private bool m_isRedoing;
	/// <summary>
	/// The one open group shared by all nested BeginGroup calls; null when no group is open.
	/// </summary>
	private UndoGroup m_cachedUndoBatch;
	/// <summary>
	/// Nesting depth of the open group: BeginGroup adds one, each close or cancel takes one, and
	/// the group is recorded only when it reaches zero.
	/// </summary>
	private int m_activeTransactions;
	/// <summary>
	/// Set when any level of the open group is cancelled, which drops the whole group and not just
	/// that inner level.
	/// </summary>
	private bool m_currentTransactionCancelled;
	private bool m_canUndo;
	private bool m_canRedo;
	/// <summary>
	/// Suspension depth from SuspendRecording; while it is above zero RecordAction discards every
	/// change.
	/// </summary>
	private int m_performingUndoBatch;
	private bool m_undoRedoEnabled = true;
	private Stack<SourceLabel> m_undoStack = new Stack<SourceLabel>();
	private Stack<SourceLabel> m_redoStack = new Stack<SourceLabel>();
	public static InteropScope Instance = new InteropScope();
	#endregion
	#region constructor
	public InteropScope()
	{
	}

	#endregion
	#region properties
	/// <summary>
	/// Turning this off blocks Undo and Redo and reports CanUndo and CanRedo as false, but
	/// RecordAction does not check it, so recording goes on and the stacks are intact when it is
	/// turned back on.
	/// </summary>
	public bool UndoRedoEnabled
	{
		get  { return m_undoRedoEnabled; }
		set
		{
			m_undoRedoEnabled = value;
			UpdateCanRedoCanUndo();
		}
	}
	[XmlIgnore]
	public bool CanUndo
	{
		get { return m_canUndo; }
		// Raises PropertyChanged only on an actual change, so repeated refreshes from
		// UpdateCanRedoCanUndo stay quiet.
		private set
		{
			if ( m_canUndo != value )
			{
				m_canUndo = value;
				OnPropertyChanged(nameof(CanUndo));
			}
		}
	}
	[XmlIgnore]
	public bool CanRedo
	{
		get { return m_canRedo; }
		private set
		{
			if ( m_canRedo != value )
			{
				m_canRedo = value;
				OnPropertyChanged(nameof(CanRedo));
			}
		}
	}
	public int RedoStackCount
	{
		get { return m_redoStack.Count; }
	}
	public int UndoStackCount
	{
		get { return m_undoStack.Count; }
	}

	#endregion
	#region undo redo
	public void Undo()
	{
		if ( !UndoRedoEnabled )
			return;

		if ( m_undoStack.Count == 0 )
			return;

		// While set, RecordAction sends new entries to the redo stack, and it is still set when
		// the group below closes, so the inverse actions recorded by the popped entry become one
		// redo entry.
		m_isUndoing = true;
		try
		{
			SourceLabel batch = m_undoStack.Pop();
			// The group gathers everything the entry records while it runs into one batch instead
			// of separate entries.
			using ( UndoGroup transaction = BeginGroup() )
			{
				batch.GetSource().Run();
				transaction.Commit();
			}
			UpdateCanRedoCanUndo();
			OnUndoStackModified();
			OnUndoOperationExecuted();
		}
		finally
		{
			// Cleared in finally so an exception from the entry does not leave later recordings
			// routed to the redo stack.
			m_isUndoing = false;
		}
	}
	public void Redo()
	{
		if ( !UndoRedoEnabled )
			return;

		if ( m_redoStack.Count == 0 )
			return;

		// Set so recordings go to the undo stack without RecordAction clearing the redo stack that
		// is being replayed.
		m_isRedoing = true;
		try
		{
			SourceLabel batch = m_redoStack.Pop();
			using ( UndoGroup transaction = BeginGroup() )
			{
				batch.GetSource().Run();
				transaction.Commit();
			}
			UpdateCanRedoCanUndo();
			OnRedoStackModified();
			OnRedoOperationExecuted();
		}
		finally
		{
			m_isRedoing = false;
		}
	}
	/// <summary>
	/// Drops the newest undo entry without running it; the redo stack is untouched.
	/// </summary>
	public void RemoveLast()
	{
		if ( m_undoStack.Count == 0 )
			return;

		m_undoStack.Pop();
		UpdateCanRedoCanUndo();
		OnUndoStackModified();
	}
	public void ClearHistory()
	{
		ClearAll();
	}
	public void ClearUndoHistory()
	{
		m_undoStack.Clear();
		UpdateCanRedoCanUndo();
		OnUndoStackModified();
	}
	public void ClearRedoHistory()
	{
		m_redoStack.Clear();
		UpdateCanRedoCanUndo();
		OnRedoStackModified();
	}
	public void SuspendRecording()
	{
		++m_performingUndoBatch;
	}
	public void ResumeRecording()
	{
		--m_performingUndoBatch;
		// Clamped so unmatched ResumeRecording calls cannot push the depth below zero and make a
		// later SuspendRecording ineffective.
		m_performingUndoBatch = Math.Max(0,m_performingUndoBatch);
	}
	public UndoGroup BeginGroup()
	{
		return BeginGroup(null);
	}
	public UndoGroup BeginGroup(string text)
	{
		// Only the outermost call creates the group and keeps its text; nested calls return the
		// same object and only deepen the count. Example: outer call gives count 1, inner gives 2,
		// closing the inner returns to 1 and records nothing, closing the outer reaches 0 and
		// records the batch.
		if ( m_cachedUndoBatch == null )
		{
			m_cachedUndoBatch = new UndoGroup(this, text);
			m_activeTransactions = 1;
			m_currentTransactionCancelled = false;
		}
		else
			++m_activeTransactions;
		return m_cachedUndoBatch;
	}
	public void ClearAll()
	{
		m_cachedUndoBatch = null;
		m_activeTransactions = 0;
		m_currentTransactionCancelled = false;
		m_undoStack.Clear();
		m_redoStack.Clear();
		UpdateCanRedoCanUndo();
		OnRedoStackModified();
		OnUndoStackModified();
	}
	public void OnHasChangedUndoableState()
	{
		// Clearing the top entry's label stops RecordAction from merging the next change with the
		// same label into it, so that change starts a new entry.
		if ( m_undoStack != null && m_undoStack.Count > 0 )
			m_undoStack.Peek().SetLabel(null);
	}

	internal void CancelTransaction(UndoGroup transaction)
	{
		// Closing must name the single cached group; any other object is rejected.
		if ( m_cachedUndoBatch != transaction )
			throw new InvalidOperationException( "transaction that is concluding is not the cached transaction" );

		m_currentTransactionCancelled = true;
		ProcessCachedTransaction();
	}
	internal void CloseTransaction(UndoGroup transaction)
	{
		if ( m_cachedUndoBatch != transaction )
			throw new InvalidOperationException( "transaction that is concluding is not the cached transaction" );

		ProcessCachedTransaction();
	}
	/// <summary>
	/// This function closes a level in the Transaction Stack and when the 
	/// count reaches Zero, adds the item to the undo collection.
	/// </summary>
	private void ProcessCachedTransaction()
	{
		--m_activeTransactions;
		if ( m_activeTransactions > 0 )
			return;

		// The group's content is read before the cache is cleared, so RecordAction below finds no
		// open group and pushes to a stack instead of adding back into this group.
		IUndoable rootItem = m_cachedUndoBatch.GetRootItem();
		string batchText = m_cachedUndoBatch.GetName();
		m_cachedUndoBatch = null;
		m_activeTransactions = 0;
		// A cancelled group, or one that recorded nothing, leaves no entry.
		if ( m_currentTransactionCancelled || rootItem == null )
			return;

		RecordAction(rootItem, batchText);
	}
	public bool TrySetValue<T, P>(T target, ref P field, P value, ValueChangedHandler<T, P> handler)
	{
		return TrySetValue(target, ref field, value, handler, null);
	}
	public bool TrySetValue<T, P>(T target, ref P field, P value, ValueChangedHandler<T, P> handler, string label)
	{
		ValueCapture<T, P> capture = new ValueCapture<T, P>();
		capture.callback = handler;
		// Both null counts as no change; otherwise Equals on the old value decides, and an
		// unchanged value records nothing and returns false.
		if ( field == null )
		{
			if ( value == null )
				return false;
		}
		else if ( field.Equals(value) )
			return false;

		// The old value is captured before the field is overwritten. Example: field 3, value 5
		// records a callback that calls handler(target, 3), then sets the field to 5 and returns
		// true.
		capture.capturedValue = field;
		RecordValueChange(target, new ValueCallback<T>(capture.InvokeCallback), label);
		field = value;
		return true;
	}
	public void RecordValueChange<T>(T target, ValueCallback<T> callback)
	{
		RecordValueChange(target, callback, null);
	}
	public void RecordValueChange<T>(T target, ValueCallback<T> callback, string label)
	{
		RecordAction(new BoundAction<T>(target, callback), label);
	}
	/// <summary>
	/// Adds the undoable item to the Undo collection.
	/// </summary>
	public void RecordAction(IUndoable undoable)
	{
		RecordAction(undoable,null);
	}
	public void RecordAction(IUndoable undoable, string label)
	{
		if ( m_performingUndoBatch > 0 )
			return;

		if ( m_cachedUndoBatch != null )
		{
			m_cachedUndoBatch.AddItem(undoable);
			return;
		}

		// During Undo new entries are the inverses of what is being undone, so they go to the redo
		// stack.
		Stack<SourceLabel> stack = m_isUndoing ? m_redoStack : m_undoStack;
		// A non-empty label equal to the top entry's label drops the change, so the top keeps the
		// earliest state of a run of same-labelled changes. Example: three edits labelled Name in
		// a row leave one entry, and undoing it restores the value from before the first edit.
		if ( !string.IsNullOrEmpty(label) )
			if ( stack.Count > 0 && stack.Peek().GetLabel() == label )
				return;

		SourceLabel ubatch = new SourceLabel(undoable, label);

		stack.Push(ubatch);

		UpdateCanRedoCanUndo();
		if ( m_isUndoing )
			OnRedoStackModified();
		else
		{
			OnUndoStackModified();
			// A fresh change made outside Undo and Redo makes the redo history stale, so it is
			// cleared.
			if ( !m_isRedoing && m_redoStack.Count > 0 )
			{
				m_redoStack.Clear();
				UpdateCanRedoCanUndo();
				OnRedoStackModified();
			}
		}
	}


	#endregion

	#region IUndoEngine (Valdator): the same history under the names of Valdator's interface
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
	{
		// The command's Do becomes the entry's action, so it is what runs when this entry is
		// undone.
		RecordAction(new BoundAction<ICommand>(command, c => c.Do()), changeId);
	}
	public void Record(ICommand command)
	{
		Record(command, (string)null);
	}
	public void Record<T>(T target, Valdator.Action<T> undoAction, string changeId)
	{
		RecordValueChange(target, t => undoAction(t), changeId);
	}
	public void Record<T>(T target, Valdator.Action<T> undoAction)
	{
		Record(target, undoAction, null);
	}
	public bool SetPropertyAndRecord<T, P>(T target, ref P memberField, P newValue, Valdator.Action<T, P> propertySetter)
	{
		return SetPropertyAndRecord(target, ref memberField, newValue, propertySetter, null);
	}
	public bool SetPropertyAndRecord<T, P>(T target, ref P memberField, P newValue, Valdator.Action<T, P> propertySetter, string changeId)
	{
		return TrySetValue(target, ref memberField, newValue, (t, p) => propertySetter(t, p), changeId);
	}
	public UndoTransaction StartTransaction()
	{
		return StartTransaction(null);
	}
	public UndoTransaction StartTransaction(string changeId)
	{
		UndoGroup group = BeginGroup(changeId);
		return new UndoTransaction(t => group.Commit(), t => group.Dispose());
	}
	void IUndoEngine.Undo()
	{
		Undo();
	}
	void IUndoEngine.Redo()
	{
		Redo();
	}
	public void Reset()
	{
		ClearHistory();
	}
	public void RemoveLastCommand()
	{
		RemoveLast();
	}
	public void ResetChangeId()
	{
		OnHasChangedUndoableState();
	}
	public void SuspendRecord()
	{
		SuspendRecording();
	}
	public void ResumeRecord()
	{
		ResumeRecording();
	}
	#endregion

	#region events
	/// <summary>
	/// Raised through AfterUndo once Undo has updated the stacks and counts.
	/// </summary>
	private EventHandler m_undoOperationOccured;
	public void AddUndoStateHandler(EventHandler handler)
	{
		m_undoOperationOccured += handler;
	}
	public void RemoveUndoStateHandler(EventHandler handler)
	{
		m_undoOperationOccured -= handler;
	}
	private EventHandler m_redoOperationOccured;
	public void AddRedoStateHandler(EventHandler handler)
	{
		m_redoOperationOccured += handler;
	}
	public void RemoveRedoStateHandler(EventHandler handler)
	{
		m_redoOperationOccured -= handler;
	}
	#endregion
	#region protected methods

	/// <summary>
	/// This function updates the Undo and Redo Commands so that they can be Enabled.
	/// </summary>
	private void UpdateCanRedoCanUndo()
	{
		CanUndo = UndoRedoEnabled && m_undoStack.Count > 0;
		CanRedo = UndoRedoEnabled && m_redoStack.Count > 0;
	}
	/// <summary>
	/// This function is called whenever there has been a change to the
	/// Redo Stack.
	/// </summary>
	private void OnRedoStackModified()
	{
		OnPropertyChanged("RedoStackCount");
	}
	/// <summary>
	/// This function is called whenever there has been a change to the
	/// Undo Stack.
	/// </summary>
	private void OnUndoStackModified()
	{
		OnPropertyChanged("UndoStackCount");
	}
	/// <summary>
	/// This function is called whenever there has been a undo
	/// operation executed.
	/// </summary>
	private void OnUndoOperationExecuted()
	{
		if ( m_undoOperationOccured == null )
			return;

		m_undoOperationOccured(this, EventArgs.Empty);
	}
	/// <summary>
	/// This function is called whenever there has been a Redo
	/// operation executed.
	/// </summary>
	private void OnRedoOperationExecuted()
	{
		if ( m_redoOperationOccured == null )
			return;

		m_redoOperationOccured(this, EventArgs.Empty);
	}
	#endregion
	#region INotifyPropertyChanged Members
	public event PropertyChangedEventHandler PropertyChanged;
	private void OnPropertyChanged(string info)
	{
		PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
	}

	#endregion

	/// <summary>
	/// Holds the handler and old value captured by TrySetValue so the recorded callback can pass
	/// both back on undo.
	/// </summary>
	private sealed class ValueCapture<T0, T1>
	{
		public ValueChangedHandler<T0, T1> callback;
		public T1 capturedValue;
		internal void InvokeCallback(T0 value)
		{
			callback(value, capturedValue);
		}
	}
}
