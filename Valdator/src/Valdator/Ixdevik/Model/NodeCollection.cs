using System;
using System.Collections.ObjectModel;

namespace Valdator.Ixdevik.Model
{
    /// <summary>
    /// The document's root nodes. Changed is raised whenever a root node is added, replaced or
    /// removed.
    /// </summary>
    public class NodeCollection : Collection<Node>
    {
        public event EventHandler Changed;

        protected override void InsertItem(int index, Node item)
        {
            base.InsertItem(index, item);
            OnChanged();
        }

        protected override void SetItem(int index, Node item)
        {
            base.SetItem(index, item);
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnChanged();
        }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
