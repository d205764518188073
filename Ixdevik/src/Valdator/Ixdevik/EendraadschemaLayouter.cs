/*
 * Lays out a tree of diagram nodes and finds horizontal positions where the finished drawing may
 * be split across pages. The public BuildLayout passes each root to a recursive pass that places
 * every child against its parent's first out point and sets its rotation through
 * GetRotationForNode. That pass then pushes each child off the padded area of its earlier
 * siblings, using the padding from GetModifiedWorldArea. Finally it shifts the tree so its area
 * starts at (0,0). The two page-break methods only read world areas, so they give meaningful
 * results only after layout has run.
 */
using System.Collections.Generic;
using System.Linq;
using Valdator.Drawing;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Rendering;
using Valdator.Ixdevik.Renderers;
using Valdator.Math;

namespace Valdator.Ixdevik
{
    public class EendraadschemaLayouter : IEendraadschemaLayouter, ILayouter
    {
        /// <summary>
        /// Spacing constants shared by layout and page breaking; the ChildSpacing values are the
        /// padding GetModifiedWorldArea adds around a child, chosen by the type of its parent.
        /// </summary>
        public class Definitions
        {
            public const float DistanceToSiblingsInAxisDirectionsHorizontal = 0.5f;
            public const float DistanceToSiblingsInAxisDirectionsVertical = 0.5f;
            public const float DistanceToSiblingsInNonAxisDirections = 1;
            public const float DistanceToChildInSameDirection = 2;
            /// <summary>
            /// Used instead of DistanceToChildInSameDirection when the parent is a DomoticaModule.
            /// </summary>
            public const float DistanceToChildInSameDirectionForDomoticaChild = 7;
            public const float DistanceToChildInOppositeDirection = 10;
            /// <summary>
            /// Step sizes for pushing a child off its siblings along a non-axis angle: large steps
            /// out until clear, then medium steps back until it overlaps again.
            /// </summary>
            public const float DistanceToChildIterateLarge = 50;
            public const float DistanceToChildIterateMedium = 5;
            public const float ChildSpacingHorizontalDefault = 1;
            public const float ChildSpacingVerticalDefault = 1;
            public const float ChildSpacingHorizontalOnVerdeelbord = 10;
            public const float ChildSpacingVerticalOnVerdeelbord = ChildSpacingHorizontalOnVerdeelbord;
            public const float ChildSpacingHorizontalOnDomoticaModule = 5;
            public const float ChildSpacingHorizontalOnLeiding = 4;
            public const float ChildSpacingHorizontalOnStartNode = 10;
            public const float ChildSpacingVerticalOnStartNode = ChildSpacingHorizontalOnStartNode;

            /// <summary>
            /// Step between tested break positions; the first candidate is Left plus this value, so
            /// Left itself is never yielded.
            /// </summary>
            public const float PageBreakSearchLocationIncrement = 2;
            /// <summary>
            /// A break closer than this to a node's area is refused, and manual sections start this
            /// far left of their node.
            /// </summary>
            public const float PageBreakKeepNodesTogetherMargin = 2;
        }

        public EendraadschemaLayouter()
        {
        }

        /// <summary>
        /// Null roots are skipped; every other root is laid out and then translated on its own.
        /// </summary>
        public void BuildLayout(IEnumerable<Node> rootNodes, float marginForNameKring, LayouterContext context)
        {
            foreach (var node in rootNodes)
            {
                if (node == null)
                {
                    continue;
                }
                // A root Verdeelbord in Library context is turned to -pi/2 before layout, the same
                // angle GetRotationForNode gives Verdeelbord children.
                if (context == LayouterContext.Library && node is Verdeelbord)
                {
                    node.Rotation = (float)System.Math.PI/-2; // Schema piket mag verticaal...
                }
                BuildLayout(node, context);
                // Nu het schema naar de goede positie verplaatsen zodat het begint op (0,0).
                Rectangle2D eendraadschemaArea = Utilities.CalculateEendraadschemaArea(node, marginForNameKring);
                // Negating the area's top-left corner gives the shift that moves it to the origin;
                // for example, an area with Left -12 and Top 3 yields (12, -3).
                var vect = -new Vector2D(eendraadschemaArea.Left, eendraadschemaArea.Top);
                node.Move(vect, true);
            }
        }

        /// <summary>
        /// Candidates come from a scan of the root's area in fixed steps, and each candidate is
        /// tested against every node in the subtree. A candidate is dropped if it lies strictly
        /// inside any satellite's world area. It is also dropped if it lies within the
        /// keep-together margin of a node's area with text. Surviving positions are yielded in
        /// increasing order, followed by rootArea.Right.
        /// </summary>
        public IEnumerable<float> GetPossiblePageBreaks(Node rootNode, IGraphics g, bool printer)
        {
            // A null area means there is nothing to break, so nothing is yielded, not even the
            // right edge.
            Rectangle2D rootArea = NodeRendererBase.GetWorldAreaIncludingSatellites(rootNode.IterateDownInclusive);
            
            // Controle: zijn er wel pagebreaks mogelijk?
            if (rootArea == null)
            {
                yield break;
            }

            float breakSearchPosition = rootArea.Left;
            while (breakSearchPosition < rootArea.Right)
            {
                breakSearchPosition += Definitions.PageBreakSearchLocationIncrement;

                bool inTheMiddleOfNode = false;

                foreach (Node node in rootNode.IterateDownInclusive)
                {
                    // We doen niets met de beveiligingsbox!
                    if (node is DomoticaModule)
                    {
                        continue;
                    }

                    foreach (Node domOrSat in node.Satellites)
                    {
                        Rectangle2D wa = domOrSat.WorldArea;
                        // Strict comparisons allow a break that falls exactly on a satellite's
                        // edge.
                        if (wa.Left < breakSearchPosition && wa.Right > breakSearchPosition)
                        {
                            inTheMiddleOfNode = true;
                            break;
                        }
                    }

                    // One hit is enough to reject this candidate, so the node scan stops here.
                    if (inTheMiddleOfNode)
                    {
                        break;
                    }

                    // The area includes any circuit name or letter text drawn next to the node.
                    // With the margin of 2, a node spanning x 10 to 20 blocks every candidate
                    // strictly between 8 and 22.
                    Rectangle2D leftRight = GetWorldAreaExcludingSatellites(node, g, printer);
                    if ((leftRight.Left - Definitions.PageBreakKeepNodesTogetherMargin < breakSearchPosition) &&
                        (leftRight.Right + Definitions.PageBreakKeepNodesTogetherMargin > breakSearchPosition))
                    {
                        inTheMiddleOfNode = true;
                        break;
                    }
                }

                if (!inTheMiddleOfNode)
                {
                    yield return breakSearchPosition;
                }
            }
            // The right edge closes the last section, whatever the scan found.
            yield return rootArea.Right;

            yield break;
        }

        /// <summary>
        /// Yields one section for each node in the subtree whose StartNieuwePagina is not its
        /// default value, in IterateDownInclusive order. Each section's Left sits the keep-together
        /// margin left of the node's area with text, so the page starts just before that node.
        /// </summary>
        public IEnumerable<EendraadschemaSection> GetManualPageBreakSections(Node rootNode, IGraphics g, bool printer)
        {
            if (rootNode == null)
            {
                yield break;
            }

            foreach (Node node in rootNode.IterateDownInclusive)
            {
                if (node.StartNieuwePagina != default)
                {
                    var nodeWa = GetWorldAreaExcludingSatellites(node, g, printer);
                    yield return new EendraadschemaSection() { Left = nodeWa.Left - Definitions.PageBreakKeepNodesTogetherMargin, Node = node, StartNewPage = true};
                }
            }

            yield break;
        }

        private void BuildLayout(Node node, LayouterContext context)
        {
            BuildLayout(node, false, context);
        }

        /// <summary>
        /// Lays out node's children in list order and recurses into each child before handling its
        /// overlap. A CombiNode is handed to LayoutCombiRow instead. withDomorneming is true only
        /// during the one extra pass started by a DomoticaModule child. It stops that pass from
        /// starting yet another one at this level; deeper calls get false again.
        /// </summary>
        private void BuildLayout(Node node, bool withDomorneming, LayouterContext context)
        {
            {
                if (node is CombiNode combiNode)
                {
                    LayoutCombiRow(combiNode, context);
                    return;
                }
            }

            // Every child is placed against the first out point only, so a node that reaches this
            // line must have at least one out point.
            ConnectionPoint outPoint = node.OutPoints[0];
            Rectangle2D prevChildLocation = null;
            foreach (var child in node.Children)
            {
                // Rotation is set before InPoint is read, so the in point used below is taken
                // after the rotation change.
                child.Rotation = GetRotationForNode(child, context);
                var childInPoint = child.InPoint;
                Vector2D newLocation;
                float newRotation;
                if (node is StartNode)
                {
                    newLocation = outPoint.Position;
                    newRotation = outPoint.Rotation;
                }
                else if (childInPoint.Rotation.FloatsAreEqual(outPoint.Rotation))
                {
                    float childToParentMargin = Definitions.DistanceToChildInSameDirection;
                    if (node is DomoticaModule)
                    {
                        childToParentMargin = Definitions.DistanceToChildInSameDirectionForDomoticaChild;
                    }
                    newLocation = outPoint.Position + Vector2D.FromMagnitudeAndRotation(childToParentMargin, outPoint.Rotation);
                    // newRotation does not turn the child; it only picks the direction in which an
                    // overlap is pushed below.
                    newRotation = outPoint.Rotation + (float)System.Math.PI / 2;
                }
                else if (childInPoint.Rotation.FloatsAreEqual(-outPoint.Rotation))
                {
                    newLocation = outPoint.Position + Vector2D.FromMagnitudeAndRotation(Definitions.DistanceToChildInOppositeDirection, outPoint.Rotation + (float)System.Math.PI / 2);
                    newRotation = outPoint.Rotation + (float)System.Math.PI / 2;
                }
                else
                {
                    // Any other angle uses two legs: first along the parent's out direction, then
                    // along the child's in direction. By default the first leg is half the child's
                    // height minus the in point's local Y. Toestel uses 6 and 6, and Verdeelbord
                    // uses a second leg of 7.
                    float parentToConnectorMargin = child.Height / 2 - child.InPointLocalSpace.Position.Y;
                    float connectorToChildMargin = 3.5f;
                    if (child is Toestel)
                    {
                        parentToConnectorMargin = 6;
                        connectorToChildMargin = 6;
                    }
                    if (child is Verdeelbord)
                    {
                        connectorToChildMargin = 7;
                    }
                    newLocation = outPoint.Position + Vector2D.FromMagnitudeAndRotation(parentToConnectorMargin, outPoint.Rotation)
                        + Vector2D.FromMagnitudeAndRotation(connectorToChildMargin, childInPoint.Rotation);
                    newRotation = outPoint.Rotation;
                }

                // Shifting by this difference puts the child's in point exactly on newLocation,
                // before the recursion places the grandchildren from there.
                var dif = newLocation - childInPoint.Position;
                child.Position += dif;

                BuildLayout(child, context);

                // domoticamodule met eigen schema
                if (child is DomoticaModule dm && dm.FitHeightToChildren() && !withDomorneming)
                {
                    BuildLayout(node, true, context);
                    return;
                }
                Rectangle2D childLocation = GetModifiedWorldArea(child);
                // The first child only seeds the area that later siblings are tested against.
                if (prevChildLocation == null)
                {
                    prevChildLocation = childLocation;
                }
                else if (prevChildLocation.IntersectsWith(childLocation))
                {
                    // Normalising makes the four exact-angle cases match whatever multiple of 2 pi
                    // the sum reached.
                    newRotation = (float)Utilities.NormalizedAngleRadians(newRotation);
                    if (newRotation.FloatsAreEqual(0))
                    {
                        // schuif opzij
                        var offset = new Vector2D(0.5f + prevChildLocation.Right - childLocation.Left, 0);
                        child.Move(offset, true);
                        childLocation = GetModifiedWorldArea(child); // positie is aangepast, opnieuw berekenen.
                    }
                    else if (newRotation.FloatsAreEqual((float)System.Math.PI / 2))
                    {
                        // groter maken of schuif omlaag
                        var offset = new Vector2D(0, 0.5f + prevChildLocation.Bottom - childLocation.Top);
                        child.Move(offset, true);
                        childLocation = GetModifiedWorldArea(child); // positie is aangepast, opnieuw berekenen.
                    }
                    else if (newRotation.FloatsAreEqual((float)System.Math.PI))
                    {
                        // iets naar links schuiven
                        var offset = new Vector2D(-0.5f + prevChildLocation.Left - childLocation.Right, 0);
                        child.Move(offset, true);
                        childLocation = GetModifiedWorldArea(child); // positie is aangepast, opnieuw berekenen.
                    }
                    else if (newRotation.FloatsAreEqual((float)System.Math.PI * 1.5f ))
                    {
                        // iets naar boven schuiven
                        var offset = new Vector2D(0, -0.5f + prevChildLocation.Top - childLocation.Bottom);
                        child.Move(offset, true);
                        childLocation = GetModifiedWorldArea(child); // positie is aangepast, opnieuw berekenen.
                    }
                    else
                    {
                        // grote schuif in de "rotation"-richting
                        bool foundOthers = false;
                        var searchVector = Vector2D.FromMagnitudeAndRotation(Definitions.DistanceToChildIterateLarge, newRotation);
                        while (childLocation.IntersectsWith(prevChildLocation))
                        {
                            foundOthers = true;
                            child.Move(searchVector, true);
                            childLocation = GetModifiedWorldArea(child); // positie is aangepast, opnieuw berekenen.
                        }
                        if (foundOthers)
                        {
                            // Nu in tegenovergestelde richting (iets min want tekstuele aanwezigheid wordt niet geteld)
                            searchVector = Vector2D.FromMagnitudeAndRotation(Definitions.DistanceToChildIterateMedium, (float)(newRotation + System.Math.PI));
                            while (!childLocation.IntersectsWith(prevChildLocation))
                            {
                                child.Move(searchVector, true);
                                childLocation = GetModifiedWorldArea(child); // positie is aangepast, opnieuw berekenen.
                            }

                            // Nu alles 1 cm korter maken.
                            searchVector = Vector2D.FromMagnitudeAndRotation(Definitions.DistanceToSiblingsInNonAxisDirections, newRotation);
                            while (childLocation.IntersectsWith(prevChildLocation))
                            {
                                child.Move(searchVector, true);
                                childLocation = GetModifiedWorldArea(child);
                            }
                        }

                    }
                    // Merging means each later sibling is tested against all earlier siblings
                    // together, not just the previous one.
                    prevChildLocation = Utilities.MergeRectangles(prevChildLocation, childLocation);
                }
                else
                {
                    prevChildLocation = Utilities.MergeRectangles(prevChildLocation, childLocation);
                }

                
                // aarding en aardingsstrip moeten helemaal links staan
                // dit moet gebeuren na het intersectsWith voorwaarde!
                if (node is Verdeelbord)
                {
                    // Earth children are moved so their right edge sits 10 left of the area built
                    // from node.IterateUpExclusive; nothing moves when that area is null.
                    if (child is Aardingsstrip || child is Aarding)
                    {
                        var wa = NodeRendererBase.GetWorldAreaExcludingSatellites(node.IterateUpExclusive);
                        if (wa != null)
                        {
                            var childWa = child.WorldArea;
                            var difference = new Vector2D(-Definitions.ChildSpacingHorizontalOnVerdeelbord + wa.Left - childWa.Right,
                                                          0);
                            child.Move(difference, true);
                        }
                    }
                }
                // A Verdeelbord child turned differently from its parent is checked against the
                // nodes from child.IterateUpExclusive. The walk stops at the first Verdeelbord. If
                // a node taller than 10 comes before that, the child is moved by (0, -5) once.
                if (child is Verdeelbord && node.Rotation != child.Rotation)
                {
                    foreach(var otherChild in child.IterateUpExclusive)
                    {
                        // als we bij ouders van een verdeelbord aankomen, moet de kinderen naar beneden
                        if (otherChild is Verdeelbord)
                        {
                            break;
                        }
                        if (otherChild.Height > Definitions.ChildSpacingVerticalOnStartNode)
                        {
                            // Als de node hoog is loopt het het risico over het verdeelbord heen te schuiven.
                            child.Move(new Vector2D(0, -5), true);
                            break;
                        }
                    }
                }
            }

            // Links uitlijnen alle kinderen van verdeelborden
            if (node is Verdeelbord verdeelbord)
            {
                // After all children are placed, the non-earth children are left-aligned as one
                // block. The reference edge comes from the earth children's area, merged with the
                // parent's own area when there is a parent. Without any earth child the reference
                // is null and nothing moves. For example, with a reference Left of -30 and
                // children Left -12, every non-earth child moves by -18.
                if (verdeelbord.Children.Count > 0)
                {
                    int childCount = 0;
                    Rectangle2D childrenWorldArea = null;
                    Rectangle2D aardingsstripAndAardingWorldArea = null;
                    foreach (var child in verdeelbord.Children)
                    {
                        var childWorldArea = NodeRendererBase.GetWorldAreaExcludingSatellites(child.IterateDownInclusive);
                        // Children without an area are neither merged nor counted.
                        if (childWorldArea == null)
                        {
                            continue;
                        }
                        if (child is Aardingsstrip || child is Aarding)
                        {
                            aardingsstripAndAardingWorldArea = aardingsstripAndAardingWorldArea == null ? childWorldArea : Utilities.MergeRectangles(childWorldArea, aardingsstripAndAardingWorldArea);
                        }
                        else
                        {
                            childCount++;
                            childrenWorldArea = childrenWorldArea == null ? childWorldArea : Utilities.MergeRectangles(childWorldArea, childrenWorldArea);
                        }
                    }
                    // De world area's van het verdeelbord zou bevoorbeeld een domztr moeten zijn
                    Rectangle2D verdeelbordWorldArea = null;
                    if (verdeelbord.Parent != null)
                    {
                        verdeelbordWorldArea = NodeRendererBase.GetWorldAreaExcludingSatellites(verdeelbord.Parent.IterateThis);
                    }
                    // world area's van het verdeelbord, aarding en aardingsstrook samen voegen
                    if (verdeelbordWorldArea != null && aardingsstripAndAardingWorldArea != null)
                    {
                        verdeelbordWorldArea = Utilities.MergeRectangles(verdeelbordWorldArea, aardingsstripAndAardingWorldArea);
                    }
                    else
                    {
                        verdeelbordWorldArea = aardingsstripAndAardingWorldArea;
                    }
                    // pas delta berekenen en alle kinderen verplaatsen
                    if (childrenWorldArea != null && verdeelbordWorldArea != null && childCount > 1)
                    {
                        float delta = verdeelbordWorldArea.Left - childrenWorldArea.Left;
                        Vector2D diff = new Vector2D(delta, 0);
                        foreach (Node child in verdeelbord.Children)
                        {
                            if (!(child is Aardingsstrip) && !(child is Aarding))
                            {
                                child.Move(diff, true);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the area of the node's subtree, excluding satellites, grown by a padding that
        /// depends on the parent. The default is 1 and 1; Verdeelbord uses 10 and 10;
        /// DomoticaModule and Leiding change only the width, to 5 and 4. Only under StartNode are
        /// the left and top edges also pulled out. Thus (0,0,20,8) under StartNode becomes
        /// (-10,-10,30,18), with the right and bottom edges unchanged. Under a Verdeelbord it
        /// becomes (0,0,30,18).
        /// </summary>
        private Rectangle2D GetModifiedWorldArea(Node node)
        {
            float addMarginWidth = Definitions.ChildSpacingHorizontalDefault;
            float addMarginHeight = Definitions.ChildSpacingVerticalDefault;
            float decreaseMarginLeft = 0;
            float decreaseMarginTop = 0;
            if (node.Parent is Verdeelbord)
            {
                addMarginWidth = Definitions.ChildSpacingHorizontalOnVerdeelbord;
                addMarginHeight = Definitions.ChildSpacingVerticalOnVerdeelbord;
            }
            else if (node.Parent is DomoticaModule)
            {
                addMarginWidth = Definitions.ChildSpacingHorizontalOnDomoticaModule;
            }
            else if (node.Parent is Leiding)
            {
                addMarginWidth = Definitions.ChildSpacingHorizontalOnLeiding;
            }
            else if (node.Parent is StartNode)
            {
                addMarginWidth = Definitions.ChildSpacingHorizontalOnStartNode;
                addMarginHeight = Definitions.ChildSpacingVerticalOnStartNode;
                decreaseMarginLeft = Definitions.ChildSpacingHorizontalOnStartNode;
                decreaseMarginTop = Definitions.ChildSpacingVerticalOnStartNode;
            }
            // The result is dereferenced at once, so the subtree must yield a non-null area.
            Rectangle2D modifiedWorldArea = NodeRendererBase.GetWorldAreaExcludingSatellites(node.IterateDownInclusive);
            modifiedWorldArea = new Rectangle2D(
                modifiedWorldArea.Left - decreaseMarginLeft,
                modifiedWorldArea.Top - decreaseMarginTop,
                modifiedWorldArea.Width + addMarginWidth,
                modifiedWorldArea.Height + addMarginHeight);
            return modifiedWorldArea;
        }

        /// <summary>
        /// Rules are tried in order and the first match wins. A Verdeelbord with children, or any
        /// Verdeelbord in Library context, gets -pi/2. A node without a parent keeps its rotation.
        /// Under a StartNode the result is 0 if the subtree holds a Verdeelbord and -pi/2
        /// otherwise.
        /// </summary>
        private float GetRotationForNode(Node node, LayouterContext context)
        {
            if (node is Verdeelbord && (context == LayouterContext.Library || node.Children.Count > 0))
            {
                return (float)System.Math.PI / -2; // Schema piket mag verticaal...
            }
            Node parent = node.Parent;
            if (parent == null)
            {
                return node.Rotation;
            }
            if (parent is StartNode)
            {
                if (node.IterateDownInclusive.Any(x => x is Verdeelbord))
                {
                    return 0;
                }
                else
                {
                    return (float)System.Math.PI / -2;
                }
            }
            else if ((node != parent.Children[0]) && !(node is Aardingsstrip) && !(node is Aarding) && !(parent is Verdeelbord))
            {
                return parent.Children[0].Rotation;
            }

            if (parent is Verdeelbord)
            {
                if (node is Aardingsstrip)
                {
                    // These two branches also write node.Rotation; callers assign the returned
                    // value again.
                    return node.Rotation = (float)(System.Math.PI / 2);
                }
                else if (node is Aarding)
                {
                    return node.Rotation = 0;
                }
                return parent.Rotation;
            }
            if (parent is Aardingsstrip && node is Aarding)
            {
                return parent.Rotation - (float)(System.Math.PI / 2);
            }
            // The check uses exact float equality, so only a parent rotation of exactly 0 turns a
            // Toestel to -pi/2.
            if (node is Toestel && parent is Contactdoos && /* Alleen als verdeeld horizontaal staat, verticaal doen we hieronder: */ parent.Rotation == 0)
            {
                return (float)(-Utilities.PiHalf);
            }
            // Under a Leiding: Haaks turns the child a quarter turn from the parent, and
            // Evenwijdig follows the parent. Automatisch keeps a Leiding parallel, and turns other
            // children a quarter turn only when the parent has more than one child. Any other
            // value falls through to the parent's rotation.
            if (parent is Leiding)
            {
                switch(node.PlaatsingOpLeiding)
                {
                    case PlaatsingOpLeiding.Haaks:
                        return parent.Rotation + (float)Utilities.PiHalf;
                    case PlaatsingOpLeiding.Evenwijdig:
                        return parent.Rotation;
                    case PlaatsingOpLeiding.Automatisch:
                        if (node is Leiding)
                        {
                            // Een leiding evenwijdig gezet, zodat ie mooi verbonden is.
                            return parent.Rotation;
                        }
                        else if (parent.Children.Count > 1)
                        {
                            return parent.Rotation + (float)Utilities.PiHalf;
                        }
                        return parent.Rotation;
                }
            }
            return parent.Rotation;
        }

        /// <summary>
        /// Extends node.WorldArea with the printed circuit name and circuit letter, so page breaks
        /// do not cut through that text. The name is measured only when a graphics object is given.
        /// </summary>
        private Rectangle2D GetWorldAreaExcludingSatellites(Node node, IGraphics g, bool printer)
        {
            Rectangle2D area = node.WorldArea;

            if (NodeRendererBase.ShouldPrintNameKring(node, out _, out var kringnummerArea) && kringnummerArea != null && g != null)
            {
                IFont font = DIContainer.Instance.Get<IDrawingResources>().GetBoldNodeFont(g, printer);

                // The measured width and height are swapped when the name rectangle is built, so
                // the box is as wide as the text is tall.
                var nameSize = g.MeasureString(node.NaamKring, font, kringnummerArea.Size, StringFormating.NoAlignment);

                var namePosition = node.Position;
                // The name box is centred on the midpoint of kringnummerArea's Top and Bottom and
                // trimmed by 1 on each side. With Top 2, Bottom 6 and a text height of 3, nameLeft
                // is X + 3.5 and the box width is 1.
                float nameLeft = namePosition.X + (kringnummerArea.Top + kringnummerArea.Bottom) / 2 - nameSize.Height / 2 + 1;

                Rectangle2D area2 = new Rectangle2D(nameLeft, namePosition.Y + kringnummerArea.Right, nameSize.Height - 2, nameSize.Width);
                area = Utilities.MergeRectangles(area, area2);
            }
            if (NodeRendererBase.ShouldPrintKringLetter(node, out var kringLetterFont, out Rectangle2D kringLetterArea, out _, g, printer))
            {
                var nodePosition = node.Position;
                // The letter box starts no more than 10 left of the node position and is aligned
                // with the current area's top.
                Rectangle2D area2 = new Rectangle2D(nodePosition.X + System.Math.Max(-10, kringLetterArea.Left), area.Top, kringLetterArea.Width, kringLetterArea.Height);
                area = Utilities.MergeRectangles(area, area2);
            }

            return area;
        }

        /// <summary>
        /// Each child of a combi row is laid out on its own. Rows is read only after
        /// InvalidateRowsAndColumns, which runs after all children have been placed. Each row's
        /// child is then moved so its in point sits on the combi out point with that row's index,
        /// plus a small offset.
        /// </summary>
        private void LayoutCombiRow(CombiNode combi, LayouterContext context)
        {
            foreach (Node child in combi.Children)
            {
                child.Rotation = GetRotationForNode(child, context);
                BuildLayout(child, context);
            }

            combi.InvalidateRowsAndColumns();

            // elk kind naar paar beneden (blijkt te werken zelfs met horizontale kn'en...)
            foreach (CombiNodeRow row in combi.Rows)
            {
                // A row index past the last child ends the whole pass, not just this row.
                if (row.Index >= combi.Children.Count)
                {
                    return;
                }

                Node child = combi.Children[row.Index];
                if (child == null)
                {
                    continue;
                }

                // When the absolute sine of the rotation exceeds 0.2, the offset is (0, -2),
                // otherwise (2, 0). Rotation -pi/2 gives (0, -2), and rotation 0 gives (2, 0).
                bool isHorizontal = System.Math.Abs(System.Math.Sin(child.Rotation)) > 0.2;

                Vector2D dif = combi.OutPoints[row.Index].Position + (isHorizontal ? Vector2D.FromCoordinates(0, -2) : Vector2D.FromCoordinates(2, 0)) - child.InPoint.Position;
                child.Move(dif, true);
            }
        }
    }
}
