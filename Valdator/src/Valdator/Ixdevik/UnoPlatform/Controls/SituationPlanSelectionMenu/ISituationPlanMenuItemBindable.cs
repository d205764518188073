/*
 * A situation-plan menu item consists of a container background and a list of bindable sub-items.
 */
using System.Collections.Generic;
using Microsoft.UI.Xaml.Media;

namespace Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu
{
    internal interface ISituationPlanMenuItemBindable
    {
        public Brush ContainerBackground { get; }
        public List<ISituationPlanMenuSubItemBindable> SubItems { get; }
    }
}
