using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Valdator.UndoRedo;

/// <summary>
/// A list that raises PropertyChanged whenever an item is added, replaced or removed. Given an
/// undo engine, it records each of those changes, so undo puts the list back as it was.
/// </summary>
public class ObservableCollection<T> : Collection<T>, INotifyPropertyChanged
{
    private readonly IUndoEngine m_undoEngine;

    public ObservableCollection()
    {
    }

    public ObservableCollection(IUndoEngine undoEngine)
    {
        m_undoEngine = undoEngine;
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected override void InsertItem(int index, T item)
    {
        base.InsertItem(index, item);
        m_undoEngine?.Record(this, c => c.Remove(item));
        OnPropertyChanged();
    }

    protected override void SetItem(int index, T item)
    {
        T previous = this[index];
        base.SetItem(index, item);
        m_undoEngine?.Record(this, c => c[c.IndexOf(item)] = previous);
        OnPropertyChanged();
    }

    protected override void RemoveItem(int index)
    {
        T item = this[index];
        base.RemoveItem(index);
        m_undoEngine?.Record(this, c => c.Insert(System.Math.Min(index, c.Count), item));
        OnPropertyChanged();
    }

    protected override void ClearItems()
    {
        T[] items = new T[Count];
        CopyTo(items, 0);
        base.ClearItems();
        m_undoEngine?.Record(this, c =>
        {
            foreach (T item in items)
            {
                c.Add(item);
            }
        });
        OnPropertyChanged();
    }

    private void OnPropertyChanged()
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Count)));
    }
}
