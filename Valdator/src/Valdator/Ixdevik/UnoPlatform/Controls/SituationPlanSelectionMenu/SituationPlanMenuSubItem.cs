/*
 * A single toolbox entry whose background, icon, image height and tooltip are computed from the
 * entry, a shared selection and hover state object, and an optional color scheme. The constructor
 * subscribes to all three and re-raises PropertyChanged under this class's property names. A
 * selected-item or hover change refreshes Background, and a node element's Image change clears the
 * cached icon and refreshes UnoIconImage, ImageHeight and ToolTip. Mapped scheme changes refresh
 * Background. The icon becomes a XAML BitmapImage cached until the image or its raster scale
 * changes.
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
    internal class SituationPlanMenuSubItem : INotifyPropertyChanged, ISituationPlanMenuSubItemBindable
    {
        private BitmapImage/*?*/ m_unoIconImage;
        private float m_unoIconImageScale;

        private SituationPlanSelectionColorScheme _colorScheme;
        private ISituationPlanCurrentSelectionHierarchy _currentSelectionHierarchy;

        private readonly Dictionary<string, string> ColorSchemePropertyMap = new Dictionary<string, string>()
        {
            { nameof(SituationPlanSelectionColorScheme.SubItemBackground), nameof(SituationPlanMenuSubItem.Background) },
            { nameof(SituationPlanSelectionColorScheme.SubItemSelectedBackground), nameof(SituationPlanMenuSubItem.Background) },
            { nameof(SituationPlanSelectionColorScheme.SubItemHoveredBackground), nameof(SituationPlanMenuSubItem.Background) }
        };

        public SituationPlanMenuSubItem(string id, Ixdevik.ViewModels.GrondplanToolBoxItem item, ISituationPlanCurrentSelectionHierarchy currentSelectionHierarchy, SituationPlanSelectionColorScheme colorScheme)
        {
            _currentSelectionHierarchy = currentSelectionHierarchy;
            // The hierarchy is required here: a null currentSelectionHierarchy throws on this
            // subscription.
            _currentSelectionHierarchy.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(ISituationPlanCurrentSelectionHierarchy.SelectedItemId))
                {
                    OnPropertyChanged(nameof(Background));
                    return;
                }
                if (e.PropertyName == nameof(ISituationPlanCurrentSelectionHierarchy.HoveredElementId))
                {
                    OnPropertyChanged(nameof(Background));
                    return;
                }
            };
            Id = id;
            Item = item;
            // Only GrondplanToolBoxNodeElement items are watched for image changes; other item
            // types keep their built icon until the raster scale changes.
            if (Item is GrondplanToolBoxNodeElement nodeItem)
            {
                nodeItem.PropertyChanged += (sender, e) =>
                {
                    if (e.PropertyName == nameof(Ixdevik.ViewModels.GrondplanToolBoxNodeElement.Image))
                    {
                        m_unoIconImage = null;
                        OnPropertyChanged(nameof(UnoIconImage));
                        OnPropertyChanged(nameof(ImageHeight));
                        OnPropertyChanged(nameof(ToolTip));
                        return;
                    }                    
                };
            }
            _colorScheme = colorScheme;
            // The scheme is optional; when it is null, Background evaluates to null in every
            // state.
            if (_colorScheme != null)
            {
                _colorScheme.PropertyChanged += (sender, e) =>
                {
                    if (!ColorSchemePropertyMap.ContainsKey(e.PropertyName))
                    {
                        return;
                    }
                    OnPropertyChanged(ColorSchemePropertyMap[e.PropertyName]);
                };
            }
        }
        public event PropertyChangedEventHandler/*?*/ PropertyChanged;
        public string Id { get; }
        public Ixdevik.ViewModels.GrondplanToolBoxItem Item { get; }

        public bool IsSelected => _currentSelectionHierarchy?.SelectedItemId == Id;
        public bool IsHovered => _currentSelectionHierarchy?.HoveredElementId == Id;
        /// <summary>
        /// Selection wins over hover, as in the category.
        /// </summary>
        public Microsoft.UI.Xaml.Media.Brush/*?*/ Background => 
            IsSelected 
            ? _colorScheme?.SubItemSelectedBackground 
            : (IsHovered 
                ? _colorScheme?.SubItemHoveredBackground 
                : _colorScheme?.SubItemBackground);

        public Microsoft.UI.Xaml.Media.Imaging.BitmapImage/*?*/ UnoIconImage
        {
            get
            {
                // Item must be non-null here, unlike in ToolTip; a bitmap cached at another raster
                // scale is discarded and rebuilt.
                if (m_unoIconImage != null && m_unoIconImageScale != Item.ImageRasterScale)
                {
                    m_unoIconImage = null;
                }
                if (m_unoIconImage == null && Item.Image != null)
                {
                    using var ms = new MemoryStream();
                    Item.Image.SaveToStream(ms, Valdator.Drawing.ImageFormat.Png);
                    ms.Seek(0, SeekOrigin.Begin);
                    m_unoIconImage = new Microsoft.UI.Xaml.Media.Imaging.BitmapImage();
                    m_unoIconImage.SetSource(ms.AsRandomAccessStream());
                    m_unoIconImageScale = Item.ImageRasterScale;
                }
                return m_unoIconImage;
            }
        }

        public double ImageHeight
        {
            get
            {
                // Falls back to 32 when there is no icon; reading this also builds and caches the
                // icon if it is not cached yet.
                return UnoIconImage?.PixelHeight ?? 32;
            }
        }

        public string ToolTip
        {
            get
            {
                return Item?.Description;
            }
        }
        /// <summary>
        /// Lets a caller force bound views to re-read Background.
        /// </summary>
        internal void RefreshVisuals()
        {
            OnPropertyChanged(nameof(Background));
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
