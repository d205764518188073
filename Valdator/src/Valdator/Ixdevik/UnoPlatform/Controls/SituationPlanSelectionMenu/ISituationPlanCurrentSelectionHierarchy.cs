/*
 * Exposes selected category, selected item and hovered element ids, and inherits
 * INotifyPropertyChanged so bindings can observe changes.
 */
using System.ComponentModel;

namespace Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu
{
    internal interface ISituationPlanCurrentSelectionHierarchy : INotifyPropertyChanged
    {
        public string SelectedCategoryId { get; }
        public string SelectedItemId { get; }
        public string HoveredElementId { get; }
    }
}
