/*
 * Returns NullTemplate for a null item and ItemTemplate for every other item, so a list can show a
 * placeholder for missing entries; an unset template is null.
 */
using System.Windows;
using System.Windows.Controls;

namespace App.Presentation
{
    public sealed class ItemTemplateSelector : DataTemplateSelector
    {
        public ItemTemplateSelector()
        { }

        public DataTemplate ItemTemplate { get; set; }
        public DataTemplate NullTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item != null)
                return ItemTemplate;
            else
                return NullTemplate;
        }
    }
}
