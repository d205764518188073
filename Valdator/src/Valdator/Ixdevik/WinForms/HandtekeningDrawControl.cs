/*
 * Captures a freehand drawing made with the left mouse button as a list of strokes, each a list of
 * points. A press starts a stroke, moves extend it, and a release ends it. A move either adds a
 * point or replaces the last point when the last two lie close together. Painting fills the
 * background, draws a dot grid, then draws the strokes. CreateHandtekeningBitmap draws only the
 * strokes onto a bitmap the size of the control, so background and grid are left out.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Valdator.Ixdevik.Model;
using Valdator.Math;

namespace Valdator.Ixdevik.WinForms
{
    public class HandtekeningDrawControl : Control
    {
        /// <summary>
        /// Strokes accumulate for the life of the control; nothing in this class removes them.
        /// </summary>
        List<List<Vector2D>> m_strokes = new List<List<Vector2D>>();

        public HandtekeningDrawControl()
        {
            // Double-buffered user painting avoids flicker on the frequent Refresh calls during
            // drawing. ResizeRedraw repaints the whole grid after a resize.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            this.ResizeRedraw = true;
        }

        public Bitmap CreateHandtekeningBitmap()
        {
            // A new Bitmap starts fully transparent, so only the stroke pixels are opaque.
            Bitmap bmp = new Bitmap(Width, Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                DrawStrokes(g);
            }
            return bmp;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Utilities.SetGraphicsRenderingModeHighQuality(g);

            g.FillRectangle(Brushes.GhostWhite, this.ClientRectangle);

            {
                // The variable named row steps along x and col steps along y, placing a 2-pixel
                // dot every 20 pixels.
                for (int row = 0; row < ClientRectangle.Width; row += 20)
                {
                    for (int col = 0; col < ClientRectangle.Height; col += 20)
                    {
                        g.FillEllipse(Brushes.LightBlue, row - 1, col - 1, 2, 2);
                    }
                }
            }
            DrawStrokes(g);
        }

        private void DrawStrokes(Graphics g)
        {
            // Two passes over all strokes: first a 4-pixel pen at alpha 200, then a 2-pixel solid
            // pen, so each line is drawn over a soft edge.
            foreach (var p in new[]
            {
                DrawingResources.GetPen(Color.FromArgb(200, Handtekening.DefaultColor), 4.0f),
                DrawingResources.GetPen(Handtekening.DefaultColor, 2.0f),
            })
            {
                foreach (var s in m_strokes)
                {
                    switch (s.Count)
                    {
                        // A single-point stroke from a click without movement is drawn as a
                        // 1-pixel horizontal segment so it leaves a visible dot; the curve call
                        // below needs at least two points.
                        case 1:
                            g.DrawLine(p, s.First().ToPointF().X - 0.5f, s.First().ToPointF().Y, s.First().ToPointF().X + 0.5f, s.First().ToPointF().Y);
                            break;
                        // continue here skips to the next stroke of the foreach, not the next
                        // switch case.
                        case 0:
                            continue;
                        default:
                            g.DrawCurve(p, (from ss in s select ss.ToPointF()).ToArray(), 0.8f);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Non-null only between a left press and its release; mouse moves are ignored while it is
        /// null.
        /// </summary>
        List<Vector2D> m_currentStroke;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // The stroke is added to the list at once so it paints while it is still being drawn.
            m_currentStroke = new List<Vector2D>();
            m_strokes.Add(m_currentStroke);
            m_currentStroke.Add(new Vector2D(e.X, e.Y));
            this.Refresh();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            m_currentStroke = null;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (m_currentStroke == null)
            {
                return;
            }

            Vector2D v = new Vector2D(e.X, e.Y);
            // The first two points are always kept, so the distance check always has two points to
            // compare.
            if (m_currentStroke.Count < 2)
            {
                m_currentStroke.Add(v);
            }
            else
            {
                // Squared distance is compared, so 40 means about 6.3 pixels. For example, with
                // last points (10,10) and (13,14), 9 + 16 = 25 < 40, so the tail point moves to
                // the cursor instead of a new point being added.
                float threshold = 40;
                int length = m_currentStroke.Count;
                int lastIndex = length - 1;
                int currentIndex = lastIndex - 1;
                float sqrMag = (m_currentStroke[currentIndex] - m_currentStroke[lastIndex]).MagnitudeSquared;
                if (sqrMag < threshold)
                {
                    m_currentStroke[lastIndex] = v;
                }
                else
                {
                    m_currentStroke.Add(v);
                }
            }
            // Refresh repaints synchronously, so the stroke follows the cursor on every move.
            this.Refresh();
        }
    }
}
