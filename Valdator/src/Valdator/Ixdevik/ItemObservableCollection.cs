using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Valdator.Ixdevik
{
    /// <summary>
    /// An observable collection that also passes on the property changes of its items: a change
    /// of the list or inside one of its items raises PropertyChanged.
    /// </summary>
    public class ItemObservableCollection<T> : ObservableCollection<T>
    {
        public ItemObservableCollection()
        {
        }

        public ItemObservableCollection(IEnumerable<T> items)
        {
            AddRange(items);
        }

        public new event PropertyChangedEventHandler PropertyChanged;

        public void AddRange(IEnumerable<T> items)
        {
            foreach (T item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Subscribe(item);
        }

        protected override void SetItem(int index, T item)
        {
            Unsubscribe(this[index]);
            base.SetItem(index, item);
            Subscribe(item);
        }

        protected override void RemoveItem(int index)
        {
            Unsubscribe(this[index]);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (T item in this)
            {
                Unsubscribe(item);
            }

            base.ClearItems();
        }

        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            PropertyChanged?.Invoke(this, e);
        }

        private void Subscribe(T item)
        {
            if (item is INotifyPropertyChanged notifying)
            {
                notifying.PropertyChanged += Item_PropertyChanged;
            }
        }

        private void Unsubscribe(T item)
        {
            if (item is INotifyPropertyChanged notifying)
            {
                notifying.PropertyChanged -= Item_PropertyChanged;
            }
        }

        private void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(this, e);
        }
    }
}
