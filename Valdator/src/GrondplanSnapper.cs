/*
 * Works out where a point being drawn or dragged, or a node being placed, should land. It can snap
 * to Muur elements, to their endpoints, to a command-key axis lock and to the grid. Callers first
 * set the shared state through the setters: the phase, the dragged endpoint, the two reference
 * elements, a suppress flag and the snap option flags. GetEffectiveSnapMode reads that state to
 * decide which wall rules apply. ComputeSnapPositionCore resolves X and Y separately, and each
 * later rule fills only a coordinate still left open, so earlier rules take priority.
 * SnapNodeToPoint first tries to attach a node to a wall connection point and otherwise falls back
 * to the same position snapping.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Platform;

internal sealed class GrondplanSnapper
{
    #region Fields

    private readonly ISelectionQueries _selectionQueries;
    private readonly IModifierKeyProvider _modifierKeys;
    /// <summary>
    /// Phase: Drawing or Editing. Any other value makes GetEffectiveSnapMode return None, which
    /// turns every wall rule off.
    /// </summary>
    private SnapMode2 _snapPhase;
    /// <summary>
    /// The endpoint being dragged. In the Editing phase, only P1 or P2 enable wall snapping. The
    /// same value keeps the dragged endpoint of the selected Muur out of endpoint alignment.
    /// </summary>
    private GrondplanSelectionHandler.DragHandle _endpointKind;
    /// <summary>
    /// Reference element whose SnapMode flags, together with those of the second element, decide
    /// the mode in the Drawing phase.
    /// </summary>
    private TwoPointGrondplanElement _firstSelected;
    /// <summary>
    /// Second reference element. It also counts in the Drawing phase, supplies a P1 for endpoint
    /// alignment, and can force centerline snapping even when the effective mode lacks Centerline.
    /// </summary>
    private TwoPointGrondplanElement _secondSelected;
    /// <summary>
    /// When true, the Drawing phase gets SnapMode.None, so only axis and grid snapping remain.
    /// </summary>
    private bool _snapSuppressed;
    /// <summary>
    /// Flag set that starts as SnapToGrid only, so every wall-based rule stays off until
    /// SnapToWalls is added.
    /// </summary>
    private DragSnapshot _snapOptions;

    #endregion

    #region Constructors

    //------------------------------------------------------------
    public GrondplanSnapper(ISelectionQueries selectionQueries, IModifierKeyProvider modifierKeys)
    {
        #region Constructor ctCustomInit

        this._selectionQueries = selectionQueries;
        this._modifierKeys = modifierKeys;

        #endregion

        #region Constructor ctDefaultInit

        this._snapOptions = DragSnapshot.SnapToGrid;

        #endregion
    }

    #endregion

    #region Methods

    //------------------------------------------------------------
    public DragSnapshot GetSnapOptions()
    {
        #region Method gdBlock

        return this._snapOptions;

        #endregion
    }

    //------------------------------------------------------------
    public void SetSnapOptions(DragSnapshot value)
    {
        #region Method spBlock

        this._snapOptions = (DragSnapshot)(value);;

        #endregion
    }

    //------------------------------------------------------------
    public SnapMode2 GetSnapPhase()
    {
        #region Method gdBlock

        return this._snapPhase;

        #endregion
    }

    //------------------------------------------------------------
    public void SetSnapPhase(SnapMode2 value)
    {
        #region Method spBlock

        this._snapPhase = (SnapMode2)(value);;

        #endregion
    }

    //------------------------------------------------------------
    public GrondplanSelectionHandler.DragHandle GetEndpointKind()
    {
        #region Method gdBlock

        return this._endpointKind;

        #endregion
    }

    //------------------------------------------------------------
    public void SetEndpointKind(GrondplanSelectionHandler.DragHandle value)
    {
        #region Method spBlock

        this._endpointKind = (GrondplanSelectionHandler.DragHandle)(value);;

        #endregion
    }

    //------------------------------------------------------------
    public TwoPointGrondplanElement GetFirstSelected()
    {
        #region Method gdBlock

        return this._firstSelected;

        #endregion
    }

    //------------------------------------------------------------
    public void SetFirstSelected(TwoPointGrondplanElement value)
    {
        #region Method spBlock

        this._firstSelected = (TwoPointGrondplanElement)(value);;

        #endregion
    }

    //------------------------------------------------------------
    public TwoPointGrondplanElement GetSecondSelected()
    {
        #region Method gdBlock

        return this._secondSelected;

        #endregion
    }

    //------------------------------------------------------------
    public void SetSecondSelected(TwoPointGrondplanElement value)
    {
        #region Method spBlock

        this._secondSelected = (TwoPointGrondplanElement)(value);;

        #endregion
    }

    //------------------------------------------------------------
    public bool IsSnapSuppressed()
    {
        #region Method gdBlock

        return this._snapSuppressed;

        #endregion
    }

    //------------------------------------------------------------
    public void SetSnapSuppressed(bool value)
    {
        #region Method spBlock

        this._snapSuppressed = (bool)(value);;

        #endregion
    }

    //------------------------------------------------------------
    public void SnapNodeToPoint(GrondplanNode node, Vector2D point, float gridSize)
    {
        #region Method ctBlock

        // A null node is ignored and nothing moves.
        if ((node == null))
        {
            return;
        }

        ConnectionPoint nearest;
        ConnectionPoint wallPoint;
        ConnectionPoint candidate;
        Vector2D delta;
        bool snapped = (bool)(false);

        // The node's own connection point. Its Position serves as an offset from the node origin
        // and its Rotation as a local angle. Without it, only position snapping is done.
        wallPoint = (ConnectionPoint)(node.WallConnectionPoint);
        if ((((this.GetSnapOptions() & DragSnapshot.SnapToWalls) == DragSnapshot.SnapToWalls) && (wallPoint != null)))
        {
            nearest = (ConnectionPoint)(null);
            // Keeps the connection point nearest to point across every Muur on the page except the
            // current element. Squared distances are compared, which gives the same order as true
            // distances.
            foreach (Muur wall in _selectionQueries.IterateAllElementsOnCurrentPageExcludingCurrent.OfType<Muur>())
            {
                candidate = wall.ClosestConnectionPoint(point);
                if ((candidate != null))
                {
                    if ((nearest == null))
                    {
                        nearest = (ConnectionPoint)(candidate);
                    }
                    else
                    {
                        delta = (Vector2D)(point - candidate.Position);
                        float candidateDistance = (float)(delta.MagnitudeSquared);
                        delta = (Vector2D)(point - nearest.Position);
                        float nearestDistance = (float)(delta.MagnitudeSquared);
                        if ((candidateDistance < nearestDistance))
                        {
                            nearest = (ConnectionPoint)(candidate);
                        }

                    }

                }

            }

            if ((nearest != null))
            {
                delta = (Vector2D)(nearest.Position - point);
                // 40000 is a squared distance, so the node attaches only when the nearest
                // connection point lies within 200 units of point.
                if ((delta.MagnitudeSquared < 40000))
                {
                    // The node takes the wall point's rotation plus the local rotation of its own
                    // connection point.
                    node.Rotation = (float)(nearest.Rotation + wallPoint.Rotation);
                    delta = (Vector2D)(wallPoint.Position);
                    float distance = (float)(delta.Magnitude);
                    delta = (Vector2D)(wallPoint.Position);
                    // The local offset keeps its length and is turned by the wall point's
                    // rotation. Subtracting it puts the node's connection point exactly on the
                    // wall point. Example: local offset (10, 0) and a wall point at (100, 50) with
                    // rotation 0 give the node position (90, 50).
                    Vector2D offset = (Vector2D)(Vector2D.FromMagnitudeAndRotation(distance, (delta.Rotation + nearest.Rotation)));
                    node.Position = (Vector2D)(nearest.Position - offset);
                    snapped = (bool)(true);
                }

            }

        }

        // Fallback when nothing was attached. No axis origin is passed, so the command-key axis
        // lock never applies to nodes.
        if ((snapped == false))
        {
            Vector2D position = (Vector2D)(this.ComputeSnapPosition(point, (Vector2D?)(null), gridSize));
            node.Position = position;
        }

        #endregion
    }

    //------------------------------------------------------------
    public Vector2D ComputeSnapPosition(Vector2D point, Vector2D? axisOrigin, float gridSize)
    {
        #region Method sctBlock

        // Public entry point. When axisOrigin is given and the command modifier is held, open
        // coordinates are locked to an axis through that origin.
        return this.ComputeSnapPositionCore(point, axisOrigin, (float)(gridSize));

        #endregion
    }

    //------------------------------------------------------------
    private Vector2D ComputeSnapPositionCore(Vector2D point, Vector2D? axisOrigin, float gridSize)
    {
        #region Method ctBlock

        Vector2D candidate;
        TwoPointGrondplanElement selectedElement;
        float? snapX = (float?)(null);
        float? snapY = (float?)(null);
        bool isSelected;
        // The wall rules below need both a mode other than None and the SnapToWalls option.
        SnapMode snapMode = (SnapMode)(this.GetEffectiveSnapMode());

        if (((snapMode != SnapMode.None) && ((this.GetSnapOptions() & DragSnapshot.SnapToWalls) == DragSnapshot.SnapToWalls)))
        {
            TwoPointGrondplanElement second = this.GetSecondSelected();
            // If the second reference element aligns with endpoints, each coordinate within 300
            // units of its P1 takes that value, with X and Y judged independently. Example: point
            // (1250, 40) and P1 (1000, 900) give snapX 1000 and leave Y open.
            if (((second != null) && ((second.SnapMode & SnapMode.AlignWithEndpoints) == SnapMode.AlignWithEndpoints)))
            {
                candidate = second.P1;
                if ((System.Math.Abs(candidate.X - point.X) < 300f))
                {
                    snapX = candidate.X;
                }

                if ((System.Math.Abs(candidate.Y - point.Y) < 300f))
                {
                    snapY = candidate.Y;
                }
            }

            // Centerline snapping runs in two cases. It runs if the second element asks for it,
            // even when both coordinates are already set. It also runs if the effective mode has
            // Centerline and a coordinate is still open. It can overwrite values set by the P1
            // step.
            if ((((second != null) && ((second.SnapMode & SnapMode.Centerline) == SnapMode.Centerline))
                || ((!snapX.HasValue || !snapY.HasValue) && ((snapMode & SnapMode.Centerline) == SnapMode.Centerline))))
            {
                Muur nearestWall = (Muur)(null);
                Vector2D? nearestPoint = (Vector2D?)(null);
                float nearestDistance = float.MaxValue;
                // Finds the nearest point on any Muur within 300 units, using true distances
                // rather than squared ones.
                foreach (Muur wall in this._selectionQueries.IterateAllElementsOnCurrentPageExcludingCurrent.OfType<Muur>())
                {
                    Vector2D? closest = wall.ClosestPoint(point);
                    if (closest.HasValue)
                    {
                        candidate = (Vector2D)(closest.Value - point);
                        float distance = (float)(candidate.Magnitude);
                        if (((distance < 300f) && (distance < nearestDistance)))
                        {
                            nearestDistance = distance;
                            nearestPoint = closest.Value;
                            nearestWall = wall;
                        }
                    }
                }

                if (nearestPoint.HasValue)
                {
                    Vector2D direction = nearestWall.Line.ToVector();
                    // A horizontal wall fixes only Y and a vertical wall only X, so the point
                    // stays free to slide along the wall. A slanted wall fixes both coordinates,
                    // which places the point on the wall itself.
                    if (direction.IsHorizontal)
                    {
                        snapY = nearestPoint.Value.Y;
                    }
                    else if (direction.IsVertical)
                    {
                        snapX = nearestPoint.Value.X;
                    }
                    else
                    {
                        snapX = nearestPoint.Value.X;
                        snapY = nearestPoint.Value.Y;
                    }
                }
            }

            // Endpoint alignment fills only coordinates still open after the earlier steps.
            if (((!snapX.HasValue || !snapY.HasValue) && ((snapMode & SnapMode.AlignWithEndpoints) == SnapMode.AlignWithEndpoints)))
            {
                List<Designable> selection = new List<Designable>(this._selectionQueries.IterateAllSelectedDesignablesOnCurrentPage);
                selectedElement = (TwoPointGrondplanElement)(null);
                // Only a single selection counts as the element being edited. With several
                // elements selected, no endpoint is excluded.
                if ((selection.Count == 1))
                {
                    selectedElement = selection[0] as TwoPointGrondplanElement;
                }

                foreach (Muur wall in this._selectionQueries.IterateAllElementsOnCurrentPageExcludingCurrent.OfType<Muur>())
                {
                    isSelected = ((object)(selectedElement) == (object)(wall));
                    // A Muur that is the selected element loses the endpoint being dragged, so
                    // that endpoint cannot align with itself. Every endpoint of any other Muur
                    // counts.
                    bool includeP1 = ((selectedElement == null) || !isSelected || (this.GetEndpointKind() != GrondplanSelectionHandler.DragHandle.P1));
                    bool includeP2 = ((selectedElement == null) || !isSelected || (this.GetEndpointKind() != GrondplanSelectionHandler.DragHandle.P2));

                    // The first Muur that matches fixes a coordinate and later ones skip it.
                    // Within that Muur, a P2 match overrides a P1 match.
                    if (!snapX.HasValue)
                    {
                        if ((includeP1 && (System.Math.Abs(wall.P1.X - point.X) < 300f)))
                        {
                            snapX = wall.P1.X;
                        }

                        if ((includeP2 && (System.Math.Abs(wall.P2.X - point.X) < 300f)))
                        {
                            snapX = wall.P2.X;
                        }
                    }

                    if (!snapY.HasValue)
                    {
                        if ((includeP1 && (System.Math.Abs(wall.P1.Y - point.Y) < 300f)))
                        {
                            snapY = wall.P1.Y;
                        }

                        if ((includeP2 && (System.Math.Abs(wall.P2.Y - point.Y) < 300f)))
                        {
                            snapY = wall.P2.Y;
                        }
                    }
                }
            }
        }

        // The command-key axis lock fills only coordinates the wall rules left open, so wall
        // results keep priority.
        if ((this._modifierKeys.ModifierIsCommandKey && axisOrigin.HasValue))
        {
            Vector2D axisPoint = VectorMath.SnapToAxis(axisOrigin.Value, point);
            if (!snapX.HasValue)
            {
                snapX = axisPoint.X;
            }

            if (!snapY.HasValue)
            {
                snapY = axisPoint.Y;
            }
        }

        // Grid rounding sets each open coordinate to the nearest multiple of gridSize, and an
        // exact half rounds down. Example with gridSize 10: X 26 floors to 20, and 6 > 5 makes it
        // 30. X 25 floors to 20, and 5 is not > 5, so it stays 20.
        if (((this.GetSnapOptions() & DragSnapshot.SnapToGrid) == DragSnapshot.SnapToGrid))
        {
            if (!snapX.HasValue)
            {
                snapX = (float)(System.Math.Floor((double)(point.X / gridSize)) * gridSize);
                if (((point.X - snapX.Value) > (gridSize / 2f)))
                {
                    snapX = snapX + gridSize;
                }
            }

            if (!snapY.HasValue)
            {
                snapY = (float)(System.Math.Floor((double)(point.Y / gridSize)) * gridSize);
                if (((point.Y - snapY.Value) > (gridSize / 2f)))
                {
                    snapY = snapY + gridSize;
                }
            }
        }

        #endregion

        #region Method sctBlock

        // Any coordinate that no rule filled keeps the pointer's value, for example when
        // SnapToGrid is off.
        return new Vector2D((snapX.HasValue ? snapX.Value : point.X), (snapY.HasValue ? snapY.Value : point.Y));

        #endregion
    }

    //------------------------------------------------------------
    private SnapMode GetEffectiveSnapMode()
    {
        #region Method swBlock

        // Editing returns the selected element's own flags. Drawing returns one flag derived from
        // the reference elements. Any other phase disables wall snapping.
        switch ((SnapMode2)(this.GetSnapPhase()))
        {
            case SnapMode2.Editing:
                switch ((GrondplanSelectionHandler.DragHandle)(this.GetEndpointKind()))
                {
                    // Only endpoint drags allow snapping while editing. The first selected
                    // designable must be a TwoPointGrondplanElement with a mode other than None,
                    // otherwise the result is None.
                    case GrondplanSelectionHandler.DragHandle.P1:
                    case GrondplanSelectionHandler.DragHandle.P2:
                        List<Designable> selection;
                        selection = (List<Designable>)(new List<Designable>(this._selectionQueries.IterateAllSelectedDesignablesOnCurrentPage));
                        if (selection.Count == 0)
                        {
                            return SnapMode.None;
                        }

                        TwoPointGrondplanElement element;
                        element = selection[0] as TwoPointGrondplanElement;
                        if (((element != null) && (element.SnapMode != SnapMode.None)))
                        {
                            return element.SnapMode;
                        }

                        return SnapMode.None;
                    default:
                        return SnapMode.None;
                }

            case SnapMode2.Drawing:
                // Centerline is checked first, so if the reference elements carry both flags, the
                // Drawing phase yields Centerline alone. The suppress flag blocks both results.
                if ((((this.GetFirstSelected() != null) && ((this.GetFirstSelected().SnapMode & SnapMode.Centerline) == SnapMode.Centerline)) || ((this.GetSecondSelected() != null) && ((this.GetSecondSelected().SnapMode & SnapMode.Centerline) == SnapMode.Centerline))) && (this.IsSnapSuppressed() == false))
                {
                    return SnapMode.Centerline;
                }

                if ((((this.GetFirstSelected() != null) && ((this.GetFirstSelected().SnapMode & SnapMode.AlignWithEndpoints) == SnapMode.AlignWithEndpoints)) || ((this.GetSecondSelected() != null) && ((this.GetSecondSelected().SnapMode & SnapMode.AlignWithEndpoints) == SnapMode.AlignWithEndpoints))) && (this.IsSnapSuppressed() == false))
                {
                    return SnapMode.AlignWithEndpoints;
                }

                return SnapMode.None;

            default:
                return SnapMode.None;
        }

        #endregion
    }

    #endregion

    public sealed class SnapMarker
    {
    }
}
