/*
 * Applies edits to a set of selected floor-plan elements: colour, width, line thickness, rotation,
 * mirroring, locking, moving and proportional stretching. Most operations copy the input into a
 * list and return on null or empty input. They then wrap the changes in an undo group that is
 * committed only after every item is changed, so one undo reverts the whole batch. Rotate and the
 * mirror methods first merge all world bounding boxes into one rectangle and transform each item
 * against it, so the selection behaves as one shape. Stretch shifts each point by a share of the
 * drag offset that RelativeOffset derives from where the point lies in the selection rectangle.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.UndoRedo;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Valdator.Ixdevik.Model.Actions
{
    public class GrondplanActions : IGrondplanActions
    {
        /// <summary>
        /// Undo engine supplied by the caller; every grouped operation here except
        /// ApplyLineThickness opens its group on it.
        /// </summary>
        private IUndoEngine2 m_undoEngine;
        public GrondplanActions(IUndoEngine2 undoEngine)
        {
            m_undoEngine = undoEngine;
        }

        public void ApplyColor(System.Collections.Generic.IEnumerable<Designable> designables, Color color)
        {
            using (var tx = m_undoEngine.BeginGroup())
            {
                // Materialising to a list allows an empty check and a single enumeration; on empty
                // input the method returns before Commit, so the group is disposed uncommitted.
                var items = designables?.ToList();

                if (items == null || items.Count == 0)
                {
                    return;
                }

                // Only items implementing IKleur are recoloured; other designables in the
                // selection are skipped.
                foreach (var designable in items.OfType<IKleur>())
                {
                    designable.Kleur = color;
                }

                tx.Commit();
            }
        }

        public void ApplyWidth(System.Collections.Generic.IEnumerable<Designable> designables, float breedte)
        {
            using (var tx = m_undoEngine.BeginGroup())
            {
                var items = designables?.ToList();

                if (items == null || items.Count == 0)
                {
                    return;
                }

                // Width is set only on Muur, Deur, Raam and Garagepoort items; every other type
                // keeps its width.
                foreach (var designable in items.Where(d => d is Muur || d is Deur || d is Raam || d is Garagepoort))
                {
                    var grondplanElement = designable as TwoPointGrondplanElement;
                    if (grondplanElement == null)
                    {
                        return;
                    }
                    grondplanElement.Breedte = breedte;
                }

                tx.Commit();
            }
        }

        public void ApplyLineThickness(IEnumerable<Designable> designables, float thickness)
        {
            // The undo group here comes from UndoEngineProvider.GetUndoEngine(), not from the
            // injected engine.
            using (var tx = UndoEngineProvider.GetUndoEngine().BeginGroup())
            {
                var items = designables?.ToList();

                if (items == null || items.Count == 0)
                {
                    return;
                }

                // Only Lijn items get a line thickness; other types in the selection are left
                // unchanged.
                foreach (var lijn in items.OfType<Lijn>().ToList())
                {
                    lijn.Lijndikte = thickness;
                }

                tx.Commit();
            }
        }

        public void Rotate(IEnumerable<Designable> designables, float angleInRadians)
        {
            // A fresh GUID names the undo group, so each rotation gets a distinct group name.
            string name = Guid.NewGuid().ToString();

            var items = designables?.ToList();

            if (items == null || items.Count == 0)
            {
                return;
            }

            // The combined box is computed before any item rotates, so every item turns about the
            // same centre instead of a centre that shifts as items move.
            var boundingBox = GetTotalBoundingBox(items);
            if (boundingBox == null)
            {
                return;
            }

            using (var tx = m_undoEngine.BeginGroup(name))
            {
                foreach (var designable in items)
                {
                    designable.Rotate(angleInRadians, boundingBox.Center);
                }
                tx.Commit();
            }
        }

        public void MirrorHorizontally(IEnumerable<Designable> designables)
        {
            // The lambda picks the mirror axis; Mirror supplies the shared bounding box and the
            // undo group.
            Mirror(designables, (boundingBox, d) => d.MirrorH(boundingBox));
        }

        public void MirrorVertically(IEnumerable<Designable> designables)
        {
            Mirror(designables, (boundingBox, d) => d.MirrorV(boundingBox));
        }

        public void SetLocked(IEnumerable<Designable> designables, bool locked)
        {
            var items = designables?.ToList();

            if (items == null || items.Count == 0)
            {
                return;
            }

            JaNee value = locked ? JaNee.Ja : JaNee.Nee;

            using (var tx = m_undoEngine.BeginGroup())
            {
                // Only items whose Vergrendelbaar is Ja can be locked or unlocked; the others keep
                // their Vergrendeld value.
                foreach (var designable in items.Where(d => d.Vergrendelbaar == JaNee.Ja))
                {
                    designable.Vergrendeld = value;
                }
                tx.Commit();
            }
        }

        public void Move(IEnumerable<Designable> designables, Vector2D offset)
        {
            var items = designables?.ToList();

            if (items == null || items.Count == 0)
            {
                return;
            }

            // Each item moves by the same offset; no undo group is opened here.
            foreach (var designable in designables)
            {
                designable.Move(offset);
            }
        }

        /// <summary>
        /// The two corner arguments span the selection rectangle and offset is the movement of its
        /// second corner, so a point at the first corner stays put and a point at the second corner
        /// moves by the full offset.
        /// </summary>
        public void Stretch(IEnumerable<Designable> designables, Vector2D m_multiSelectP1, Vector2D m_multiSelectP2, Vector2D offset)
        {
            foreach (Designable designable in designables)
            {
                if (designable is TwoPointGrondplanElement twoPoint)
                {
                    // For these two-point types both end points are shifted in proportion to their
                    // place in the rectangle, so the element stretches along with it.
                    if (twoPoint is Muur || twoPoint is Deur || twoPoint is Raam || twoPoint is Garagepoort || twoPoint is Trap || twoPoint is Boog || twoPoint is Maat || twoPoint is Lijn)
                    {
                        Vector2D multiSelectOffsetP1 = RelativeOffset(twoPoint.P1, m_multiSelectP1, m_multiSelectP2, offset);
                        Vector2D multiSelectOffsetP2 = RelativeOffset(twoPoint.P2, m_multiSelectP1, m_multiSelectP2, offset);
                        twoPoint.P1 += multiSelectOffsetP1;
                        twoPoint.P2 += multiSelectOffsetP2;
                        if (twoPoint is Boog boog)
                        {
                            // The Boog radius scales with the rectangle diagonal: corners (0,0)
                            // and (3,4) give length 5, offset (3,4) gives length 10, so Straal
                            // doubles; a zero-length diagonal leaves the radius unchanged and
                            // avoids dividing by zero.
                            var oldLength = (m_multiSelectP2 - m_multiSelectP1).Magnitude;
                            var newLength = (m_multiSelectP2 + offset - m_multiSelectP1).Magnitude;
                            if (oldLength != 0)
                            {
                                boog.Straal *= newLength / oldLength;
                            }
                        }
                    }
                    else if (twoPoint is Draaitrap)
                    {
                        // A Draaitrap only has P1 shifted; its P2 is left as is.
                        Vector2D multiSelectOffsetP1 = RelativeOffset(twoPoint.P1, m_multiSelectP1, m_multiSelectP2, offset);
                        twoPoint.P1 += multiSelectOffsetP1;
                    }
                    // This check is independent of the branches above, so any RechthoekBase is
                    // stretched again through its centre and P2 via r.Stretch.
                    if (twoPoint is RechthoekBase r)
                    {
                        Vector2D multiSelectOffsetCenter = RelativeOffset(r.Center, m_multiSelectP1, m_multiSelectP2, offset);
                        Vector2D multiSelectOffsetP2 = RelativeOffset(r.P2, m_multiSelectP1, m_multiSelectP2, offset);
                        r.Stretch(r.Center + multiSelectOffsetCenter, r.P2 + multiSelectOffsetP2);
                    }
                }
                else if (designable is GrondplanNode grondplanNode)
                {
                    // The node's in-point is placed in world space by rotating InPointOffset by
                    // the node's rotation and adding Position; the whole node then moves by the
                    // offset computed for that one point.
                    Vector2D inPointWorld = grondplanNode.Position + Vector2D.FromMagnitudeAndRotation(grondplanNode.InPointOffset.Magnitude, grondplanNode.InPointOffset.Rotation + grondplanNode.Rotation);
                    Vector2D multiSelectOffset = RelativeOffset(inPointWorld, m_multiSelectP1, m_multiSelectP2, offset);
                    grondplanNode.Move(multiSelectOffset);
                }
            }
        }

        private void Mirror(IEnumerable<Designable> designables, Action<Rectangle2D, Designable> mirror)
        {
            if (mirror == null) return;

            var items = designables?.ToList();

            if (items == null || items.Count == 0)
            {
                return;
            }

            // The box is taken before mirroring so that all items flip across the same rectangle.
            var boundingBox = GetTotalBoundingBox(items);
            if (boundingBox == null)
            {
                return;
            }

            using (var tx = m_undoEngine.BeginGroup(Guid.NewGuid().ToString()))
            {
                foreach (var designable in items)
                {
                    mirror(boundingBox, designable);
                }
                tx.Commit();
            }
        }

        /// <summary>
        /// Merges the world bounding boxes of all items with AppUtilities.Union; it returns null
        /// for null or empty input, which callers treat as nothing to do.
        /// </summary>
        private Rectangle2D GetTotalBoundingBox(IEnumerable<Designable> designables)
        {
            if (designables == null)
            {
                return null;
            }

            Rectangle2D r = null;
            foreach (var designable in designables)
            {
                if (r == null)
                {
                    r = designable.BoundingBoxWorld;
                }
                else
                {
                    r = AppUtilities.Union(designable.BoundingBoxWorld, r);
                }
            }

            return r;
        }

        /// <summary>
        /// Scales offset per axis by where p sits between p1 and p2. For example, p1=(0,0),
        /// p2=(10,0), p=(5,0) and offset=(4,2) give an X factor of 0.5 and, because the Y span is
        /// zero, a Y factor of 1, so the result is (2,2).
        /// </summary>
        private Vector2D RelativeOffset(Vector2D p, Vector2D p1, Vector2D p2, Vector2D offset)
        {
            float relativeOffsetX = 1;
            if (p2.X != p1.X)
            {
                relativeOffsetX = (p.X - p1.X) / (p2.X - p1.X);
            }
            float relativeOffsetY = 1;
            if (p2.Y != p1.Y)
            {
                relativeOffsetY = (p.Y - p1.Y) / (p2.Y - p1.Y);
            }
            return new Vector2D(relativeOffsetX * offset.X, relativeOffsetY * offset.Y);
        }
    }
}
