/*
 * Holds the list of pages that a view binds to through GrondplanPages. At run time the list starts
 * empty; inside a visual designer it is filled with sample entries.
 */
using System;
using System.ComponentModel;
using System.Windows;
using Valdator.Ixdevik.Model;

namespace FloorPlanViews
{
    internal sealed class GroundPlanViewModel : INotifyPropertyChanged
    {
        BindingList<PageItem> _bindingList = new BindingList<PageItem>();

        public event PropertyChangedEventHandler? PropertyChanged;

        public GroundPlanViewModel()
        {
            // The default metadata value of IsInDesignModeProperty is true only when the control
            // is hosted by a visual designer, so the sample data is not added at run time.
            if (System.ComponentModel.DesignerProperties.IsInDesignModeProperty.GetMetadata(typeof(DependencyObject)).DefaultValue.Equals(true))
            {
                // The null entry exercises the empty case; ItemTemplateSelector gives a null item
                // its PlaceholderTemplate.
                _bindingList.Add(null);
                _bindingList.Add(new PageItem(new GrondplanPage()) { Index = 97 });
                _bindingList.Add(new PageItem(new GrondplanPage()) { Index = 98 });
                _bindingList.Add(new PageItem(new GrondplanPage()) { Index = 99 });
                _bindingList.Add(new PageItem(new GrondplanPage()) { Index = 100 });
            }
        }
        private void Changed(string name)
        {
            if (PropertyChanged == null)
                return;

            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        public BindingList<PageItem> GrondplanPages
        {
            get => _bindingList;
        }
    }
}
