/*
 * Draws a tab control whose tabs sit in a fixed-size strip on the left, with rounded outlines
 * painted in place of the standard look. OnPaint clears the strip and a thin right edge with the
 * parent's background, lets the base class paint, then calls DrawTabs. DrawTabs asks the area
 * helpers for each tab's bounds, builds an outline from them and fills and frames it. The selected
 * tab also gets the outline of the page area to its right, so the two read as one joined shape.
 * Pens and brushes for the frames are shared by every instance through static fields.
 */
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Valdator.Ixdevik.WinForms
{
    public class TabControlEx : TabControl
    {
        #region class constants
        /// <summary>
        /// Sizes in pixels for one tab header; ITEM_WIDTH is also used as the left edge of the page
        /// area.
        /// </summary>
        private static class Constants
        {
            // tab header height
            public const int ITEM_HEIGHT = 32;
            // tab header width
            public const int ITEM_WIDTH = 150;
        }
        #endregion class constants

        #region class drawing objects
        // drawing objects to use with graphics - static means only one allocation of memory for the classwide objects
        private static class DrawingObjects
        {
            public static readonly Brush BrushFrameActive;
            public static readonly Brush BrushFrameInactive;
            public static readonly Pen PenFrameActive;
            public static readonly Pen PenFrameInactive;

            /// <summary>
            /// Runs once, on first use of DrawingObjects, so all controls share the same four
            /// objects.
            /// </summary>
            static DrawingObjects()
            {
                BrushFrameActive = new SolidBrush(Color.WhiteSmoke);
                BrushFrameInactive = new SolidBrush(Color.Gainsboro);
                PenFrameActive = new Pen(Color.Black, 1);
                PenFrameInactive = new Pen(Color.DarkGray, 1);
                PenFrameActive.Alignment = PenAlignment.Inset;
                PenFrameInactive.Alignment = PenAlignment.Inset;
            }
        }
        #endregion class drawing objects

        #region construction
        // default constructor
        public TabControlEx()
        {
            // set control style
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.UserPaint, true);
            // set base class properties
            SizeMode = TabSizeMode.Fixed;
            // The values go in as (32, 150): with left-aligned tabs the 150 becomes the
            // across-strip extent that OnPaint and GetMainArea assume.
            ItemSize = new Size(Constants.ITEM_HEIGHT, Constants.ITEM_WIDTH);
            Alignment = TabAlignment.Left;
            // GetMainShape reads SelectedIndex, but with no tab pages the loop in DrawTabs never
            // runs, so it is never asked for the bounds of a missing tab.
            SelectedIndex = 0;
        }
        #endregion construction

        #region override members
        // OnPaint
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Utilities.SetGraphicsRenderingModeHighQuality(g);
            // fill background of tab strip and right border
            using (Brush bkGroundBrush = new SolidBrush(Parent?.BackColor ?? SystemColors.Control))
            {
                // Covers ITEM_WIDTH plus 4 pixels on the left (154 in all) and the last 4 pixels
                // on the right, so the areas outside the drawn outlines show the parent's color,
                // or SystemColors.Control when there is no parent.
                int border = 4;
                g.FillRectangle(bkGroundBrush, 0, 0, Constants.ITEM_WIDTH + border, Height);
                g.FillRectangle(bkGroundBrush, Width - border, 0, border, Height);
            }
            // draw base class
            base.OnPaint(e);
            // draw tab frames
            DrawTabs(g);
        }
        #endregion override members

        #region drawing helpers
        // draw tabs
        private void DrawTabs(Graphics g)
        {
            // draw tabs in order
            for (int i = 0; i < TabCount; i++)
            {
                // get tab area
                RectangleF tabArea = GetTabArea(i);
                // An open outline with no right side, so the tab can run into the page area.
                GraphicsPath shape = GetTabShape(tabArea);
                Pen penFrame;
                Brush brush;
                Font font;
                Brush fontBrush;
                // set active or inactive appearance
                if (i == SelectedIndex)
                {
                    // Appended without joining (false), so the tab and page outlines stay separate
                    // figures, filled and framed in one call each.
                    shape.AddPath(GetMainShape(GetMainArea()), false);
                    penFrame = DrawingObjects.PenFrameActive;
                    brush = DrawingObjects.BrushFrameActive;
                    font = DrawingResources.GetTabControlExFontActive(g);
                    fontBrush = DrawingResources.GetSolidBrush(Color.FromArgb(000, 001, 067));
                }
                else
                {
                    penFrame = DrawingObjects.PenFrameInactive;
                    brush = DrawingObjects.BrushFrameInactive;
                    font = DrawingResources.GetTabControlExFontInactive(g);
                    fontBrush = DrawingResources.GetSolidBrush(Color.Black);
                }
                // draw tab
                g.FillPath(brush, shape);
                // FillPath closes each open figure for filling, while DrawPath leaves it open, so
                // no frame line is drawn across the gaps where tab and page meet.
                g.DrawPath(penFrame, shape);
                // draw text
                StringFormat stringFormat = new StringFormat();
                // Centers the caption both ways in the shrunken tab area.
                stringFormat.Alignment = StringAlignment.Center;
                stringFormat.LineAlignment = StringAlignment.Center;
                g.DrawString(TabPages[i].Text, font, fontBrush, tabArea, stringFormat);
                stringFormat.Dispose();
            }
        }
        // helper to calculate tab area from index
        private RectangleF GetTabArea(int index)
        {
            Rectangle tabRectangle = GetTabRect(index);
            // Trims 2 pixels from the top, 2 from the bottom and 2 from the right; a tab at Top
            // 10, Width 150, Height 32 becomes Top 12, Width 148, Height 28.
            return new RectangleF(tabRectangle.Left, tabRectangle.Top + 2, tabRectangle.Width - 2, tabRectangle.Height - 4);
        }
        // helper to calculate main area
        private RectangleF GetMainArea()
        {
            // Spans everything right of the tab strip at full control height.
            return new RectangleF(Constants.ITEM_WIDTH, 0, Width - Constants.ITEM_WIDTH, Height);
        }
        // get tab shape for given tab area
        private GraphicsPath GetTabShape(RectangleF area)
        {
            // the shape is a sequence of arcs and lines
            float arc = 4;
            GraphicsPath shape = new GraphicsPath();
            // Traced from bottom-right, leftward, around the lower-left and upper-left corners
            // with radius 4 (arc box 8 by 8), and back to top-right.
            shape.AddLine(area.Right, area.Bottom, area.Left + arc, area.Bottom);
            shape.AddArc(area.Left, area.Bottom - 2 * arc, arc * 2, arc * 2, 90, 90);
            shape.AddLine(area.Left, area.Bottom - arc, area.Left, area.Top + arc);
            shape.AddArc(area.Left, area.Top, arc * 2, arc * 2, 180, 90);
            shape.AddLine(area.Left + arc, area.Top, area.Right, area.Top);
            return shape;
        }
        // get shape of main area
        private GraphicsPath GetMainShape(RectangleF area)
        {
            // use selected tab as bottom reference
            RectangleF activeTabArea = GetTabArea(SelectedIndex);
            // the shape is a sequence of arcs and lines
            float arc = 4;
            GraphicsPath shape = new GraphicsPath();
            // Starts on the left edge at the selected tab's top and runs clockwise around all four
            // rounded corners.
            shape.AddLine(area.Left, activeTabArea.Top, area.Left, area.Top + arc);
            shape.AddArc(area.Left, area.Top, arc * 2, arc * 2, 180, 90);
            shape.AddLine(area.Left + arc, area.Top, area.Right - arc, area.Top);
            shape.AddArc(area.Right - 2 * arc, area.Top, 2 * arc, 2 * arc, 270, 90);
            shape.AddLine(area.Right, area.Top + arc, area.Right, area.Bottom - arc);
            shape.AddArc(area.Right - 2 * arc, area.Bottom - 2 * arc, 2 * arc, 2 * arc, 0, 90);
            shape.AddLine(area.Right - arc, area.Bottom, area.Left + arc, area.Bottom);
            shape.AddArc(area.Left, area.Bottom - 2 * arc, arc * 2, arc * 2, 90, 90);
            // Stops at the selected tab's bottom, leaving the left edge open between its top and
            // bottom where the selected tab joins the page.
            shape.AddLine(area.Left, area.Bottom - arc, area.Left, activeTabArea.Bottom);
            return shape;
        }
        #endregion drawing helpers
    }
}
