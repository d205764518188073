/*
 * Draws the stairs of a floor-plan page and the turn paths that join stairs whose ends meet, and
 * also holds small helpers for print scale, grid spacing, a property-grid string list, a type
 * attribute and an object slot. RenderElementsForPage picks out the Trap elements and asks
 * GetCachedConnectionDatabase for their pairs. It then moves each stair end onto its pair's turn
 * point, draws the stairs, and finally draws each pair's path. A pair database is rebuilt by
 * BuildConnections followed by ComputeConnectionGeometry only when the stair layout or instances
 * change. It is kept in one static cache shared by every renderer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;

/// <summary>
/// Offers a fixed list of suggestions, a null entry plus three looked-up strings, while still
/// accepting free text because the list is not exclusive.
/// </summary>
internal sealed class StandardValuesStringConverter2 : StringConverter
{
    public StandardValuesStringConverter2()
    {
    }

    public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
    {
        return true;
    }

    public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
    {
        return false;
    }

    public override StandardValuesCollection GetStandardValues(
        ITypeDescriptorContext context)
    {
        return new StandardValuesCollection(new string[]
        {
            null,
            ResourceStrings.GetString(-1795012489),
            ResourceStrings.GetString(-1795012482),
            ResourceStrings.GetString(-1795012603)
        });
    }
}

[Level(250)]
public sealed partial class TrapRenderer
{

    /// <summary>
    /// Holds the most recent pair database, shared by all renderer instances; each rebuild replaces
    /// it whole.
    /// </summary>
    static ConnectionCache connectionRenderCache;
    static TextPlacementCache textPlacementCache;

    /// <summary>
    /// Used for stairs, Draaitrap and Rechthoek elements and for unhighlighted connection paths.
    /// </summary>
    static readonly Valdator.Drawing.Color defaultColor = Valdator.Drawing.Color.DarkGray;

    /// <summary>
    /// Dragging never highlights. When the options ask for selection by identifier, only a
    /// GrondplanNode whose NodeId matches is highlighted, and Guid.Empty matches nothing. Otherwise
    /// the designable's own Selected flag decides.
    /// </summary>
    static bool ShouldUseSelectionColor(Designable designable, bool isDragging, RenderOptions options)
    {
        if (isDragging)
        {
            return false;
        }

        if (options.GetSelected())
        {
            if (options.GetIdentifier() == Guid.Empty)
            {
                return false;
            }

            return designable is GrondplanNode node && node.NodeId == options.GetIdentifier();
        }

        return designable.Selected;
    }

    /// <summary>
    /// The three overloads differ only in which of resolution, scale and trace colour they forward;
    /// whatever is not given is passed as null.
    /// </summary>
    public RasterImage2 CreateLayer(Document document, int pageNumber)
    {
        return this.RenderElements(document, pageNumber, null, null, default(float?), null);
    }

    public RasterImage2 CreateLayer(Document document, int pageNumber, Valdator.Drawing.Color traceColour)
    {
        return this.RenderElements(document, pageNumber, null, null, default(float?), traceColour);
    }

    public RasterImage2 CreateLayer(Document document, int pageNumber, int dpiX, int dpiY, float scale)
    {
        return this.RenderElements(document, pageNumber, dpiX, dpiY, scale, null);
    }

    /// <summary>
    /// Text is hidden for null input, hidden placement and Nota nodes, and shown for non-domotica
    /// nodes or those without an address. Example: a domotica node with an address, Automatisch
    /// text placement and a visible address gives false on both sides of the final test, so its
    /// text is suppressed.
    /// </summary>
    private bool ShouldShowNodeText(Node node, GrondplanNode grondplanNode)
    {
        if (node == null || grondplanNode == null)
        {
            return false;
        }

        if (grondplanNode.TekstPlaatsing == GrondplanNodeTekstPlaatsing.Verbergen)
        {
            return false;
        }

        if (node is Nota)
        {
            return false;
        }

        if (node is not IDomotica domotica)
        {
            return true;
        }

        if (string.IsNullOrWhiteSpace(domotica.Adres))
        {
            return true;
        }

        return grondplanNode.TekstPlaatsing != GrondplanNodeTekstPlaatsing.Automatisch
            || grondplanNode.AdresPlaatsing == GrondplanNodeAdresPlaatsing.Verbergen;
    }

    // Eerst alle trappen, daarna de connecties tussen de trappen.
    private void RenderElementsForPage(IDrawingContext canvas, IEnumerable<GrondplanElement> elements, Designable selectedDesignable, bool isDragging, RenderOptions options, IRenderPalette palette)
    {
        // Pass 1: verzamel alle trappen
        var trappen = new List<Trap>();
        // Only stairs take part in this pass; any other element type in the sequence is ignored
        // here.
        foreach (GrondplanElement element in elements)
        {
            if (element is Trap t)
            {
                trappen.Add(t);
            }
        }

        // Cache the temporary trap connection geometry across renders.
        // The cache key combines the number of traps with a hash of their
        // coordinates + widths, so any change to the trap layout invalidates
        // the cache automatically.
        var connectionDatabase = GetCachedConnectionDatabase(trappen);
        var tempConnections = connectionDatabase.Connections;
        var connectionsByTrapAndSide = connectionDatabase.ConnectionLookup;

        // Pass 2: renderen (stairframes + hun paden)
        foreach (Trap trap in trappen)
        {
            Vector2D startPosition = trap.P1;
            // A true key is the P1 end, matching how BuildConnections flags pairs whose P1 ends
            // meet.
            if (connectionsByTrapAndSide.TryGetValue((trap, true), out TrapPair startConnection))
            {
                // The stair can be either side of the pair: Point3 lies on the start stair's
                // centre line and Point4 on the end stair's.
                Vector2D? adjusted = trap == startConnection.GetStartTrap() ? startConnection.GetPoint3() : startConnection.GetPoint4();
                // When the pair's geometry failed, for example for parallel stairs, the stair
                // keeps its own end point.
                if (adjusted.HasValue)
                {
                    startPosition = adjusted.Value;
                }
            }

            Vector2D endPosition = trap.P2;
            if (connectionsByTrapAndSide.TryGetValue((trap, false), out TrapPair endConnection))
            {
                Vector2D? adjusted = trap == endConnection.GetStartTrap() ? endConnection.GetPoint3() : endConnection.GetPoint4();
                if (adjusted.HasValue)
                {
                    endPosition = adjusted.Value;
                }
            }

            // Compared by reference, so only the exact selected instance is drawn as selected.
            bool traceElementSelected = selectedDesignable == trap;

            Trap.Render(trap, canvas, GetElementColor(trap, isDragging, options), traceElementSelected, startPosition, endPosition, options, palette);
        }

        // Teken de gecachete connections (curve/padden) tussen trappen
        foreach (TrapPair c in tempConnections)
        {
            // Pairs whose turn corner or foot points could not be computed are not drawn.
            if (!c.GetPoint2().HasValue || !c.GetPoint3().HasValue || !c.GetPoint4().HasValue)
            {
                continue;
            }

            // The chosen edge corner where the two stairs' sides meet; the turn is drawn around
            // it.
            Vector2D c1 = c.GetPoint2().Value;

            Vector2D targetDir = c.GetPoint3().Value - c1;
            Vector2D sourceDir = c.GetPoint4().Value - c1;

            // Twice the distance from the corner to the start stair's centre line. For example, a
            // targetDir of length 3 gives 6.
            float trapDist = 2f * targetDir.Magnitude;
            // The angle between the two directions from cos θ = a·b / (|a||b|). For example, (3,0)
            // and (0,4) have a dot product of 0, which gives θ = π/2.
            float theta = (float)System.Math.Acos(targetDir * sourceDir / (targetDir.Magnitude * sourceDir.Magnitude));

            float placementBeta;
            // Turning targetDir by θ in increasing rotation should land on sourceDir when the
            // sweep runs from target to source. Example: target (3,0) and source (0,3) with θ =
            // π/2 rotate onto (0,3), leaving a squared gap of 0, so the sweep starts at the
            // target's rotation 0.
            Vector2D chk1 = Vector2D.FromMagnitudeAndRotation(targetDir.Magnitude, targetDir.Rotation + theta) - sourceDir;
            if (chk1.MagnitudeSquared > 10f)
            {
                placementBeta = sourceDir.Rotation;
            }
            else
            {
                placementBeta = targetDir.Rotation;
            }

            // A path is highlighted if either of its two stairs would be.
            bool usesSelectionColor = ShouldUseSelectionColor(c.GetStartTrap(), isDragging, options) || ShouldUseSelectionColor(c.GetEndTrap(), isDragging, options);
            Valdator.Drawing.Color pathColor = usesSelectionColor ? IRenderPalette.FillBase : defaultColor;

            Trap.RenderConnection(
                c.GetStartTrap(),
                c.GetEndTrap(),
                canvas,
                pathColor,
                c1,
                placementBeta,
                theta,
                trapDist,
                c.GetPoint5(),
                c.GetPoint6(),
                c.GetPoint7(),
                c.GetPoint8(),
                options,
                palette);
        }
    }

    /// <summary>
    /// Precedence is selection highlight first, then the element's own IKleur colour, then
    /// defaultColor for stair and rectangle types, and the palette stroke for everything else.
    /// </summary>
    private Valdator.Drawing.Color GetElementColor(GrondplanElement element, bool isDragging, RenderOptions options)
    {
        if (ShouldUseSelectionColor(element, isDragging, options))
        {
            return IRenderPalette.FillBase;
        }

        if (element is IKleur k)
        {
            return k.Kleur;
        }

        return element is Trap || element is Draaitrap || element is Rechthoek
            ? defaultColor
            : IRenderPalette.DefaultStroke;
    }

    /// <summary>
    /// Geeft connectiepaden terug die (tijdelijk) berekend zijn tussen twee trappen.
    /// Deze paden worden NIET opgeslagen in het document - alleen in memory voor rendering.
    /// </summary>
    private ConnectionCache GetCachedConnectionDatabase(System.Collections.Generic.List<Trap> trappen)
    {
        // An empty page gets a fresh empty database and leaves the static cache untouched, so a
        // later render of the old layout can still reuse it.
        if (trappen.Count == 0)
        {
            var empty = new ConnectionCache();
            empty.Connections = new System.Collections.Generic.List<TrapPair>();
            empty.ConnectionLookup = new System.Collections.Generic.Dictionary<(Trap, bool), TrapPair>();
            return empty;
        }

        ConnectionCache cache;
        System.Collections.Generic.List<TrapPair> connections;
        System.Collections.Generic.Dictionary<(Trap, bool), TrapPair> connectionsByTrapAndSide;

        // Any reuse needs a matching count, a matching hash and the same instances in the same
        // order.
        long fingerprint = ComputeConnectionFingerprint(trappen);
        cache = connectionRenderCache;
        // The count, the hash and the stair instances must all match, so a reused entry never holds
        // stale TrapPair references.
        if (cache != null && cache.TrapCount == trappen.Count && cache.Hash == fingerprint && SameTrapInstances(cache.Traps, trappen))
        {
            return cache;
        }

        // Pairs must exist before their geometry is filled in; ComputeConnectionGeometry writes
        // its points into these same TrapPair objects.
        connections = BuildConnections(trappen);
        ComputeConnectionGeometry(connections);

        // Each pair is reachable from both of its stair ends, hence two entries per pair.
        connectionsByTrapAndSide = new System.Collections.Generic.Dictionary<(Trap, bool), TrapPair>(connections.Count * 2);
        foreach (var c in connections)
        {
            // TryAdd keeps the first pair for a (stair, end) key instead of throwing on a repeat.
            connectionsByTrapAndSide.TryAdd((c.GetStartTrap(), c.GetStartFlipped()), c);
            connectionsByTrapAndSide.TryAdd((c.GetEndTrap(), c.GetEndFlipped()), c);
        }

        var result = new ConnectionCache();
        result.TrapCount = trappen.Count;
        result.Hash = fingerprint;
        // Copies the list so later changes to the caller's list cannot alter the recorded
        // instances.
        result.Traps = new System.Collections.Generic.List<Trap>(trappen);
        result.Connections = connections;
        result.ConnectionLookup = connectionsByTrapAndSide;
        connectionRenderCache = result;
        return result;
    }

    /// <summary>
    /// Seeds with the count times 1000003, then mixes the raw float bits of each bounding box's
    /// left and top with multiplier 31. Boxes that are null add nothing, though the count still
    /// does. Example: two designables start from 2000006.
    /// </summary>
    private static long ComputeDesignableFingerprint(System.Collections.Generic.List<Designable> designables)
    {
        long hash = designables.Count * 1000003L;
        foreach (Designable designable in designables)
        {
            Rectangle2D bbox = designable.BoundingBoxWorld;
            if (!(bbox == (Rectangle2D)null))
            {
                hash = hash * 31L + System.BitConverter.SingleToInt32Bits(bbox.Left);
                hash = hash * 31L + System.BitConverter.SingleToInt32Bits(bbox.Top);
            }
        }

        return hash;
    }

    /// <summary>
    /// Order-sensitive reference comparison, so the same stairs listed in a different order count
    /// as a change. A null cached list never matches.
    /// </summary>
    private static bool SameTrapInstances(System.Collections.Generic.List<Trap> cached, System.Collections.Generic.List<Trap> current)
    {
        if (cached == null || cached.Count != current.Count)
        {
            return false;
        }

        for (int i = 0; i < cached.Count; i++)
        {
            if (!ReferenceEquals(cached[i], current[i]))
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Coordinates and widths are scaled by 100 and truncated, so a move that stays within one
    /// hundredth step leaves the hash unchanged. For example, X = 12.345 contributes 1234.
    /// </summary>
    private static long ComputeConnectionFingerprint(System.Collections.Generic.List<Trap> traps)
    {
        long hash = 17L;
        foreach (Trap trap in traps)
        {
            hash = hash * 31L + (long)(trap.P1.X * 100f);
            hash = hash * 31L + (long)(trap.P1.Y * 100f);
            hash = hash * 31L + (long)(trap.P2.X * 100f);
            hash = hash * 31L + (long)(trap.P2.Y * 100f);
            hash = hash * 31L + (long)(trap.Breedte * 100f);
        }

        return hash;
    }

    /// <summary>
    /// Tries every ordered pair of distinct, equally wide stairs and links ends that lie closer
    /// than width/√2. The squared threshold is width²/2; for a width of 100 it is 5000, so ends
    /// within about 70.7 join. An end that already belongs to a pair is never reused, so each stair
    /// end takes at most one pair. The reverse visit of the same two stairs finds its ends taken.
    /// The end combinations are tried in the order P1-P1, P2-P1, P1-P2, P2-P2.
    /// </summary>
    private System.Collections.Generic.List<TrapPair> BuildConnections(System.Collections.Generic.IEnumerable<Trap> trappen)
    {
        var connections = new System.Collections.Generic.List<TrapPair>();
        foreach (Trap t1 in trappen)
        {
            foreach (Trap t2 in trappen)
            {
                if (ReferenceEquals(t1, t2))
                {
                    continue;
                }

                if (System.Math.Abs(t1.Breedte - t2.Breedte) > 7e-45f)
                {
                    continue;
                }

                // Compared against squared distances, which avoids a square root.
                float pt = (t1.Breedte * t1.Breedte) / 2f;

                if (GetCachedConnection(t1, true, connections) == null && GetCachedConnection(t2, true, connections) == null)
                {
                    if ((t1.P1 - t2.P1).MagnitudeSquared < pt)
                    {
                        connections.Add(new TrapPair(t1, t2, true, true));
                    }
                }

                if (GetCachedConnection(t1, false, connections) == null && GetCachedConnection(t2, true, connections) == null)
                {
                    if ((t1.P2 - t2.P1).MagnitudeSquared < pt)
                    {
                        connections.Add(new TrapPair(t1, t2, false, true));
                    }
                }

                if (GetCachedConnection(t1, true, connections) == null && GetCachedConnection(t2, false, connections) == null)
                {
                    if ((t1.P1 - t2.P2).MagnitudeSquared < pt)
                    {
                        connections.Add(new TrapPair(t1, t2, true, false));
                    }
                }

                if (GetCachedConnection(t1, false, connections) == null && GetCachedConnection(t2, false, connections) == null)
                {
                    if ((t1.P2 - t2.P2).MagnitudeSquared < pt)
                    {
                        connections.Add(new TrapPair(t1, t2, false, false));
                    }
                }
            }
        }

        return connections;
    }

    /// <summary>
    /// For each pair it intersects the two centre lines and stops if there is no intersection. It
    /// intersects the four side lines of the stairs to get candidate corners Point5 to Point8.
    /// Point2 becomes the corner whose summed distance to the two joining ends is smallest. Point3
    /// and Point4 are the feet of perpendiculars from that corner onto each centre line.
    /// </summary>
    private void ComputeConnectionGeometry(System.Collections.Generic.IEnumerable<TrapPair> connections)
    {
        foreach (TrapPair c in connections)
        {
            c.SetPoint1(c.GetStartTrap().Line.IntersectionPoint(c.GetEndTrap().Line));
            if (!c.GetPoint1().HasValue)
            {
                continue;
            }

            Vector2D pos1 = c.GetStartFlipped() ? c.GetStartTrap().P2 : c.GetStartTrap().P1;
            Vector2D pos2 = c.GetEndFlipped() ? c.GetEndTrap().P2 : c.GetEndTrap().P1;

            // A quarter turn from each stair's direction gives the sideways direction toward its
            // edges.
            var rotation1 = c.GetStartTrap().Line.Rotation + (float)(System.Math.PI / 2.0);
            var rotation2 = c.GetEndTrap().Line.Rotation + (float)(System.Math.PI / 2.0);
            var offset1 = Vector2D.FromMagnitudeAndRotation(c.GetStartTrap().Breedte / 2f, rotation1);
            // The start stair's width serves both stairs; BuildConnections only pairs stairs of
            // equal width.
            var offset2 = Vector2D.FromMagnitudeAndRotation(c.GetStartTrap().Breedte / 2f, rotation2);
            var beamLine1_1 = new Line2D(c.GetStartTrap().P1 + offset1, c.GetStartTrap().Line.Rotation);
            var beamLine1_2 = new Line2D(c.GetStartTrap().P1 - offset1, c.GetStartTrap().Line.Rotation);
            var beamLine2_1 = new Line2D(c.GetEndTrap().P1 + offset2, c.GetEndTrap().Line.Rotation);
            var beamLine2_2 = new Line2D(c.GetEndTrap().P1 - offset2, c.GetEndTrap().Line.Rotation);

            c.SetPoint5(beamLine1_1.IntersectionPoint(beamLine2_1));
            c.SetPoint6(beamLine1_1.IntersectionPoint(beamLine2_2));
            c.SetPoint7(beamLine1_2.IntersectionPoint(beamLine2_1));
            c.SetPoint8(beamLine1_2.IntersectionPoint(beamLine2_2));

            float min = float.MaxValue;

            float delta11 = float.MaxValue;
            if (c.GetPoint5().HasValue)
            {
                delta11 = (c.GetPoint5().Value - pos1).Magnitude + (c.GetPoint5().Value - pos2).Magnitude;
            }

            float delta21 = float.MaxValue;
            if (c.GetPoint6().HasValue)
            {
                delta21 = (c.GetPoint6().Value - pos1).Magnitude + (c.GetPoint6().Value - pos2).Magnitude;
            }

            float delta12 = float.MaxValue;
            if (c.GetPoint7().HasValue)
            {
                delta12 = (c.GetPoint7().Value - pos1).Magnitude + (c.GetPoint7().Value - pos2).Magnitude;
            }

            float delta22 = float.MaxValue;
            if (c.GetPoint8().HasValue)
            {
                delta22 = (c.GetPoint8().Value - pos1).Magnitude + (c.GetPoint8().Value - pos2).Magnitude;
            }

            min = System.Math.Min(delta11, min);
            min = System.Math.Min(delta21, min);
            min = System.Math.Min(delta12, min);
            min = System.Math.Min(delta22, min);

            // On a tie the later test overwrites Point2, so Point8 wins over Point7, and so on. If
            // all four corners are missing, every delta stays at MaxValue and Point2 takes the
            // missing Point8.
            if (min == delta11)
            {
                c.SetPoint2(c.GetPoint5());
            }

            if (min == delta21)
            {
                c.SetPoint2(c.GetPoint6());
            }

            if (min == delta12)
            {
                c.SetPoint2(c.GetPoint7());
            }

            if (min == delta22)
            {
                c.SetPoint2(c.GetPoint8());
            }

            // Without a corner, Point3 and Point4 stay unset and the renderer skips this pair.
            if (c.GetPoint2().HasValue)
            {
                c.SetPoint3(new Line2D(c.GetPoint2().Value, rotation1).IntersectionPoint(c.GetStartTrap().Line));
                c.SetPoint4(new Line2D(c.GetPoint2().Value, rotation2).IntersectionPoint(c.GetEndTrap().Line));
            }
        }
    }

    /// <summary>
    /// Lazily yields five points: top-left, centre, top-right, bottom-right and bottom-left.
    /// </summary>
    private IEnumerable<Vector2D> CreateTraceModRect(Valdator.Math.Rectangle2D traceBounds)
    {
        yield return new Vector2D(traceBounds.Left, traceBounds.Top);
        yield return new Vector2D(traceBounds.Left + (traceBounds.Width / 2), traceBounds.Top + (traceBounds.Height / 2));
        yield return new Vector2D(traceBounds.Right, traceBounds.Top);
        yield return new Vector2D(traceBounds.Right, traceBounds.Bottom);
        yield return new Vector2D(traceBounds.Left, traceBounds.Bottom);
    }

    /// <summary>
    /// Linear search for the first pair that uses the given stair with the given end flag, on
    /// either the start or the end side. It returns null when there is none. Called inside
    /// BuildConnections' double loop, it makes that build cubic in the number of stairs.
    /// </summary>
    private TrapPair GetCachedConnection(Trap trap, bool isP1, System.Collections.Generic.IEnumerable<TrapPair> connections)
    {
        foreach (var c in connections)
        {
            if (c.GetStartTrap() == trap && c.GetStartFlipped() == isP1)
            {
                return c;
            }

            if (c.GetEndTrap() == trap && c.GetEndFlipped() == isP1)
            {
                return c;
            }
        }

        return null;
    }

    /// <summary>
    /// One cached pair database together with the count, hash and instance list that decide whether
    /// it can be reused.
    /// </summary>
    private sealed class ConnectionCache
    {
        public int TrapCount;
        public long Hash;
        public System.Collections.Generic.List<Trap> Traps;
        public System.Collections.Generic.List<TrapPair> Connections;
        public System.Collections.Generic.Dictionary<(Trap, bool), TrapPair> ConnectionLookup;
    }

    private sealed class TextPlacementCache
    {
        public long Version;
        /// <summary>
        /// Keyed by reference identity, so nodes that compare equal through Equals still get
        /// separate entries.
        /// </summary>
        public readonly System.Collections.Generic.Dictionary<GrondplanNode, GrondplanNodeTekstPlaatsing> PlacementByNode =
            new System.Collections.Generic.Dictionary<GrondplanNode, GrondplanNodeTekstPlaatsing>(ReferenceEqualityComparer.Instance);
    }
}

/// <summary>
/// Stores a single Type per class, which is returned by GetTargetType.
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
public sealed class TargetTypeAttribute2 : Attribute
{
    private Type pageSetType;

    public TargetTypeAttribute2(Type pageSetType)
    {
        this.SetPageSetType(pageSetType);
    }

    public Type GetTargetType()
    {
        return this.pageSetType;
    }

    private void SetPageSetType(Type value)
    {
        this.pageSetType = value;
    }
}

public sealed class PrintScaleHelper
{
    /// <summary>
    /// A null page or Automatisch mode gives 1/50; otherwise the page's manual scale is used as is.
    /// </summary>
    public static float GetPrintScale(GrondplanPage page)
    {
        if (page == null || page.PrintSchaalMode == AutomatischManueel.Automatisch)
        {
            return 1f / 50f;
        }

        return page.PrintSchaal;
    }

    /// <summary>
    /// Maps the scale to a minor grid step, with each threshold just above a round scale. Example:
    /// 1/50 = 0.02 fails 0.00501 but passes 0.0201, giving a step of 100. 1/200 = 0.005 gives 500.
    /// </summary>
    public static float GetGridStep(GrondplanPage page)
    {
        float schaal = GetPrintScale(page);

        if (schaal <= 0.000201f) return 10000;
        if (schaal <= 0.000501f) return 5000;
        if (schaal <= 0.00201f) return 1000;
        if (schaal <= 0.00501f) return 500;
        if (schaal <= 0.0201f) return 100;
        if (schaal <= 0.0501f) return 50;
        if (schaal <= 0.201f) return 10;
        if (schaal <= 0.501f) return 5f;
        return 1;
    }

    public static float GetMajorGridStep(GrondplanPage page)
    {
        // The major grid is always ten minor steps, for example 1000 at a scale of 1/50.
        return GetGridStep(page) * 10;
    }
}

/// <summary>
/// A single mutable slot for any object. It starts as null and each SetValue replaces the previous
/// value.
/// </summary>
public sealed class ObjectHolder
{
    private object gekopieerdeSelectie;

    public ObjectHolder()
    {
    }

    public object GetValue()
    {
        return this.gekopieerdeSelectie;
    }

    public void SetValue(object value)
    {
        this.gekopieerdeSelectie = value;
    }
}

internal sealed class ReservedMarker
{
}
