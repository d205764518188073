/*
 * A menu tab whose brushes, tooltip and icon are computed on demand from a shared color scheme, a
 * shared selection and hover state object, and its toolbox view model. The constructor subscribes
 * to PropertyChanged on all three and re-raises it under this class's own property names, so bound
 * views re-read the computed getters. Selection and hover come from comparing the shared
 * SelectedCategoryId and HoveredElementId with CategoryId. The icon is converted to a XAML
 * BitmapImage and cached until the source image or its scale changes.
 */
using Valdator.Ixdevik.ViewModels;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

namespace Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu
{
    internal class SituationPlanMenuCategory : INotifyPropertyChanged, ISituationPlanMenuCategoryBindable
    {
        private SituationPlanSelectionColorScheme _colorScheme;
        private ISituationPlanCurrentSelectionHierarchy _currentSelectionHierarchy;
        private BitmapImage/*?*/ m_unoIconImage;
        private float m_unoIconImageScale;

        /// <summary>
        /// Maps color scheme property names to the property of this class that depends on them; all
        /// three category backgrounds feed Background. Scheme changes missing from the map are
        /// ignored.
        /// </summary>
        private readonly Dictionary<string, string> ColorSchemePropertyMap = new Dictionary<string, string>()
        {
            { nameof(SituationPlanSelectionColorScheme.CategoryBackground), nameof(SituationPlanMenuCategory.Background) },
            { nameof(SituationPlanSelectionColorScheme.CategorySelectedBackground), nameof(SituationPlanMenuCategory.Background) },
            { nameof(SituationPlanSelectionColorScheme.CategoryHoveredBackground), nameof(SituationPlanMenuCategory.Background) },
            { nameof(SituationPlanSelectionColorScheme.SeparatorBrush), nameof(SituationPlanMenuCategory.SeparatorBrush) },
            { nameof(SituationPlanSelectionColorScheme.RailEdgeBrush), nameof(SituationPlanMenuCategory.TabEdgeBrush) },
            { nameof(SituationPlanSelectionColorScheme.CategorySelectedEdgeBrush), nameof(SituationPlanMenuCategory.ActiveEdgeBrush) },
            { nameof(SituationPlanSelectionColorScheme.TabEdgeThickness), nameof(SituationPlanMenuCategory.TabEdgeThickness) }
        };

        public SituationPlanMenuCategory(string id, ToolBoxItemViewModel tabInfo, ISituationPlanCurrentSelectionHierarchy currentSelectionHierarchy, SituationPlanSelectionColorScheme colorScheme)
        {
            _colorScheme = colorScheme;
            // The color scheme is dereferenced without a null check, so a null colorScheme throws
            // here.
            _colorScheme.PropertyChanged += (sender, e) =>
            {
                if (!ColorSchemePropertyMap.ContainsKey(e.PropertyName))
                {
                    return;
                }
                OnPropertyChanged(ColorSchemePropertyMap[e.PropertyName]);
            };
            _currentSelectionHierarchy = currentSelectionHierarchy;
            // The hierarchy is optional; when it is null, IsSelected and IsHovered compare null
            // with CategoryId, so they are true only if CategoryId is null too.
            if (_currentSelectionHierarchy != null)
            {
                _currentSelectionHierarchy.PropertyChanged += (sender, e) =>
                {
                    // Either id changing can move selection or hover onto or off this category.
                    // All three state-dependent brushes are re-raised without checking whether
                    // this category was involved.
                    if (e.PropertyName == nameof(ISituationPlanCurrentSelectionHierarchy.SelectedCategoryId) ||
                        e.PropertyName == nameof(ISituationPlanCurrentSelectionHierarchy.HoveredElementId))
                    {
                        OnPropertyChanged(nameof(Background));
                        OnPropertyChanged(nameof(TabEdgeBrush));
                        OnPropertyChanged(nameof(ActiveEdgeBrush));
                    }
                };
            }

            CategoryId = id;
            TabInfo = tabInfo;
            if (TabInfo != null)
            {
                TabInfo.PropertyChanged += OnTabInfoPropertyChanged;
            }
        }
        /// <summary>
        /// Transparent brush shared by every instance, used to hide whichever edge does not apply
        /// in the current state.
        /// </summary>
        private static readonly Microsoft.UI.Xaml.Media.Brush s_noEdge = new Microsoft.UI.Xaml.Media.SolidColorBrush(Microsoft.UI.Colors.Transparent);

        private void OnTabInfoPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ToolBoxItemViewModel.ToolTip))
            {
                OnPropertyChanged(nameof(ToolTip));
                return;
            }
            if (e.PropertyName == nameof(ToolBoxItemViewModel.IconImage))
            {
                // Drops the cached bitmap so the next UnoIconImage read rebuilds it from the new
                // image.
                m_unoIconImage = null;
                OnPropertyChanged(nameof(UnoIconImage));
                return;
            }
        }

        public ToolBoxItemViewModel TabInfo { get; }
        public string CategoryId { get; }

        public bool IsSelected => _currentSelectionHierarchy?.SelectedCategoryId == CategoryId;
        public bool IsHovered => _currentSelectionHierarchy?.HoveredElementId == CategoryId;

        /// <summary>
        /// Selection takes precedence over hover: a category that is both selected and hovered uses
        /// CategorySelectedBackground.
        /// </summary>
        public Microsoft.UI.Xaml.Media.Brush Background =>
            IsSelected
            ? _colorScheme.CategorySelectedBackground
            : (IsHovered
                ? _colorScheme.CategoryHoveredBackground
                : _colorScheme.CategoryBackground);
        public Microsoft.UI.Xaml.Media.Brush SeparatorBrush => _colorScheme.SeparatorBrush;

        /// <summary>
        /// TabEdgeBrush and ActiveEdgeBrush are complementary: when selected, the rail edge is
        /// hidden and the selected edge shown; otherwise the reverse.
        /// </summary>
        public Microsoft.UI.Xaml.Media.Brush TabEdgeBrush => IsSelected
            ? s_noEdge
            : _colorScheme.RailEdgeBrush;
        public Microsoft.UI.Xaml.Media.Brush ActiveEdgeBrush => IsSelected
            ? _colorScheme.CategorySelectedEdgeBrush
            : s_noEdge;
        public double TabEdgeThickness => _colorScheme.TabEdgeThickness;
        public string ToolTip => TabInfo?.ToolTip;

        public Microsoft.UI.Xaml.Media.Imaging.BitmapImage/*?*/ UnoIconImage
        {
            get
            {
                // A cached bitmap built at another scale is discarded, for example one cached at
                // 1.0 is rebuilt when IconImageScale is now 2.0. TabInfo needs no null check here
                // because a cached bitmap is only built when TabInfo was non-null.
                if (m_unoIconImage != null && m_unoIconImageScale != TabInfo.IconImageScale)
                {
                    m_unoIconImage = null;
                }
                if (m_unoIconImage == null && TabInfo?.IconImage != null)
                {
                    using var ms = new MemoryStream();
                    TabInfo.IconImage.SaveToStream(ms, Valdator.Drawing.ImageFormat.Png);
                    // Rewinds the stream after writing the PNG so SetSource reads it from the
                    // start.
                    ms.Seek(0, SeekOrigin.Begin);
                    m_unoIconImage = new Microsoft.UI.Xaml.Media.Imaging.BitmapImage();
                    m_unoIconImage.SetSource(ms.AsRandomAccessStream());
                    // Records the scale this bitmap was built at, for the invalidation check
                    // above.
                    m_unoIconImageScale = TabInfo.IconImageScale;
                }
                return m_unoIconImage;
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler/*?*/ PropertyChanged;

        /// <summary>
        /// Lets a caller force bound views to re-read the selection-dependent brushes, the same set
        /// the hierarchy handler raises.
        /// </summary>
        internal void RefreshVisuals()
        {
            OnPropertyChanged(nameof(Background));
            OnPropertyChanged(nameof(TabEdgeBrush));
            OnPropertyChanged(nameof(ActiveEdgeBrush));
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
