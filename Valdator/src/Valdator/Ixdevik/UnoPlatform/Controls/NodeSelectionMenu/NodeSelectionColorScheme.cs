/*
 * Holds the brushes and two sizes that colour the node selection menu, as one bindable object that
 * raises PropertyChanged with the public property name whenever a value is replaced by a different
 * one. UnoNodeMenuCategory subscribes to that event and translates some of these names into its
 * own property names, while reading current values through the getters. Create builds the normal
 * palette with brush instances shared between roles, and CreateForDebug builds a vivid palette
 * with a new brush for every role. Both factories assign through an object initializer before
 * returning, so no handler can be attached yet and those first assignments notify nobody.
 */
using Microsoft.UI.Xaml.Media;
using System.ComponentModel;

namespace Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu
{
    /// <summary>
    /// Bindable palette for the node selection menu. Every setter raises PropertyChanged only when
    /// the new value differs, so consumers can forward changes without loops or redundant redraws.
    /// </summary>
    internal class NodeSelectionColorScheme : INotifyPropertyChanged
    {
        /// <summary>
        /// Each field is written only by its own property setter, so every change goes through that
        /// setter's equality check and, when the value differs, raises PropertyChanged.
        /// </summary>
        private Brush m_background;
        private Brush m_flyoutBackground;
        private Brush m_categoryBackground;
        /// <summary>
        /// Backs CategorySelectedBackground. Field names put the state word before the role and
        /// property names put it after, so m_hoveredNodeSetBackground, for example, backs
        /// NodeSetHoveredBackground.
        /// </summary>
        private Brush m_selectedCategoryBackground;
        private Brush m_hoveredCategoryBackground;
        private Brush m_railBackground;
        private Brush m_nodeSetBackground;
        private Brush m_selectedNodeSetBackground;
        private Brush m_hoveredNodeSetBackground;
        private Brush m_nodeSetExpanderBackground;
        private Brush m_nodeSetExpanderHoveredBackground;
        private Brush m_nodeSetNotExpanderBackground;
        private Brush m_nodeBackground;
        private Brush m_selectedNodeBackground;
        private Brush m_hoveredNodeBackground;
        private Brush m_nodeSetIconAreaBackground;
        private Brush m_separatorBrush;
        private Brush m_railEdgeBrush;
        private Brush m_selectedCategoryEdgeBrush;
        /// <summary>
        /// This field and m_dropIndicatorHeight are the only doubles. Their setters compare by
        /// value, while every brush setter compares object references.
        /// </summary>
        private double m_tabEdgeThickness;
        private Brush m_dropIndicatorAboveBrush;
        private Brush m_dropIndicatorBelowBrush;
        private double m_dropIndicatorHeight;
        /// <summary>
        /// Raised with the public property name, never the field name. UnoNodeMenuCategory looks
        /// that name up in its own map, so renaming a property here changes which of its properties
        /// it re-raises.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// All brushes start null and both doubles start at 0 until assigned. Create and
        /// CreateForDebug assign every property.
        /// </summary>
        public NodeSelectionColorScheme()
        {
        }

        /// <summary>
        /// Not listed in UnoNodeMenuCategory's map, so replacing it makes categories raise nothing.
        /// </summary>
        public Brush Background
        {
            get
            {
                return m_background;
            }
            set
            {
                // Brushes are compared as instances. Assigning the same brush object raises
                // nothing, but a new brush with an identical colour still notifies.
                if (m_background == value)
                    return;
                // The field is updated before the event, so a handler that reads the property back
                // gets the new brush. The same order is kept in every setter below.
                m_background = value;
                // The handler is read once through ?. so a subscriber leaving between the check
                // and the call cannot cause a null dereference.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Background)));
            }
        }

        public Brush FlyoutBackground
        {
            get
            {
                return m_flyoutBackground;
            }
            set
            {
                // Null is accepted. Assigning null to a null field returns early, and assigning
                // null over a brush notifies with the field now null.
                if (m_flyoutBackground == value)
                    return;
                m_flyoutBackground = value;
                // The (object) cast only matches the sender parameter type and behaves the same as
                // the uncast call in Background.
                PropertyChanged?.Invoke((object)this, new PropertyChangedEventArgs(nameof(FlyoutBackground)));
            }
        }

        /// <summary>
        /// UnoNodeMenuCategory.Background returns this brush for a tab that is neither selected nor
        /// hovered. A change here makes every subscribed category re-raise Background.
        /// </summary>
        public Brush CategoryBackground
        {
            get
            {
                return m_categoryBackground;
            }
            set
            {
                if (m_categoryBackground == value)
                    return;
                m_categoryBackground = value;
                PropertyChanged?.Invoke((object)this, new PropertyChangedEventArgs(nameof(CategoryBackground)));
            }
        }

        /// <summary>
        /// Chosen by UnoNodeMenuCategory.Background whenever the category id equals the selected
        /// id, whatever the hover state.
        /// </summary>
        public Brush CategorySelectedBackground
        {
            get
            {
                return m_selectedCategoryBackground;
            }
            set
            {
                if (m_selectedCategoryBackground == value)
                    return;
                m_selectedCategoryBackground = value;
                PropertyChanged?.Invoke((object)this, new PropertyChangedEventArgs(nameof(CategorySelectedBackground)));
            }
        }

        /// <summary>
        /// Used only for a hovered tab that is not also selected.
        /// </summary>
        public Brush CategoryHoveredBackground
        {
            get
            {
                return m_hoveredCategoryBackground;
            }
            set
            {
                if (m_hoveredCategoryBackground == value)
                    return;
                m_hoveredCategoryBackground = value;
                PropertyChanged?.Invoke((object)this, new PropertyChangedEventArgs(nameof(CategoryHoveredBackground)));
            }
        }

        /// <summary>
        /// Not in UnoNodeMenuCategory's map, so replacing it notifies the scheme's own subscribers
        /// but no category property.
        /// </summary>
        public Brush RailBackground
        {
            get
            {
                return m_railBackground;
            }
            set
            {
                if (m_railBackground == value)
                    return;
                m_railBackground = value;
                PropertyChanged?.Invoke((object)this, new PropertyChangedEventArgs(nameof(RailBackground)));
            }
        }

        /// <summary>
        /// Node set roles follow the same plain, selected and hovered pattern as the category
        /// roles. In Create the plain one is white and the hover one is the rail colour.
        /// </summary>
        public Brush NodeSetBackground
        {
            get
            {
                return m_nodeSetBackground;
            }
            set
            {
                if (m_nodeSetBackground == value)
                    return;
                m_nodeSetBackground = value;
                PropertyChanged?.Invoke((object)this, new PropertyChangedEventArgs(nameof(NodeSetBackground)));
            }
        }

        public Brush NodeSetSelectedBackground
        {
            get
            {
                return m_selectedNodeSetBackground;
            }
            set
            {
                if (m_selectedNodeSetBackground == value)
                    return;
                m_selectedNodeSetBackground = value;
                PropertyChanged?.Invoke((object)this, new PropertyChangedEventArgs(nameof(NodeSetSelectedBackground)));
            }
        }

        public Brush NodeSetHoveredBackground
        {
            get
            {
                return m_hoveredNodeSetBackground;
            }
            set
            {
                if (m_hoveredNodeSetBackground == value)
                    return;
                m_hoveredNodeSetBackground = value;
                PropertyChanged?.Invoke((object)this, new PropertyChangedEventArgs(nameof(NodeSetHoveredBackground)));
            }
        }

        /// <summary>
        /// In Create this is a Transparent brush, while its hovered variant is the rail brush, so
        /// the expander shows a fill only under the pointer.
        /// </summary>
        public Brush NodeSetExpanderBackground
        {
            get
            {
                return m_nodeSetExpanderBackground;
            }
            set
            {
                if (m_nodeSetExpanderBackground == value)
                    return;
                m_nodeSetExpanderBackground = value;
                PropertyChanged?.Invoke((object)this, new PropertyChangedEventArgs(nameof(NodeSetExpanderBackground)));
            }
        }

        public Brush NodeSetExpanderHoveredBackground
        {
            get
            {
                return m_nodeSetExpanderHoveredBackground;
            }
            set
            {
                if (m_nodeSetExpanderHoveredBackground == value)
                    return;
                m_nodeSetExpanderHoveredBackground = value;
                PropertyChanged?.Invoke((object)this, new PropertyChangedEventArgs(nameof(NodeSetExpanderHoveredBackground)));
            }
        }

        public Brush NodeSetNotExpanderBackground
        {
            get
            {
                return m_nodeSetNotExpanderBackground;
            }
            set
            {
                if (m_nodeSetNotExpanderBackground == value)
                    return;
                m_nodeSetNotExpanderBackground = value;
                PropertyChanged?.Invoke((object)this, new PropertyChangedEventArgs(nameof(NodeSetNotExpanderBackground)));
            }
        }

        /// <summary>
        /// In Create the plain, selected and hovered node roles hold the same three brush instances
        /// as the matching node set roles.
        /// </summary>
        public Brush NodeBackground
        {
            get
            {
                return m_nodeBackground;
            }
            set
            {
                if (m_nodeBackground == value)
                    return;
                m_nodeBackground = value;
                PropertyChanged?.Invoke((object)this, new PropertyChangedEventArgs(nameof(NodeBackground)));
            }
        }

        public Brush NodeSelectedBackground
        {
            get
            {
                return m_selectedNodeBackground;
            }
            set
            {
                if (m_selectedNodeBackground == value)
                    return;
                m_selectedNodeBackground = value;
                PropertyChanged?.Invoke((object)this, new PropertyChangedEventArgs(nameof(NodeSelectedBackground)));
            }
        }

        public Brush NodeHoveredBackground
        {
            get
            {
                return m_hoveredNodeBackground;
            }
            set
            {
                if (m_hoveredNodeBackground == value)
                    return;
                m_hoveredNodeBackground = value;
                PropertyChanged?.Invoke((object)this, new PropertyChangedEventArgs(nameof(NodeHoveredBackground)));
            }
        }

        public Brush NodeSetIconAreaBackground
        {
            get
            {
                return m_nodeSetIconAreaBackground;
            }
            set
            {
                if (m_nodeSetIconAreaBackground == value)
                    return;
                m_nodeSetIconAreaBackground = value;
                PropertyChanged?.Invoke((object)this, new PropertyChangedEventArgs(nameof(NodeSetIconAreaBackground)));
            }
        }

        /// <summary>
        /// UnoNodeMenuCategory exposes this brush unchanged as its own SeparatorBrush and re-raises
        /// it under that same name.
        /// </summary>
        public Brush SeparatorBrush
        {
            get
            {
                return m_separatorBrush;
            }
            set
            {
                if (m_separatorBrush == value)
                    return;
                m_separatorBrush = value;
                PropertyChanged?.Invoke((object)this, new PropertyChangedEventArgs(nameof(SeparatorBrush)));
            }
        }

        /// <summary>
        /// UnoNodeMenuCategory shows this brush as TabEdgeBrush only while the tab is not selected.
        /// Replacing it re-raises TabEdgeBrush in every category, selected or not.
        /// </summary>
        public Brush RailEdgeBrush
        {
            get
            {
                return m_railEdgeBrush;
            }
            set
            {
                if (m_railEdgeBrush == value)
                    return;
                m_railEdgeBrush = value;
                PropertyChanged?.Invoke((object)this, new PropertyChangedEventArgs(nameof(RailEdgeBrush)));
            }
        }

        /// <summary>
        /// Shown as ActiveEdgeBrush only on the selected tab. Replacing it still re-raises
        /// ActiveEdgeBrush in unselected categories, whose value stays transparent.
        /// </summary>
        public Brush CategorySelectedEdgeBrush
        {
            get
            {
                return m_selectedCategoryEdgeBrush;
            }
            set
            {
                if (m_selectedCategoryEdgeBrush == value)
                    return;
                m_selectedCategoryEdgeBrush = value;
                PropertyChanged?.Invoke((object)this, new PropertyChangedEventArgs(nameof(CategorySelectedEdgeBrush)));
            }
        }

        /// <summary>
        /// Plain double with no range check. Zero or negative values are stored and reported as
        /// given.
        /// </summary>
        public double TabEdgeThickness
        {
            // Passed through unchanged by UnoNodeMenuCategory.TabEdgeThickness, which re-raises
            // under the same name. Both factories set it to 2.
            get
            {
                return m_tabEdgeThickness;
            }
            set
            {
                // Exact double comparison. NaN never equals itself, so assigning NaN notifies on
                // every set.
                if (m_tabEdgeThickness == value)
                    return;
                m_tabEdgeThickness = value;
                PropertyChanged?.Invoke((object)this, new PropertyChangedEventArgs(nameof(TabEdgeThickness)));
            }
        }

        /// <summary>
        /// Create gives the above and below indicators two separate Black instances, so changing
        /// the Color of one leaves the other as it was.
        /// </summary>
        public Brush DropIndicatorAboveBrush
        {
            get
            {
                return m_dropIndicatorAboveBrush;
            }
            set
            {
                if (m_dropIndicatorAboveBrush == value)
                    return;
                m_dropIndicatorAboveBrush = value;
                PropertyChanged?.Invoke((object)this, new PropertyChangedEventArgs(nameof(DropIndicatorAboveBrush)));
            }
        }

        public Brush DropIndicatorBelowBrush
        {
            get
            {
                return m_dropIndicatorBelowBrush;
            }
            set
            {
                if (m_dropIndicatorBelowBrush == value)
                    return;
                m_dropIndicatorBelowBrush = value;
                PropertyChanged?.Invoke((object)this, new PropertyChangedEventArgs(nameof(DropIndicatorBelowBrush)));
            }
        }

        /// <summary>
        /// Set to 2 by Create and 5 by CreateForDebug. Like TabEdgeThickness it has no range check.
        /// </summary>
        public double DropIndicatorHeight
        {
            get
            {
                return m_dropIndicatorHeight;
            }
            set
            {
                // Same exact comparison as TabEdgeThickness. NaN always notifies.
                if (m_dropIndicatorHeight == value)
                    return;
                // Stored before notifying, as in the brush setters, so handlers read back the new
                // height.
                m_dropIndicatorHeight = value;
                PropertyChanged?.Invoke((object)this, new PropertyChangedEventArgs(nameof(DropIndicatorHeight)));
            }
        }

        /// <summary>
        /// Deliberately loud palette in which almost every role gets its own colour, so each region
        /// of the menu can be told apart on screen. Red is reused for NodeSetSelectedBackground,
        /// NodeSetExpanderBackground and NodeSelectedBackground, so those three cannot be told
        /// apart in this palette. The drop indicators are 5 high here against 2 in Create.
        /// </summary>
        public static NodeSelectionColorScheme CreateForDebug()
        {
            // Every role gets a new SolidColorBrush. Unlike Create, no two roles share an
            // instance, so changing one brush's Color affects only its own role.
            return new NodeSelectionColorScheme()
            {
                Background = (Brush)new SolidColorBrush(Microsoft.UI.Colors.CadetBlue),
                FlyoutBackground = (Brush)new SolidColorBrush(Microsoft.UI.Colors.LawnGreen),
                CategoryBackground = (Brush)new SolidColorBrush(Microsoft.UI.Colors.Blue),
                CategorySelectedBackground = (Brush)new SolidColorBrush(Microsoft.UI.Colors.Aquamarine),
                CategoryHoveredBackground = (Brush)new SolidColorBrush(Microsoft.UI.Colors.Violet),
                RailBackground = (Brush)new SolidColorBrush(Microsoft.UI.Colors.Indigo),
                NodeSetBackground = (Brush)new SolidColorBrush(Microsoft.UI.Colors.AliceBlue),
                NodeSetSelectedBackground = (Brush)new SolidColorBrush(Microsoft.UI.Colors.Red),
                NodeSetHoveredBackground = (Brush)new SolidColorBrush(Microsoft.UI.Colors.Orchid),
                NodeSetExpanderBackground = (Brush)new SolidColorBrush(Microsoft.UI.Colors.Red),
                NodeSetExpanderHoveredBackground = (Brush)new SolidColorBrush(Microsoft.UI.Colors.Coral),
                NodeSetNotExpanderBackground = (Brush)new SolidColorBrush(Microsoft.UI.Colors.Green),
                NodeBackground = (Brush)new SolidColorBrush(Microsoft.UI.Colors.Fuchsia),
                NodeSelectedBackground = (Brush)new SolidColorBrush(Microsoft.UI.Colors.Red),
                NodeHoveredBackground = (Brush)new SolidColorBrush(Microsoft.UI.Colors.Plum),
                NodeSetIconAreaBackground = (Brush)new SolidColorBrush(Microsoft.UI.Colors.Teal),
                SeparatorBrush = (Brush)new SolidColorBrush(Microsoft.UI.Colors.HotPink),
                RailEdgeBrush = (Brush)new SolidColorBrush(Microsoft.UI.Colors.DarkTurquoise),
                CategorySelectedEdgeBrush = (Brush)new SolidColorBrush(Microsoft.UI.Colors.Chartreuse),
                TabEdgeThickness = 2.0,
                DropIndicatorAboveBrush = (Brush)new SolidColorBrush(Microsoft.UI.Colors.Yellow),
                DropIndicatorBelowBrush = (Brush)new SolidColorBrush(Microsoft.UI.Colors.Purple),
                DropIndicatorHeight = 5.0
            };
        }

        /// <summary>
        /// Default palette. Several roles share one brush instance, so changing the Color of a
        /// shared brush changes every role that holds it, and none of them raises PropertyChanged.
        /// whiteBrush backs Background, FlyoutBackground, CategorySelectedBackground,
        /// NodeSetBackground and NodeBackground.
        /// </summary>
        public static NodeSelectionColorScheme Create()
        {
            // The selected category uses this same white as Background, so the selected tab shows
            // the panel colour while unselected tabs show the rail colour.
            SolidColorBrush whiteBrush = new SolidColorBrush(Microsoft.UI.Colors.White);
            // railBrush is shared by RailBackground, CategoryBackground and the hover state of
            // node sets, nodes and expanders.
            SolidColorBrush railBrush = new SolidColorBrush(global::Windows.UI.Color.FromArgb(byte.MaxValue, (byte)238, (byte)241, (byte)247));
            // Used only for CategoryHoveredBackground. Each RGB channel is lower than in railBrush
            // (221 against 238 for red, for example), so a hovered tab is a little darker than the
            // rail behind it.
            SolidColorBrush hoveredBrush = new SolidColorBrush(global::Windows.UI.Color.FromArgb(byte.MaxValue, (byte)221, (byte)226, (byte)236));
            // Held only by SeparatorBrush. This local has the same name as the property but is a
            // separate variable that the initializer assigns to it.
            SolidColorBrush separatorBrush = new SolidColorBrush(global::Windows.UI.Color.FromArgb(byte.MaxValue, (byte)214, (byte)217, (byte)225));
            // edgeBrush is shared by RailEdgeBrush and CategorySelectedEdgeBrush.
            // UnoNodeMenuCategory shows one or the other depending on selection, so both edges
            // look the same.
            SolidColorBrush edgeBrush = new SolidColorBrush(global::Windows.UI.Color.FromArgb(byte.MaxValue, (byte)0, (byte)1, (byte)62));
            // selectedBrush is shared by the selected state of node sets and nodes.
            SolidColorBrush selectedBrush = new SolidColorBrush(global::Windows.UI.Color.FromArgb(byte.MaxValue, (byte)255, (byte)243, (byte)228));
            // Each Transparent role below gets its own brush instance rather than a shared one.
            return new NodeSelectionColorScheme()
            {
                Background = (Brush)whiteBrush,
                FlyoutBackground = (Brush)whiteBrush,
                RailBackground = (Brush)railBrush,
                CategoryBackground = (Brush)railBrush,
                CategorySelectedBackground = (Brush)whiteBrush,
                CategoryHoveredBackground = (Brush)hoveredBrush,
                NodeSetBackground = (Brush)whiteBrush,
                NodeSetSelectedBackground = (Brush)selectedBrush,
                NodeSetHoveredBackground = (Brush)railBrush,
                NodeSetExpanderBackground = (Brush)new SolidColorBrush(Microsoft.UI.Colors.Transparent),
                NodeSetExpanderHoveredBackground = (Brush)railBrush,
                NodeSetNotExpanderBackground = (Brush)new SolidColorBrush(Microsoft.UI.Colors.Transparent),
                NodeBackground = (Brush)whiteBrush,
                NodeSelectedBackground = (Brush)selectedBrush,
                NodeHoveredBackground = (Brush)railBrush,
                NodeSetIconAreaBackground = (Brush)new SolidColorBrush(Microsoft.UI.Colors.Transparent),
                SeparatorBrush = (Brush)separatorBrush,
                RailEdgeBrush = (Brush)edgeBrush,
                CategorySelectedEdgeBrush = (Brush)edgeBrush,
                TabEdgeThickness = 2.0,
                DropIndicatorAboveBrush = (Brush)new SolidColorBrush(Microsoft.UI.Colors.Black),
                DropIndicatorBelowBrush = (Brush)new SolidColorBrush(Microsoft.UI.Colors.Black),
                DropIndicatorHeight = 2.0
            };
        }
    }
}
