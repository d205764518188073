/*
 * Groups the nodes of one ToolBoxNodeSet under a single bindable menu entry whose icon and tooltip
 * follow one active member. The constructor checks the set and wraps each member in a
 * UnoNodeMenuNode. Each wrapper shares this entry's selection hierarchy, color scheme and
 * favorites flag, and the first member becomes active. Selection, hover and the hovered set id are
 * read from the hierarchy on each get. Its change events and color scheme changes become
 * PropertyChanged for the matching properties here. Changing ActiveNodeId drops the cached icon so
 * it is rebuilt from the new active member.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Valdator.Ixdevik.ViewModels;
using Valdator.Ixdevik.Model;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using System.IO;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Linq;

namespace Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu
{
    internal class UnoNodeMenuNodeSet : INodeSetBindable, INotifyPropertyChanged
    {
        private NodeSelectionColorScheme m_colorScheme;

        /// <summary>
        /// Maps NodeSelectionColorScheme property names to the corresponding
        /// property name exposed by this class.
        /// Properties without a key-based visual change are not included.
        /// </summary>
        private readonly Dictionary<string, string> ColorSchemePropertyMap = new Dictionary<string, string>()
        {
            { "NodeSetBackground", "Background" },
            { "NodeSetHoveredBackground", "Background" },
            { "NodeSetSelectedBackground", "Background" },
            { "DropIndicatorBackground", "DropIndicatorAboveBrush" },
            { "NodeSetExpanderBackground", "ExpanderBackgrond" },
            { "NodeSetExpanderHoveredBackground", "ExpanderBackgrond" },
            { "NodeSetNotExpanderBackground", "NotExpanderBackground" },
            { "DefaultSelectedTextColor", "DefaultSelectedTextColor" },
        };

        private BitmapImage? m_unoIconImage;
        private float m_unoIconImageScale;
        private ToolBoxNodeSet m_nodeSet;
        /// <summary>
        /// Built once in the constructor, with one wrapper per source node in the same order; it is
        /// not rebuilt if the source set's Nodes change later.
        /// </summary>
        private List<UnoNodeMenuNode> m_nodes;
        private INodeMenuCurrentSelectionHierarchy m_currentSelectionHierarchy;
        private readonly bool m_isFavoritesTab;


        public event PropertyChangedEventHandler? PropertyChanged;

        public UnoNodeMenuNodeSet(string id, ToolBoxNodeSet nodeSet, INodeMenuCurrentSelectionHierarchy currentSelectionHierarchy, NodeSelectionColorScheme colorScheme, bool isFavoritesTab = false)
        {
            // Rejects a null set, a null Nodes list or an empty one; the at-least-one rule lets
            // the constructor take m_nodes.First() as the active member.
            if ( nodeSet == null || nodeSet.Nodes == null || nodeSet.Nodes.Count == 0 )
                throw new ArgumentOutOfRangeException("'nodeSet' must contain at least 1 node");

            // The id is matched against the hierarchy's set ids and passed to every member as its
            // ParentSetId.
            if ( string.IsNullOrEmpty(id) )
                throw new ArgumentOutOfRangeException("'id' must be a valid non empty string");
            
            m_isFavoritesTab = isFavoritesTab;
            m_colorScheme = colorScheme;

            // As in the node wrapper, several scheme keys collapse onto one property; for example,
            // a NodeSetExpanderHoveredBackground change is reported as ExpanderBackgrond.
            m_colorScheme.PropertyChanged += (sender, e) =>
                {
                    // Rasie only if this property changes a key-based visual binding
                    if (!ColorSchemePropertyMap.ContainsKey(e.PropertyName))
                        return;

                    OnPropertyChanged(ColorSchemePropertyMap[e.PropertyName]);
                };

            m_currentSelectionHierarchy = currentSelectionHierarchy;

            if (m_currentSelectionHierarchy is INotifyPropertyChanged inpc)
            {
                inpc.PropertyChanged += OnHierarchyPropertyChanged;
            }

            this.SetId = id;
            m_nodeSet = nodeSet;
            // Each member gets a fresh GUID string as its id, so two entries built from the same
            // nodes still have distinct member ids.
            m_nodes = m_nodeSet.Nodes.ConvertAll<UnoNodeMenuNode>((n) => new UnoNodeMenuNode(Guid.NewGuid().ToString(), n, id, m_currentSelectionHierarchy, m_colorScheme, m_isFavoritesTab));
            // m_activeNodeId starts null, so this goes through the setter and raises its
            // notifications before any handler can be attached.
            ActiveNodeId = m_nodes.First().Id;
        }

        private void OnHierarchyPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(INodeMenuCurrentSelectionHierarchy.SelectedNodeSetId))
            {
                OnPropertyChanged(nameof(IsSelected));
                OnPropertyChanged(nameof(Background));
                return;
            }

            if (e.PropertyName == nameof(INodeMenuCurrentSelectionHierarchy.HoveredElementId))
            {
                OnPropertyChanged(nameof(IsHovered));
                OnPropertyChanged(nameof(Background));
                return;
            }

            // Raised when the hovered set changes; NotExpanderBackground is raised as well, though
            // its getter reads only the scheme.
            if (e.PropertyName == nameof(INodeMenuCurrentSelectionHierarchy.CurrentHoveredNodeSetId))
            {
                OnPropertyChanged(nameof(ExpanderBackgrond));
                OnPropertyChanged(nameof(NotExpanderBackground));
                return;
            }
        }

        public string SetId { get; }

        public Model.NodeSet NodeSet => m_nodeSet.NodeSet!;

        /// <summary>
        /// Re-raises only the selection and expander backgrounds; icon, tooltip and visibility
        /// bindings are not refreshed.
        /// </summary>
        public void RefreshVisuals()
        {
            OnPropertyChanged(nameof(Background));
            OnPropertyChanged(nameof(ExpanderBackgrond));
        }

        public bool IsSelected
        {
            get
            {
                return m_currentSelectionHierarchy.SelectedNodeSetId == SetId;
            }
        }

        public bool IsHovered
        {
            get
            {
                return m_currentSelectionHierarchy.HoveredElementId == SetId;
            }
        }

        public Brush Background
        {
            get
            {
                // Same priority as for nodes: selected beats hovered, and hovered beats the
                // default NodeSetBackground.
                if (!IsSelected)
                {
                    if (!IsHovered)
                        return m_colorScheme.NodeSetBackground;

                    return m_colorScheme.NodeSetHoveredBackground;
                }

                return m_colorScheme.NodeSetSelectedBackground;
            }
        }

        public Brush IconAreaBackground => m_colorScheme.NodeSetIconAreaBackground;

        public Brush ExpanderBackgrond
        {
            get
            {
                // Keyed on CurrentHoveredNodeSetId, not on HoveredElementId, which Background
                // uses.
                if (m_currentSelectionHierarchy.CurrentHoveredNodeSetId == SetId)
                    return m_colorScheme.NodeSetExpanderHoveredBackground;

                return m_colorScheme.NodeSetExpanderBackground;
            }
        }

        public Brush NotExpanderBackground
        {
            get
            {
                return m_colorScheme.NodeSetNotExpanderBackground;
            }
        }

        public Brush SeparatorBrush { get { return m_colorScheme.SeparatorBrush; } }

        public bool AllowSetRearranging { get { return m_isFavoritesTab; } }

        public string? ToolTip
        {
            get
            {
                // Null when ActiveNodeId matches no member or when the active node has no
                // description.
                return m_nodes.FirstOrDefault(n => n.Id == ActiveNodeId)?.ToolTip;
            }
        }

        /// <summary>
        /// Returns the live list, not a copy, so callers share it with this entry's tooltip and
        /// icon lookups.
        /// </summary>
        public List<UnoNodeMenuNode> Nodes { get { return m_nodes; } }

        public string ActiveNodeId
        {
            get
            {
                return m_activeNodeId;
            }
            set
            {
                // An id that matches no member is accepted, and ToolTip and UnoIconImage then both
                // return null.
                if (m_activeNodeId == value)
                    return;

                m_activeNodeId = value;
                OnPropertyChanged(nameof(ActiveNodeId));
                // Clears the icon built for the previous member before announcing UnoIconImage, so
                // the next read builds it from the new one.
                m_unoIconImage = null;
                OnPropertyChanged(nameof(UnoIconImage));
                OnPropertyChanged(nameof(ToolTip));
            }
        }
        private string m_activeNodeId;

        public Visibility ExpanderButtonVisibility
        {
            get 
            {
                // Example: a 3-node set always shows the expander, and a 1-node set shows it only
                // on the favorites tab while IsDragActive is true. IsDragActive changes are not
                // forwarded by OnHierarchyPropertyChanged, so this value is re-read only when a
                // binding refreshes it.
                if (m_nodeSet.Nodes.Count > 1)
                    return Visibility.Visible;

                if (m_isFavoritesTab && m_currentSelectionHierarchy.IsDragActive)
                    return Visibility.Visible;

                return Visibility.Collapsed; 
            }
        }

        public Visibility NotExpanderButtonVisibility
        {
            get 
            {
                // The inverse of ExpanderButtonVisibility, so one of the two buttons is visible at
                // a time.
                switch (ExpanderButtonVisibility)
                {
                    case Visibility.Visible: return Visibility.Collapsed;
                    case Visibility.Collapsed: return Visibility.Visible;
                    default: return Visibility.Collapsed;
                }
            }
        }

        public Visibility DropIndicatorAboveVisibility
        {
            get
            {
                // Set-level markers use DropBeforeSetId and DropAfterSetId, which are separate
                // from the node ids the members check.
                if (m_isFavoritesTab && m_currentSelectionHierarchy.DropBeforeSetId == SetId)
                    return Visibility.Visible;

                return Visibility.Collapsed;
            }
        }

        public Visibility DropIndicatorBelowVisibility
        {
            get
            {
                if (m_isFavoritesTab && m_currentSelectionHierarchy.DropAfterSetId == SetId)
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

        public double ImageHeight
        {
            get
            {
                // An active member without an icon has height 0.
                return UndoEngineProvider.ToUnscaled(UnoIconImage?.PixelHeight ?? 0);
            }
        }

        public BitmapImage UnoIconImage
        {
            get
            {
                // Looked up on every read; the cache holds the icon of whichever member was active
                // when it was built.
                var activeNode = m_nodes.FirstOrDefault(n => n.Id == ActiveNodeId);

                // We need to regenarate the image and recalculate image sizes when the scale of the image changes.
                // The image is stored untill the scale changes to avoid regenerating the image too frequently
                if (m_unoIconImage != null && UndoEngineProvider.IsScaleChanged(m_unoIconImageScale))
                    m_unoIconImage = null;

                if ( m_unoIconImage == null)
                {
                    // Covers both an unmatched ActiveNodeId and a member without an icon; either
                    // way the result is null and the build is retried on each read.
                    if (activeNode?.Node.NodeIconImage != null)
                    {
                        // This entry builds its own BitmapImage from the member's drawing image
                        // rather than reusing the member wrapper's cached icon.
                        using var ico = new MemoryStream();
                        activeNode.Node.NodeIconImage.SaveToStream(ico, Valdator.Drawing.ImageFormat.Png);
                        ico.Seek(0, SeekOrigin.Begin);

                        m_unoIconImage = new BitmapImage();
                        m_unoIconImage.SetSource(ico.AsRandomAccessStream());

                        // Recorded so later reads can tell, through IsScaleChanged, whether this
                        // image was built at the current scale.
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
