/*
 * A bindable view-model for one category tab of a node selection menu that supplies its background
 * and edge brushes, tooltip, icon and child node-set view-models. Its visual state comes from a
 * shared selection hierarchy, whose selected and hovered ids are compared with CategoryId, and
 * from a shared color scheme. Scheme change events are forwarded as PropertyChanged for the
 * matching properties of this class. The class does not subscribe to the hierarchy, so
 * RefreshVisuals must be called after selection or hover changes.
 */
using Valdator.Ixdevik.ViewModels;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using System.ComponentModel;

namespace Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu
{
    internal class UnoNodeMenuCategory : ICategoryBindable, INotifyPropertyChanged
    {
        public UnoNodeMenuCategory(
            string id,
            ToolboxCategory nodeMenuCategory,
            INodeMenuCurrentSelectionHierarchy currentSelectionHierarchy,
            NodeSelectionColorScheme colorScheme)
        {
            m_colorScheme = colorScheme;
            // Field initializers run before the constructor body, so ColorSchemePropertyMap is
            // filled before this handler can fire; scheme properties absent from the map are
            // ignored.
            m_colorScheme.PropertyChanged += (sender, e) =>
            {
                if (!ColorSchemePropertyMap.ContainsKey(e.PropertyName))
                    return;
                OnPropertyChanged(ColorSchemePropertyMap[e.PropertyName]);
            };
            m_currentSelectionHierarchy = currentSelectionHierarchy;
            CategoryId = id;
            m_nodeMenuCategory = nodeMenuCategory;
        }

        public string CategoryId { get; }

        /// <summary>
        /// These are the three properties that depend on IsSelected or IsHovered; SeparatorBrush
        /// and TabEdgeThickness read only the scheme, so scheme events cover them.
        /// </summary>
        public void RefreshVisuals()
        {
            OnPropertyChanged(nameof(Background));
            OnPropertyChanged(nameof(TabEdgeBrush));
            OnPropertyChanged(nameof(ActiveEdgeBrush));
        }

        public bool IsSelected => m_currentSelectionHierarchy.SelectedCategoryId == CategoryId;

        public bool IsHovered => m_currentSelectionHierarchy.HoveredElementId == CategoryId;

        public Brush Background
        {
            get
            {
                // Selection takes precedence, so a category that is both selected and hovered gets
                // the selected background.
                if (IsSelected)
                    return m_colorScheme.CategorySelectedBackground;
                return IsHovered ? m_colorScheme.CategoryHoveredBackground : m_colorScheme.CategoryBackground;
            }
        }

        public Brush SeparatorBrush => m_colorScheme.SeparatorBrush;

        /// <summary>
        /// TabEdgeBrush and ActiveEdgeBrush are complementary: an unselected tab shows the rail
        /// edge, a selected one shows the active edge, and the other brush is transparent.
        /// </summary>
        public Brush TabEdgeBrush => !IsSelected ? m_colorScheme.RailEdgeBrush : s_noEdge;

        public Brush ActiveEdgeBrush => !IsSelected ? (Brush)s_noEdge : m_colorScheme.CategorySelectedEdgeBrush;

        public double TabEdgeThickness => m_colorScheme.TabEdgeThickness;

        public string ToolTip => m_nodeMenuCategory.GetLocalizedLabel();

        public bool IsLooseNodesCategory => m_nodeMenuCategory.GetCallback() == CategoryKind.LooseNodesCategory;

        public bool IsFavoritesCategory => m_nodeMenuCategory.GetCallback() == CategoryKind.FavoritesCategory;

        public List<UnoNodeMenuNodeSet> NodeSets
        {
            get
            {
                // The cache is reused only if it matches the source in count and in each NodeSet
                // at the same index. With 3 cached and 4 source sets, or a different set at index
                // 1, the whole list is rebuilt.
                List<ToolBoxNodeSet> toolBoxNodeSetList = m_nodeMenuCategory.GetToolBoxNodeSets();
                if (m_nodeSets.Count != toolBoxNodeSetList.Count)
                {
                    // Each rebuild assigns fresh Guid ids, so SetId values obtained before a
                    // rebuild no longer match.
                    m_nodeSets = toolBoxNodeSetList.ConvertAll(s => new UnoNodeMenuNodeSet(Guid.NewGuid().ToString(), s, m_currentSelectionHierarchy, m_colorScheme, IsFavoritesCategory));
                }
                else
                {
                    for (int index = 0; index < toolBoxNodeSetList.Count; ++index)
                    {
                        if (m_nodeSets[index].NodeSet != toolBoxNodeSetList[index].NodeSet)
                        {
                            m_nodeSets = toolBoxNodeSetList.ConvertAll(s => new UnoNodeMenuNodeSet(Guid.NewGuid().ToString(), s, m_currentSelectionHierarchy, m_colorScheme, IsFavoritesCategory));
                            break;
                        }
                    }
                }
                return m_nodeSets;
            }
        }

        public BitmapImage? UnoIconImage
        {
            get
            {
                // A bitmap built at another scale is dropped so it is regenerated for the current
                // one.
                if (m_unoIconImage != null && UndoEngineProvider.IsScaleChanged(m_unoIconImageScale))
                    m_unoIconImage = null;
                if (m_unoIconImage == null && m_nodeMenuCategory.GetIcon() != null)
                {
                    MemoryStream memoryStream = new MemoryStream();
                    try
                    {
                        // The icon is encoded as PNG and the stream is rewound so SetSource reads
                        // from the start; the scale is recorded for the check above.
                        m_nodeMenuCategory.GetIcon().SaveToStream(memoryStream, Valdator.Drawing.ImageFormat.Png);
                        memoryStream.Seek(0L, SeekOrigin.Begin);
                        m_unoIconImage = new BitmapImage();
                        ((BitmapSource)m_unoIconImage).SetSource(memoryStream.AsRandomAccessStream());
                        m_unoIconImageScale = UndoEngineProvider.GetScaleY();
                    }
                    finally
                    {
                        ((IDisposable)memoryStream)?.Dispose();
                    }
                }
                return m_unoIconImage;
            }
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// One transparent brush shared by all instances, used where an edge should not show.
        /// </summary>
        private static readonly Brush s_noEdge = (Brush)new SolidColorBrush(Microsoft.UI.Colors.Transparent);

        private NodeSelectionColorScheme m_colorScheme;
        private BitmapImage? m_unoIconImage;
        private float m_unoIconImageScale;
        private ToolboxCategory m_nodeMenuCategory;
        private List<UnoNodeMenuNodeSet> m_nodeSets = new List<UnoNodeMenuNodeSet>();

        public void InvalidateNodeSets()
        {
            // An empty cache differs in count from any non-empty source, so the next NodeSets read
            // rebuilds; an empty source simply returns this empty list.
            m_nodeSets = new List<UnoNodeMenuNodeSet>();
            OnPropertyChanged("NodeSets");
        }

        public UnoNodeMenuNodeSet? NodeSet(string setId)
        {
            // Searches only the current cache without triggering a rebuild, returning null before
            // NodeSets is read or after invalidation.
            return m_nodeSets.FirstOrDefault(s => s.SetId == setId);
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if (propertyChanged == null)
                return;
            propertyChanged((object)this, new PropertyChangedEventArgs(propertyName));
        }

        private INodeMenuCurrentSelectionHierarchy m_currentSelectionHierarchy;

        /// <summary>
        /// Keys are scheme property names and values are this class's property names; the three
        /// background entries all map to Background.
        /// </summary>
        private readonly Dictionary<string, string> ColorSchemePropertyMap = new Dictionary<string, string>()
        {
          {
            nameof (NodeSelectionColorScheme.CategoryBackground),
            nameof (Background)
          },
          {
            nameof (NodeSelectionColorScheme.CategorySelectedBackground),
            nameof (Background)
          },
          {
            nameof (NodeSelectionColorScheme.CategoryHoveredBackground),
            nameof (Background)
          },
          {
            nameof (SeparatorBrush),
            nameof (SeparatorBrush)
          },
          {
            nameof (NodeSelectionColorScheme.RailEdgeBrush),
            nameof (TabEdgeBrush)
          },
          {
            nameof (NodeSelectionColorScheme.CategorySelectedEdgeBrush),
            nameof (ActiveEdgeBrush)
          },
          {
            nameof (TabEdgeThickness),
            nameof (TabEdgeThickness)
          }
        };
    }
}
