/*
 * Undo and redo contract: each change is recorded either as an ICommand or as a target with a
 * delegate that undoes it, with or without a changeId; StartTransaction hands back an
 * UndoTransaction.
 */
namespace Valdator.UndoRedo;

public interface IUndoEngine {
        event EventHandler AfterUndo;
        event EventHandler AfterRedo;
        
        bool UndoRedoEnabled { get; set; }
        bool CanRedo { get; }
        bool CanUndo { get; }

        void Record(ICommand command, string changeId);

        /// <summary>
        /// Action&lt;T&gt; here resolves to Valdator.Action, since the enclosing Valdator namespace
        /// is searched before imported System.
        /// </summary>
        void Record<T>(T target, Action<T> undoAction, string changeId);

        void Record(ICommand command);

        void Record<T>(T target, Action<T> undoAction);
        
        void Redo();

        void Reset();

        void RemoveLastCommand();

        void ResetChangeId();

        // Create memento, set property (with event), store memento in encapsulating undo.
        bool SetPropertyAndRecord<T, P>(T target, ref P memberField, P newValue, Action<T, P> propertySetter);
        bool SetPropertyAndRecord<T, P>(T target, ref P memberField, P newValue, Action<T, P> propertySetter, string changeId);

        UndoTransaction StartTransaction(string changeId);
        UndoTransaction StartTransaction();
        void Undo();

        void SuspendRecord();

        void ResumeRecord();
    }
