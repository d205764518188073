/*
 * Selects a data template for each item: any non-null item gets IxdevikFileTemplate, and a null
 * item gets PlaceholderTemplate.
 */
using System.Windows;
using System.Windows.Controls;

namespace FloorPlanViews
{
    public sealed class ItemTemplateSelector : DataTemplateSelector
    {
        public DataTemplate IxdevikFileTemplate { get; set; }

        public DataTemplate PlaceholderTemplate { get; set; }        

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
                if (item != null)
                    return IxdevikFileTemplate;
            
            return PlaceholderTemplate;
        }
    }
}
