/*
 * Chooses an item template by whether the item is null: a null item gets AddNewTemplate and any
 * other item gets ExistingTemplate, so a null list entry can be rendered as an add button.
 */
using System.Windows;
using System.Windows.Controls;

namespace Valdator.Ixdevik.Editors
{
    public class AddNewExistingTemplateSelector : DataTemplateSelector
    {
        public DataTemplate ExistingTemplate
        { get; set; }
        public DataTemplate AddNewTemplate
        { get; set; }

        public override DataTemplate SelectTemplate( object item, DependencyObject container )
        {
            if (item != null)
                return ExistingTemplate;
            else
                return AddNewTemplate;
        }
    }
}
