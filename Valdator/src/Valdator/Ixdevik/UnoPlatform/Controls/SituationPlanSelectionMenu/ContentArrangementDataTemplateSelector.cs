/*
 * Picks the template for each situation plan menu item. Items whose ListType is Flow get
 * FlowContentTemplate, and everything else gets ListContentTemplate.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu
{
    internal class ContentArrangementDataTemplateSelector : DataTemplateSelector
    {
        public ContentArrangementDataTemplateSelector()
            : base()
        {
        }

        public DataTemplate FlowContentTemplate
        {
            get;
            set;
        }
        public DataTemplate ListContentTemplate
        {
            get;
            set;
        }
        protected override DataTemplate SelectTemplateCore(object o)
        {
            // A null or non-SituationPlanMenuItem object gives a null ListType, which fails the
            // test and falls through to ListContentTemplate.
            if (((o as SituationPlanMenuItem)?.ListType == Ixdevik.ViewModels.GrondplanToolBoxItemsListType.Flow))
            {
                return FlowContentTemplate;
            }
            return ListContentTemplate;
        }
    }
}
