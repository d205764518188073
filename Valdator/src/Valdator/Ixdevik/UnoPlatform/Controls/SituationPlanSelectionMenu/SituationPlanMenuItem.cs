/*
 * A group of sub-items within a category, laid out as a flow or a list according to ListType. Its
 * container background comes from the shared color scheme, and a scheme change to either container
 * background is re-raised as ContainerBackground. SubItems is generated from the
 * ObservableProperty field, so assigning a new list raises PropertyChanged.
 */
using Valdator.Ixdevik.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.Generic;

namespace Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu
{
    internal partial class SituationPlanMenuItem : ObservableObject, ISituationPlanMenuItemBindable
    {
        private SituationPlanSelectionColorScheme _colorScheme;

        [ObservableProperty]
        private List<ISituationPlanMenuSubItemBindable/*?*/>/*?*/ _subItems;

        private readonly Dictionary<string, string> ColorSchemePropertyMap = new Dictionary<string, string>()
        {
            { nameof(SituationPlanSelectionColorScheme.FlowContainerBackground), nameof(SituationPlanMenuItem.ContainerBackground) },
            { nameof(SituationPlanSelectionColorScheme.ListContainerBackground), nameof(SituationPlanMenuItem.ContainerBackground) }
        };
        public SituationPlanMenuItem(SituationPlanSelectionColorScheme colorScheme)
        {
            // A null scheme is rejected up front with ArgumentNullException.
            _colorScheme = colorScheme ?? throw new ArgumentNullException(nameof(colorScheme));
            _colorScheme.PropertyChanged += (sender, e) =>
            {
                if (!ColorSchemePropertyMap.ContainsKey(e.PropertyName))
                {
                    return;
                }
                OnPropertyChanged(ColorSchemePropertyMap[e.PropertyName]);
            };
        }
        /// <summary>
        /// ListType has a plain setter that raises no notification, so ContainerBackground is not
        /// re-raised when ListType changes after binding.
        /// </summary>
        public Ixdevik.ViewModels.GrondplanToolBoxItemsListType ListType { get; set; }

        public Microsoft.UI.Xaml.Media.Brush ContainerBackground =>
            ListType == Ixdevik.ViewModels.GrondplanToolBoxItemsListType.Flow
            ? _colorScheme.FlowContainerBackground
            : _colorScheme.ListContainerBackground;
    }
}
