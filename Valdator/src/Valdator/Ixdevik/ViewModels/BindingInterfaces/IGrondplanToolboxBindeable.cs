/*
 * Exposes toolbox categories, the selected item and the selected tab index for binding.
 */
using System.Collections.Generic;

namespace Valdator.Ixdevik.ViewModels.BindingInterfaces
{
    public interface IGrondplanToolboxBindeable
    {
        IList<ToolBoxItemViewModel> Categories { get; }
        GrondplanToolBoxItem SelectedItem { get; set; }
        int SelectedTabIndex { get; set; }
    }
}
