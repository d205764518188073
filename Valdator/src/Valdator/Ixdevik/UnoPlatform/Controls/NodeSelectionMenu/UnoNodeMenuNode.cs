/*
 * Wraps one ToolboxNode as a bindable menu item. Its selection, hover and drop-marker state is
 * read live from a shared selection hierarchy, and its brushes come from a shared color scheme.
 * The constructor subscribes to both sources and turns their change events into PropertyChanged
 * for this item's own properties, so bindings re-read Background, IsSelected or IsHovered. The
 * icon is built lazily as a PNG-backed BitmapImage from the node's drawing image. It is cached
 * until the recorded display scale changes or Node is replaced.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices.WindowsRuntime;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Valdator.Ixdevik.ViewModels;

namespace Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu
{
    internal class UnoNodeMenuNode : INodeBindable, INotifyPropertyChanged
    {
        private NodeSelectionColorScheme m_colorScheme;

        /// <summary>
        /// Maps NodeSelectionColorScheme property names to the corresponding
        /// property name exposed by this class.
        /// Properties without a key-based visual change are not included.
        /// </summary>
        private readonly Dictionary<string, string> ColorSchemePropertyMap = new Dictionary<string, string>()
        {
            { "NodeBackground", "Background" },
            { "NodeHoveredBackground", "Background" },
            { "NodeSelectedBackground", "Background" },
            { "DefaultSelectedTextColor", "DefaultSelectedTextColor" },
        };

        /// <summary>
        /// Null means either not built yet or the node has no icon; both make the next UnoIconImage
        /// read try to build it.
        /// </summary>
        private BitmapImage? m_unoIconImage;
        /// <summary>
        /// The GetScaleY value recorded when the cached icon was built.
        /// </summary>
        private float m_unoIconImageScale;
        private INodeMenuCurrentSelectionHierarchy m_currentSelectionHierarchy;
        /// <summary>
        /// Only favorites-tab items allow rearranging and ever show drop markers.
        /// </summary>
        private readonly bool m_isFavoritesTab;
        public event PropertyChangedEventHandler? PropertyChanged;

        public UnoNodeMenuNode(string id, ToolboxNode nodeMenuNode, string parentSetId, INodeMenuCurrentSelectionHierarchy currentSelectionHierarchy, NodeSelectionColorScheme colorScheme, bool isFavoritesTab = false)
        {
            // Only the node is checked, but colorScheme must also be non-null because it is
            // subscribed to at once.
            if (nodeMenuNode == null)
                throw new ArgumentNullException(nameof(nodeMenuNode));

            m_isFavoritesTab = isFavoritesTab;
            m_colorScheme = colorScheme;

            // The three background keys all map to "Background", so a change to any of them yields
            // one Background notification; scheme properties missing from the map, such as
            // SeparatorBrush, raise nothing.
            m_colorScheme.PropertyChanged += (sender, e) =>
                {
                    // Raise only if this property changes a key-based visual binding
                    if (!ColorSchemePropertyMap.ContainsKey(e.PropertyName))
                        return;

                    OnPropertyChanged(ColorSchemePropertyMap[e.PropertyName]);
                };

            m_currentSelectionHierarchy = currentSelectionHierarchy;

            // A hierarchy without INotifyPropertyChanged is still read by the getters, but no
            // selection or hover change is then forwarded.
            if (m_currentSelectionHierarchy is INotifyPropertyChanged inpc)
            {
                inpc.PropertyChanged += OnHierarchyPropertyChanged;
            }

            this.Id = id;
            // m_node starts null, so this first assignment takes the setter's change path; no
            // handler can be attached yet, so those notifications reach nobody.
            this.Node = nodeMenuNode;
            ParentSetId = parentSetId;
        }

        /// <summary>
        /// Only selection and hover changes are forwarded, each with the Background that follows
        /// them. The drop-before/after ids are not listened for here, so drop marker visibility
        /// updates only when a binding re-reads it.
        /// </summary>
        private void OnHierarchyPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(INodeMenuCurrentSelectionHierarchy.SelectedNodeId))
            {
                OnPropertyChanged(nameof(IsSelected));
                OnPropertyChanged(nameof(Background));
                return;
            }

            if (e.PropertyName == nameof(INodeMenuCurrentSelectionHierarchy.HoveredElementId))
            {
                OnPropertyChanged(nameof(this.IsHovered));
                OnPropertyChanged(nameof(Background));
                return;
            }
        }

        public string Id { get; }

        public string ParentSetId {get; }

        /// <summary>
        /// Raises only Background; the icon and drop marker visibility are not refreshed by this
        /// call.
        /// </summary>
        public void RefreshVisuals()
        {
            OnPropertyChanged(nameof(Background));
        }

        public bool IsSelected
        {
            get
            {
                return m_currentSelectionHierarchy.SelectedNodeId == Id;
            }
        }

        public bool IsHovered 
        { 
            get
            {
                return m_currentSelectionHierarchy.HoveredElementId == Id;
            }
        }

        public Brush Background
        {
            get
            {
                // Selection wins over hover: a node both selected and hovered gets
                // NodeSelectedBackground, and one that is neither gets NodeBackground.
                if ( !IsSelected )
                {
                    if (!IsHovered)
                        return m_colorScheme.NodeBackground;

                    return m_colorScheme.NodeHoveredBackground;
                }

                return m_colorScheme.NodeSelectedBackground;
            }
        }

        public Brush SeparatorBrush
        {
            get { return m_colorScheme.SeparatorBrush; }
        }

        public bool AllowSetRearranging { get { return m_isFavoritesTab; } }

        public Visibility DropIndicatorAboveVisibility
        {
            get
            {
                // Example: on the favorites tab with DropBeforeNodeId equal to this Id, the upper
                // marker shows; on other tabs it stays collapsed whatever the hierarchy holds.
                if (m_isFavoritesTab && m_currentSelectionHierarchy.DropBeforeNodeId == Id)
                    return Visibility.Visible;

                return Visibility.Collapsed;
            }
        }

        public Visibility DropIndicatorBelowVisibility 
        { 
            get
            {
                if (m_isFavoritesTab && m_currentSelectionHierarchy.DropAfterNodeId == Id)
                    return Visibility.Visible;

                return Visibility.Collapsed;
            }
        }

        public Brush DropIndicatorAboveBrush
        {
            get { return m_colorScheme.DropIndicatorAboveBrush; }
        }

        public Brush DropIndicatorBelowBrush
        {
            get { return m_colorScheme.DropIndicatorBelowBrush; }
        }

        public double DropIndicatorHeight
        {
            get { return m_colorScheme.DropIndicatorHeight; }
        }

        public string? ToolTip
        {
            get { return Node.Description; }
        }

        public ToolboxNode Node { get { return m_node; } private set
            {
                // Assigning the same node keeps the cached icon and raises nothing.
                if (m_node == value)
                    return;

                m_node = value;
                OnPropertyChanged(nameof(Node));
                // The cached icon belongs to the old node, so it is dropped and UnoIconImage is
                // announced so it is rebuilt on the next read.
                m_unoIconImage = null;
                OnPropertyChanged(nameof(UnoIconImage));
            } }

        private ToolboxNode m_node;

        public double ImageHeight 
        { 
            get
            {
                // Converts the bitmap's physical pixel height to logical units at the current
                // scale. It reads UnoIconImage, which also rebuilds the icon if the scale changed;
                // a node without an icon has height 0.
                return UndoEngineProvider.ToUnscaled(UnoIconImage?.PixelHeight ?? 0);
            }
        }

        public BitmapImage UnoIconImage
        {
            get
            {
                // We need to regenarate the image and recalculate image sizes when the scale of the image changes.
                // The image is stored untill the scale changes to avoid regenerating the image too frequently
                if (m_unoIconImage != null && UndoEngineProvider.IsScaleChanged(m_unoIconImageScale))
                    m_unoIconImage = null;

                if ( m_unoIconImage == null )
                {
                    // With no NodeIconImage the getter returns null, leaves the scale untouched
                    // and repeats this check on every read.
                    if (Node.NodeIconImage != null )
                    {
                        using var ico = new MemoryStream();
                        Node.NodeIconImage.SaveToStream(ico, Valdator.Drawing.ImageFormat.Png);
                        // Rewinds past the bytes just written so the BitmapImage reads the PNG
                        // from its first byte.
                        ico.Seek(0, SeekOrigin.Begin);

                        m_unoIconImage = new BitmapImage();
                        m_unoIconImage.SetSource(ico.AsRandomAccessStream());

                        // Recorded after the image is set, so later reads compare against the
                        // scale this image was built for.
                        m_unoIconImageScale = UndoEngineProvider.GetScaleY();
                    }
                }

                return m_unoIconImage;
            }
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
