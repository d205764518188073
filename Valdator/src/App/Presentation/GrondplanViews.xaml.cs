/*
 * Holds the bindable list of ground plan pages for the views; outside the designer the list starts
 * empty and nothing is added here.
 */
using Valdator.Ixdevik.Model;
using System.ComponentModel;
using System.Windows;

namespace App.Presentation
{
    internal sealed class GroundPlanViewModel : INotifyPropertyChanged
    {
        private BindingList<GroundPlanPageItem> pages = new BindingList<GroundPlanPageItem>();

        public GroundPlanViewModel()
        {
            // The default value of IsInDesignModeProperty is true only inside the XAML designer,
            // so this sample data, a null entry plus pages with Index 97 to 100, appears only at
            // design time.
            if ((bool)DesignerProperties.IsInDesignModeProperty.GetMetadata(typeof(DependencyObject)).DefaultValue)
            {
                pages.Add(null);
                pages.Add(new GroundPlanPageItem(new GrondplanPage()) { Index = 97 });
                pages.Add(new GroundPlanPageItem(new GrondplanPage()) { Index = 98 });
                pages.Add(new GroundPlanPageItem(new GrondplanPage()) { Index = 99 });
                pages.Add(new GroundPlanPageItem(new GrondplanPage()) { Index = 100 });
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public BindingList<GroundPlanPageItem> GrondplanPages => pages;

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged == null)
                return;

            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
