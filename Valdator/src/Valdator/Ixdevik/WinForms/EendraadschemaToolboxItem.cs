/*
 * Lays out and draws one toolbox entry: a node with its descendants scaled into a fixed pixel
 * width, plus an optional triangular expand button to its right. The constructor stores the
 * position and size limits and calls Initialize, which fixes the scale, pixel height and centering
 * offset that Render, CreateDragBitmap and the hit tests read later. The expand hotspot exists
 * only once CanExpand is set true, and it is placed from the position and height at that moment.
 */
using Valdator.Math;
using Valdator.Ixdevik.Model;
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace Valdator.Ixdevik.WinForms
{
    internal class EendraadschemaToolboxItem
    {
        // Unique inputs
        private float m_widthPixels;
        /// <summary>
        /// maxHeight limits the scale, while minHeight only pads the row height.
        /// </summary>
        private float m_maxHeight;
        private float m_minHeight;
        private float m_maxScale;
        private Node m_node;
        // Calculated values
        private float m_heightPixels;
        private float m_scale;
        /// <summary>
        /// World-unit shift that centers the node's bounds in the item; it is converted to pixels
        /// by multiplying with m_scale when drawing.
        /// </summary>
        private float m_dxWorld;
        private float m_dyWorld;
        // UI
        private float m_yPixels;
        private float m_xPixels;
        private bool m_isSelected;
        // Expand button stuff
        private RectangleF? m_expandHotspotAreaPixels;
        private bool m_expandAreaIsEmpty;

        public EendraadschemaToolboxItem( Node node, float xPixels, float yPixels, float widthPixels, float minHeight, float maxHeight, float maxScale )
        {
            if (node == null) { throw new ArgumentNullException( "node" ); }

            m_node = node;
            m_widthPixels = widthPixels;
            m_minHeight = minHeight;
            m_maxHeight = maxHeight;
            m_maxScale = maxScale;

            m_yPixels = yPixels;
            m_xPixels = xPixels;

            Initialize();
        }

        public Node RootNode {
            get {
                return m_node.RootNode;
            }
        }

        public float HeightPixels {
            get {
                return m_heightPixels;
            }
        }

        public float WidthPixels {
            get {
                return m_widthPixels;
            }
        }

        public float YPixels {
            get {
                return m_yPixels;
            }
        }

        public float XPixels {
            get {
                return m_xPixels;
            }
        }

        public bool IsSelected {
            get {
                return m_isSelected;
            }
            set {
                m_isSelected = value;
            }
        }

        public bool CanExpand {
            get {
                return m_expandHotspotAreaPixels.HasValue;
            }
            set {
                // The strip starts 2 px right of the item and 2 px below its top, and it ends at
                // the item's bottom. For example, x 10, y 50, width 100 and height 40 give (112,
                // 52, 26, 38).
                if (value) {
                    m_expandHotspotAreaPixels = new RectangleF(
                        m_xPixels + m_widthPixels + 2,
                        m_yPixels + 2,
                        26f,
                        m_heightPixels - 2
                        );
                } else {
                    m_expandHotspotAreaPixels = null;
                }
            }
        }

        public bool ExpandAreaIsEmpty {
            get {
                return m_expandAreaIsEmpty;
            }
            set {
                m_expandAreaIsEmpty = value;
            }
        }

        /// <summary>
        /// Returns 0 when x is outside the item's span. Otherwise it returns -1 for the upper half
        /// and 1 for the lower half, or -2 or 2 when y lies within 3 px above the top or below the
        /// bottom. The half tests run first, so the last two catch only those margins. For example,
        /// top 100 and height 40 give y 110 → -1, 130 → 1, 98 → -2, 142 → 2 and 150 → 0.
        /// </summary>
        public int HitTestPixels( int x, int y )
        {
            const int ExpandedOffset = 3;
            if (x < m_xPixels || x > m_xPixels + m_widthPixels) { return 0; }
            if (y >= m_yPixels && y <= m_yPixels + m_heightPixels / 2f) { return -1; }
            if (y > m_yPixels + m_heightPixels / 2f && y <= m_yPixels + m_heightPixels) { return 1; }
            if (y >= m_yPixels - ExpandedOffset && y <= m_yPixels + m_heightPixels / 2f) { return -2; }
            if (y > m_yPixels + m_heightPixels / 2f && y <= m_yPixels + m_heightPixels + ExpandedOffset) { return 2; }
            return 0;
        }

        public bool HitTestExpandAreaPixels( int x, int y, bool includeEmptyExpandAreas )
        {
            if (!m_expandHotspotAreaPixels.HasValue) { return false; }
            if (m_expandAreaIsEmpty && !includeEmptyExpandAreas) { return false; }
            return m_expandHotspotAreaPixels.Value.Contains( x, y );
        }

        public bool HitTestExpandAreaMarginPixels( int x, int y, bool includeEmptyExpandAreas )
        {
            if (!m_expandHotspotAreaPixels.HasValue) { return false; }
            if (m_expandAreaIsEmpty && !includeEmptyExpandAreas) { return false; }
            // A trapezoid whose left side is the hotspot's left edge and whose right side extends
            // the hotspot's width above and below it, a 45° flare. For example, hotspot (112, 52,
            // 26, 38) gives corners (112,52), (138,26), (138,116) and (112,90).
            var polygon = new Polygon2D( new Vector2D[] {
                new Vector2D( m_expandHotspotAreaPixels.Value.X, m_expandHotspotAreaPixels.Value.Y ),
                new Vector2D( m_expandHotspotAreaPixels.Value.X + m_expandHotspotAreaPixels.Value.Width, m_expandHotspotAreaPixels.Value.Y - m_expandHotspotAreaPixels.Value.Width ),
                new Vector2D( m_expandHotspotAreaPixels.Value.X + m_expandHotspotAreaPixels.Value.Width , m_expandHotspotAreaPixels.Value.Y + m_expandHotspotAreaPixels.Value.Height + m_expandHotspotAreaPixels.Value.Width),
                new Vector2D( m_expandHotspotAreaPixels.Value.X, m_expandHotspotAreaPixels.Value.Y + m_expandHotspotAreaPixels.Value.Height ),
            });
            return polygon.Contains( new Vector2D( x, y ) );
        }

        private void Initialize()
        {
            // Bounds of the node and all its descendants in world units, with satellites left out.
            // With no area the method returns early, so scale, height and offsets stay 0 and
            // minHeight is not applied.
            RectangleF? worldRectangle = Node.GetWorldAreaExcludingSatellites( m_node.IterateDownInclusive );
            if (!worldRectangle.HasValue) { return; }

            float scaleForWidth = m_widthPixels / worldRectangle.Value.Width;
            float scaleForHeight = m_maxHeight / worldRectangle.Value.Height;

            // Uses the smallest of the width fit, the height fit and maxScale. For example, width
            // 100, maxHeight 40, maxScale 3 and a 20 × 10 world box give fits 5 and 4, so the
            // scale is 3 and the height is max(30, minHeight).
            m_scale = float.MaxValue;
            m_scale = System.Math.Min( m_scale, scaleForWidth );
            m_scale = System.Math.Min( m_scale, scaleForHeight );
            m_scale = System.Math.Min( m_scale, m_maxScale );

            m_heightPixels = System.Math.Max( worldRectangle.Value.Height * m_scale, m_minHeight );

            // Moves the box's left and top to 0, then adds half the leftover space, measured in
            // world units. Continuing the example with left 10: dx = -10 + (100/3 - 20)/2 ≈ -3.33.
            m_dxWorld = -worldRectangle.Value.Left + (m_widthPixels / m_scale - worldRectangle.Value.Width) / 2f;
            m_dyWorld = -worldRectangle.Value.Top + (m_heightPixels / m_scale - worldRectangle.Value.Height) / 2f;
        }

        public void Render( Graphics g, bool renderEmptyExpandAreas )
        {
            var renderer = new ConnectedNodeRenderer( new Collection<Node> { m_node }, onlyOuterWalls: false, showDecoration: true );
            // Saving the state keeps the item's translations from reaching the expand button
            // drawing or the caller's later drawing.
            GraphicsState state0 = g.Save();
            g.TranslateTransform( m_xPixels, m_yPixels );

            if (m_isSelected) {
                g.FillRectangle( DrawingObjects.BrushSelectionBackground, 0, 0, m_widthPixels, m_heightPixels );
                g.DrawRectangle( DrawingObjects.PenSelectionBorder, 0, 0, m_widthPixels, m_heightPixels );
            }

            g.TranslateTransform( m_dxWorld * m_scale, m_dyWorld * m_scale );
            renderer.Render( g, m_scale, showSatellites: false );
            g.Restore( state0 );

            // Drawn after Restore because the hotspot is stored in absolute pixels, not relative
            // to the item.
            if (m_expandHotspotAreaPixels.HasValue) {
                var path = new GraphicsPath();
                float middleY = (m_expandHotspotAreaPixels.Value.Top + m_expandHotspotAreaPixels.Value.Bottom) / 2;
                float left = m_expandHotspotAreaPixels.Value.Left + 6f;
                float right = left + Definitions.ExpandHotspotButtonSize;
                float topY = middleY - Definitions.ExpandHotspotButtonSize / 2;
                float bottomY = topY + Definitions.ExpandHotspotButtonSize;
                // A right-pointing triangle 8 px high and wide, set 6 px in from the hotspot's
                // left and centered vertically. The last point closes the outline.
                path.AddLines( new PointF[] {
                    new PointF( left, topY ),
                    new PointF( right, middleY ),
                    new PointF( left, bottomY ),
                    new PointF( left, topY )
                } );

                // An empty area gets only a gray outline, and only when renderEmptyExpandAreas is
                // true. A non-empty area always gets a filled triangle with a black border.
                if (m_expandAreaIsEmpty && renderEmptyExpandAreas) {
                    g.DrawPath( DrawingObjects.PenExpandButtonBorderEmpty, path );
                } else if (!m_expandAreaIsEmpty) {
                    g.FillPath( DrawingObjects.BrushExpandButtonBackground, path );
                    g.DrawPath( DrawingObjects.PenExpandButtonBorder, path );
                }
            }
        }

        /// <summary>
        /// Draws the node alone on a transparent bitmap, without the selection box or expand
        /// button. The +1 keeps the partial pixel lost when the float size is truncated to int.
        /// </summary>
        public Bitmap CreateDragBitmap()
        {
            var renderer = new ConnectedNodeRenderer( new Collection<Node> { m_node }, onlyOuterWalls: false, showDecoration: true );
            var bitmap = new Bitmap( (int)(m_widthPixels + 1), (int)(m_heightPixels + 1) );
            Graphics g = Graphics.FromImage( bitmap );
            g.Clear( Color.Transparent );
            g.TranslateTransform( m_dxWorld * m_scale, m_dyWorld * m_scale );
            renderer.Render( g, m_scale, showSatellites: false );
            return bitmap;
        }

        /// <summary>
        /// Static members, so one set of pens and brushes is shared by every item.
        /// </summary>
        private class DrawingObjects
        {
            public static readonly Brush BrushSelectionBackground = new SolidBrush( DrawingResources.ColorToolboxSelectionFill );
            public static readonly Pen PenSelectionBorder = new Pen( DrawingResources.ColorToolboxSelectionBorder, 0.35f );
            public static readonly Pen PenExpandButtonBorder = new Pen( Color.Black, 0.35f );
            public static readonly Brush BrushExpandButtonBackground = new SolidBrush( Color.DarkGray );
            public static readonly Pen PenExpandButtonBorderEmpty = new Pen( Color.DarkGray, 0.35f );
        }

        private class Definitions
        {
            public const float ExpandHotspotButtonSize = 8f;
        }
    }
}
