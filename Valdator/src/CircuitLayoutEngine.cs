/*
 * Arranges a tree of schematic nodes: each child gets a rotation by rule, is placed so its
 * in-point sits at a position derived from its parent's first out-point, is laid out recursively,
 * and is pushed clear of siblings already placed. LayoutNodes runs this for each root and then
 * moves the whole subtree so its bounds start at the origin. CombiNode parents take a separate
 * path that lays out children first and then attaches them to per-row out-points. Verdeelbord
 * parents get extra steps that move earthing children to the left and align the remaining
 * circuits. Two further methods scan the laid-out drawing for horizontal page-break positions and
 * for nodes flagged to start a new page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;

/// <summary>
/// Schikt de nodes van een schema rond hun aansluitpunten.
/// </summary>
public sealed partial class CircuitLayoutEngine : INodeIterator, INodeLayouter
{
    /// <summary>
    /// Right-angle steps in radians, matched against the normalised push direction in the overlap
    /// handling of LayoutNode.
    /// </summary>
    private const float HalfPi = 1.5707964f;
    private const float Pi = 3.1415927f;
    private const float ThreeHalfPi = 4.712389f;

    public CircuitLayoutEngine()
    {
    }

    public void LayoutNodes(IEnumerable<Node> nodes, float spacing, LayoutMode mode)
    {
        foreach (Node node in nodes)
        {
            if (node == null)
            {
                continue;
            }

            // DetermineRotation only sets child rotations, so in Paged mode a board root gets its
            // -HalfPi rotation here, before its children are placed.
            if (mode == LayoutMode.Paged && node is Verdeelbord)
            {
                node.Rotation = -HalfPi;
            }

            LayoutNode(node, mode);
            // Shifts the subtree so the top-left corner of its padded bounds (GetSubtreeBounds
            // with spacing) lands on the origin; e.g. bounds starting at (-12, 4) give an offset
            // of (12, -4).
            Rectangle2D bounds = AppUtilities.GetSubtreeBounds(node, spacing);
            Vector2D offset = -new Vector2D(bounds.Left, bounds.Top);
            node.Move(offset, true);
        }
    }

    /// <summary>
    /// Geeft de x-posities terug waar de tekening gesplitst kan worden zonder een node te doorsnijden.
    /// </summary>
    public IEnumerable<float> GetPossiblePageBreaks(Node node, IDrawingContext context, bool printer)
    {
        // Results are produced lazily while the caller enumerates; with no bounds including
        // satellites nothing is yielded, not even a final break.
        Rectangle2D bounds = NodeLayout.GetBoundsWithSatellites(node.IterateDownInclusive);
        if (bounds == null)
        {
            yield break;
        }

        // Candidates are tested every 2 units starting 2 past the left edge; the increment comes
        // before the test, so e.g. Left 0 and Right 5 test 2, 4 and 6.
        float position = bounds.Left;
        while (position < bounds.Right)
        {
            position += 2f;
            bool blocked = false;
            foreach (Node current in node.IterateDownInclusive)
            {
                // DomoticaModule nodes are ignored entirely, both their satellites and their own
                // area, so a break may fall inside one.
                if (current is DomoticaModule)
                {
                    continue;
                }

                foreach (Node satellite in current.Satellites)
                {
                    Rectangle2D satelliteArea = satellite.WorldArea;
                    if (satelliteArea.Left < position && satelliteArea.Right > position)
                    {
                        blocked = true;
                        break;
                    }
                }

                if (blocked)
                {
                    break;
                }

                // A position is blocked when it lies strictly inside a satellite's world area, or
                // within 2 units of a node's rendered area on either side.
                Rectangle2D area = GetRenderedArea(current, context, printer);
                if (area.Left - 2f < position && area.Right + 2f > position)
                {
                    blocked = true;
                    break;
                }
            }

            if (!blocked)
            {
                yield return position;
            }
        }

        // The right edge is always yielded last, so a drawing with bounds ends with a break even
        // when no inner position was free.
        yield return bounds.Right;
    }

    /// <summary>
    /// Geeft een pagina-indeling terug voor elke node die op een nieuwe pagina begint.
    /// </summary>
    public IEnumerable<LayoutEntry> GetManualPageBreakSections(Node node, IDrawingContext context, bool printer)
    {
        if (node == null)
        {
            yield break;
        }

        foreach (Node current in node.IterateDownInclusive)
        {
            // Only nodes whose StartNieuwePagina differs from its default open a section, which
            // starts 2 units left of the node's rendered area.
            if (current.StartNieuwePagina == default)
            {
                continue;
            }

            Rectangle2D area = GetRenderedArea(current, context, printer);
            LayoutEntry entry = new LayoutEntry();
            entry.SetSpacing(area.Left - 2f);
            entry.SetAnchorNode(current);
            entry.SetIsHighlighted(true);
            yield return entry;
        }
    }

    private void LayoutNode(Node node, LayoutMode mode)
    {
        // Starts at depth 0; depth only counts restarts of the same parent after a DomoticaModule
        // height change, and each child's own recursion begins again at 0.
        LayoutNode(node, 0, mode);
    }

    private void LayoutNode(Node node, int depth, LayoutMode mode)
    {
        // CombiNode parents skip the placement and overlap handling below entirely.
        if (node is CombiNode combiNode)
        {
            LayoutCombiNode(combiNode, mode);
            return;
        }

        // Every child is attached at the parent's first out-point, so the parent must have at
        // least one.
        ConnectionPoint outPoint = node.OutPoints[0];
        Rectangle2D occupied = null;

        foreach (Node child in node.Children)
        {
            child.Rotation = DetermineRotation(child, mode);
            ConnectionPoint inPoint = child.InPoint;
            Vector2D target;
            // direction is the way the child is pushed if it overlaps siblings placed earlier.
            float direction;

            if (node is StartNode)
            {
                // Children of a StartNode sit with their in-point exactly on the out-point.
                target = outPoint.Position;
                direction = outPoint.Rotation;
            }
            else if (AppUtilities.AreApproximatelyEqual(inPoint.Rotation, outPoint.Rotation))
            {
                // Same orientation on both points: the child goes straight on, 2 units past the
                // out-point (7 when the parent is a DomoticaModule), and overlaps are pushed a
                // quarter turn sideways.
                float distance = 2f;
                if (node is DomoticaModule)
                {
                    distance = 7f;
                }

                target = outPoint.Position + Vector2D.FromMagnitudeAndRotation(distance, outPoint.Rotation);
                direction = outPoint.Rotation + HalfPi;
            }
            else if (AppUtilities.AreApproximatelyEqual(inPoint.Rotation, -outPoint.Rotation))
            {
                // Opposite orientation: the child is placed 10 units to the side, a quarter turn
                // from the out-point's direction.
                target = outPoint.Position + Vector2D.FromMagnitudeAndRotation(10f, outPoint.Rotation + HalfPi);
                direction = outPoint.Rotation + HalfPi;
            }
            else
            {
                // Any other angle: the child is offset along the out-point by half its height
                // minus its local in-point Y, and 3.5 along its own in-point direction; Toestel
                // uses 6 and 6, Verdeelbord 7 across. E.g. height 8 and local Y 1 give 3 along.
                float along = child.Height / 2f - child.InPointLocalSpace.Position.Y;
                float across = 3.5f;
                if (child is Toestel)
                {
                    along = 6f;
                    across = 6f;
                }

                if (child is Verdeelbord)
                {
                    across = 7f;
                }

                target = outPoint.Position + Vector2D.FromMagnitudeAndRotation(along, outPoint.Rotation) + Vector2D.FromMagnitudeAndRotation(across, inPoint.Rotation);
                direction = outPoint.Rotation;
            }

            // Moving Position by target minus the current in-point brings the in-point onto
            // target; the child's subtree is then laid out from there.
            Vector2D offset = target - inPoint.Position;
            child.Position += offset;
            LayoutNode(child, mode);

            // CalculateHeight is evaluated before the depth test, so it runs on every
            // DomoticaModule child; a restart happens at most 16 times, after which the loop
            // simply goes on.
            if (child is DomoticaModule module && module.CalculateHeight() && depth < 16)
            {
                // De hoogte van de module is gewijzigd: alles opnieuw schikken.
                LayoutNode(node, depth + 1, mode);
                return;
            }

            // occupied collects the padded bounds of the siblings placed so far; the first child
            // is never moved here.
            Rectangle2D area = GetLayoutBounds(child);
            if (occupied is null)
            {
                occupied = area;
            }
            else if (occupied.IntersectsWith(area))
            {
                // For the four axis directions the child jumps in one move to 0.5 past the
                // matching edge of occupied; e.g. direction 0 with occupied.Right 20 and area.Left
                // 15 moves it 5.5 to the right.
                direction = (float)AppUtilities.NormalizeRadians(direction);
                if (AppUtilities.AreApproximatelyEqual(0f, direction))
                {
                    child.Move(new Vector2D(0.5f + occupied.Right - area.Left, 0f), true);
                    area = GetLayoutBounds(child);
                }
                else if (AppUtilities.AreApproximatelyEqual(HalfPi, direction))
                {
                    child.Move(new Vector2D(0f, 0.5f + occupied.Bottom - area.Top), true);
                    area = GetLayoutBounds(child);
                }
                else if (AppUtilities.AreApproximatelyEqual(Pi, direction))
                {
                    child.Move(new Vector2D(-0.5f + occupied.Left - area.Right, 0f), true);
                    area = GetLayoutBounds(child);
                }
                else if (AppUtilities.AreApproximatelyEqual(ThreeHalfPi, direction))
                {
                    child.Move(new Vector2D(0f, -0.5f + occupied.Top - area.Bottom), true);
                    area = GetLayoutBounds(child);
                }
                else
                {
                    bool moved = false;
                    // Other angles search instead: steps of 50 until clear, back in steps of 5
                    // until touching again, then forward in steps of 1 until clear, leaving the
                    // child within 1 unit of the occupied block.
                    Vector2D step = Vector2D.FromMagnitudeAndRotation(50f, direction);
                    while (area.IntersectsWith(occupied))
                    {
                        moved = true;
                        child.Move(step, true);
                        area = GetLayoutBounds(child);
                    }

                    if (moved)
                    {
                        step = Vector2D.FromMagnitudeAndRotation(5f, direction + Pi);
                        while (!area.IntersectsWith(occupied))
                        {
                            child.Move(step, true);
                            area = GetLayoutBounds(child);
                        }

                        step = Vector2D.FromMagnitudeAndRotation(1f, direction);
                        while (area.IntersectsWith(occupied))
                        {
                            child.Move(step, true);
                            area = GetLayoutBounds(child);
                        }
                    }
                }

                // The union is taken in both branches so later siblings avoid this child as well.
                occupied = AppUtilities.Union(occupied, area);
            }
            else
            {
                occupied = AppUtilities.Union(occupied, area);
            }

            if (node is Verdeelbord)
            {
                // Earthing children of a board are moved so their right edge sits 10 units left of
                // the bounds of node.IterateUpExclusive; when those bounds are null they stay
                // where placed.
                if (child is Aardingsstrip || child is Aarding)
                {
                    Rectangle2D boardBounds = NodeLayout.GetBounds(node.IterateUpExclusive);
                    if (boardBounds != null)
                    {
                        Rectangle2D childArea = child.WorldArea;
                        child.Move(new Vector2D(-10f + boardBounds.Left - childArea.Right, 0f), true);
                    }
                }
            }

            // A board turned differently from its parent is lifted 5 units once if an ancestor
            // taller than 10 appears before the nearest enclosing board.
            if (child is Verdeelbord && node.Rotation != child.Rotation)
            {
                foreach (Node ancestor in child.IterateUpExclusive)
                {
                    if (ancestor is Verdeelbord)
                    {
                        break;
                    }

                    if (ancestor.Height > 10f)
                    {
                        child.Move(new Vector2D(0f, -5f), true);
                        break;
                    }
                }
            }
        }

        // After all children are placed, earthing and circuit subtrees are measured separately;
        // children without bounds are skipped and not counted.
        if (node is Verdeelbord board && board.Children.Count > 0)
        {
            int circuitCount = 0;
            Rectangle2D circuitBounds = null;
            Rectangle2D earthingBounds = null;
            foreach (Node child in board.Children)
            {
                Rectangle2D bounds = NodeLayout.GetBounds(child.IterateDownInclusive);
                if (bounds == null)
                {
                    continue;
                }

                if (child is Aardingsstrip || child is Aarding)
                {
                    if (earthingBounds != null)
                    {
                        earthingBounds = AppUtilities.Union(bounds, earthingBounds);
                    }
                    else
                    {
                        earthingBounds = bounds;
                    }
                }
                else
                {
                    circuitCount++;
                    if (circuitBounds != null)
                    {
                        circuitBounds = AppUtilities.Union(bounds, circuitBounds);
                    }
                    else
                    {
                        circuitBounds = bounds;
                    }
                }
            }

            Rectangle2D reference = null;
            if (board.Parent != null)
            {
                reference = NodeLayout.GetBounds(board.Parent.IterateThis);
            }

            // The reference keeps the parent's bounds only when earthing bounds exist too;
            // otherwise it is the earthing bounds alone and may be null, which skips the shift.
            if (reference != null && earthingBounds != null)
            {
                reference = AppUtilities.Union(reference, earthingBounds);
            }
            else
            {
                reference = earthingBounds;
            }

            // With more than one circuit, all circuits move horizontally together so their left
            // edge meets the reference; e.g. reference.Left -30 and circuit left -12 give a shift
            // of -18.
            if (circuitBounds != null && reference != null && circuitCount > 1)
            {
                Vector2D shift = new Vector2D(reference.Left - circuitBounds.Left, 0f);
                foreach (Node child in node.Children)
                {
                    if (!(child is Aardingsstrip) && !(child is Aarding))
                    {
                        child.Move(shift, true);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Padding depends on the parent: with Verdeelbord the box grows 10 right and down; with
    /// StartNode left and top move out by 10 while width and height grow by the same 10, so right
    /// and bottom stay put; DomoticaModule and Leiding widen it by 5 and 4; otherwise 1 is added.
    /// </summary>
    private Rectangle2D GetLayoutBounds(Node node)
    {
        float extraWidth = 1f;
        float extraHeight = 1f;
        float marginLeft = 0f;
        float marginTop = 0f;
        if (node.Parent is Verdeelbord)
        {
            extraWidth = 10f;
            extraHeight = 10f;
        }
        else if (node.Parent is DomoticaModule)
        {
            extraWidth = 5f;
        }
        else if (node.Parent is Leiding)
        {
            extraWidth = 4f;
        }
        else if (node.Parent is StartNode)
        {
            extraWidth = 10f;
            extraHeight = 10f;
            marginLeft = 10f;
            marginTop = 10f;
        }

        Rectangle2D bounds = NodeLayout.GetBounds(node.IterateDownInclusive);
        return new Rectangle2D(bounds.Left - marginLeft, bounds.Top - marginTop, bounds.Width + extraWidth, bounds.Height + extraHeight);
    }

    /// <summary>
    /// Rules are tried in order and the first match wins: boards with children, or any board in
    /// Standard mode, face -HalfPi; a root keeps its rotation; StartNode children face 0 when their
    /// subtree holds a board, else -HalfPi; later siblings copy the first child unless they are
    /// earthing or under a board.
    /// </summary>
    private float DetermineRotation(Node node, LayoutMode mode)
    {
        if (node is Verdeelbord)
        {
            if (mode == LayoutMode.Standard || node.Children.Count > 0)
            {
                return -HalfPi;
            }
        }

        Node parent = node.Parent;
        if (parent == null)
        {
            return node.Rotation;
        }

        if (parent is StartNode)
        {
            if (node.IterateDownInclusive.Any(n => n is Verdeelbord))
            {
                return 0f;
            }

            return -HalfPi;
        }

        if (!ReferenceEquals(node, parent.Children[0]) && !(node is Aardingsstrip) && !(node is Aarding) && !(parent is Verdeelbord))
        {
            return parent.Children[0].Rotation;
        }

        if (parent is Verdeelbord)
        {
            if (node is Aardingsstrip)
            {
                // Under a board, earthing nodes also store the rotation on the node itself,
                // besides returning it.
                return node.Rotation = HalfPi;
            }

            if (node is Aarding)
            {
                return node.Rotation = 0f;
            }

            return parent.Rotation;
        }

        if (parent is Aardingsstrip && node is Aarding)
        {
            return parent.Rotation - HalfPi;
        }

        if (node is Toestel && parent is Contactdoos && parent.Rotation == 0f)
        {
            return -HalfPi;
        }

        if (parent is Leiding)
        {
            // PlaatsingOpLeiding picks perpendicular or parallel; Automatisch keeps nested Leiding
            // nodes parallel and turns others a quarter only when the Leiding has more than one
            // child. Values outside the switch fall through to the parent's rotation.
            switch (node.PlaatsingOpLeiding)
            {
                case PlaatsingOpLeiding.Haaks:
                    return parent.Rotation + HalfPi;
                case PlaatsingOpLeiding.Evenwijdig:
                    return parent.Rotation;
                case PlaatsingOpLeiding.Automatisch:
                    if (node is Leiding)
                    {
                        return parent.Rotation;
                    }

                    if (parent.Children.Count > 1)
                    {
                        return parent.Rotation + HalfPi;
                    }

                    return parent.Rotation;
            }
        }

        return parent.Rotation;
    }

    private void LayoutCombiNode(CombiNode combiNode, LayoutMode mode)
    {
        // Children are laid out before the rows are rebuilt and before their in-points are used
        // for the row offsets.
        foreach (Node child in combiNode.Children)
        {
            child.Rotation = DetermineRotation(child, mode);
            LayoutNode(child, mode);
        }

        combiNode.InvalidateRowsAndColumns();
        foreach (CombiNodeRow row in combiNode.Rows)
        {
            // Processing stops at the first row whose index has no matching child; the remaining
            // rows are left as they are.
            if (row.Index >= combiNode.Children.Count)
            {
                return;
            }

            Node child = combiNode.Children[row.Index];
            if (child != null)
            {
                // A child counts as vertical when |sin(rotation)| exceeds 0.2, e.g. -HalfPi gives
                // 1; vertical children end 2 units above the row's out-point, others 2 units to
                // its right.
                bool vertical = (float)Math.Abs(Math.Sin(child.Rotation)) > 0.2;
                Vector2D offset = combiNode.OutPoints[row.Index].Position + (vertical ? Vector2D.FromCoordinates(0f, -2f) : Vector2D.FromCoordinates(2f, 0f)) - child.InPoint.Position;
                child.Move(offset, true);
            }
        }
    }
}
