/*
 * Computes snapped positions for floor-plan editing. Nodes can attach to wall connection points,
 * and free points can snap to wall endpoints, wall centerlines, an axis through a pivot while
 * Control is held, or the grid. Callers keep the snapper's state current through the setters
 * (targets, plan mode, move mode, active and secondary two-point elements, suppression flag)
 * before calling SnapNodeToWalls or SnapPoint. CurrentSnapMode reads that state to pick the wall
 * snap mode. ApplyForMode resolves X and Y separately: most later rules only fill an axis left
 * unset, and an axis still unset at the end keeps its raw value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Platform;
using Valdator.Ixdevik.RenderBehaviours;
using Valdator.Ixdevik.RenderTargets;

internal sealed class GrondplanSnapper
{
    private readonly IGrondplanQuerying _grondplanQuerying;
    private readonly IModifierKeyProvider _modifierKeyProvider;
    /// <summary>
    /// Grid snapping is on until SetSnapTargets changes it; flags combine bitwise.
    /// </summary>
    private SnapTargets _snapTargets = SnapTargets.Grid;
    private GrondplanMode _currentMode;
    private SelectModeGrondplanState.MoveMode _currentMoveMode;
    private TwoPointGrondplanElement _activeTwoPointElement;
    /// <summary>
    /// Read as the secondary element: its P1 and snap mode steer alignment and mode choice.
    /// </summary>
    private TwoPointGrondplanElement _hoveredTwoPointElement;
    /// <summary>
    /// Checked only in AddTwoPointElement mode, where it blocks the wall snap modes. The Control
    /// axis snap reads the modifier key provider instead.
    /// </summary>
    private bool _ctrlPressed;

    public GrondplanSnapper(IGrondplanQuerying grondplanQuerying, IModifierKeyProvider modifierKeyProvider)
    {
        _grondplanQuerying = grondplanQuerying;
        _modifierKeyProvider = modifierKeyProvider;
    }

    public SnapTargets GetSnapTargets() => _snapTargets;

    public void SetSnapTargets(SnapTargets targets) => _snapTargets = targets;

    public GrondplanMode GetGrondplanMode() => _currentMode;

    public void SetGrondplanMode(GrondplanMode mode) => _currentMode = mode;

    public SelectModeGrondplanState.MoveMode GetMoveMode() => _currentMoveMode;

    public void SetMoveMode(SelectModeGrondplanState.MoveMode mode) => _currentMoveMode = mode;

    public TwoPointGrondplanElement GetActiveElement() => _activeTwoPointElement;

    public void SetActiveElement(TwoPointGrondplanElement element) => _activeTwoPointElement = element;

    public TwoPointGrondplanElement GetSecondaryElement() => _hoveredTwoPointElement;

    public void SetSecondaryElement(TwoPointGrondplanElement element) => _hoveredTwoPointElement = element;

    public bool IsSnapSuppressed() => _ctrlPressed;

    public void SetSnapSuppressed(bool pressed) => _ctrlPressed = pressed;

    /// <summary>
    /// A null node is ignored. The node attaches to a wall only if the Walls target is set, the
    /// node has a wall connection point, and a wall connection point lies within 200 units;
    /// otherwise it snaps as a plain point.
    /// </summary>
    public void SnapNodeToWalls(GrondplanNode node, Vector2D position, float gridSpacing)
    {
        if (node == null)
            return;

        var connectionPoint = node.WallConnectionPoint;
        if ((GetSnapTargets() & SnapTargets.Walls) == SnapTargets.Walls && connectionPoint != null)
        {
            ConnectionPoint? closestConnectionPoint = null;
            // Keeps the nearest connection point over all walls on the page; on equal distance the
            // earlier one stays.
            foreach (Muur wallOnSamePage in _grondplanQuerying.IterateAllElementsOnCurrentPageExcludingCurrent.OfType<Muur>())
            {
                var candidate = wallOnSamePage.ClosestConnectionPoint(position);
                if (candidate != null)
                {
                    if (closestConnectionPoint == null)
                    {
                        closestConnectionPoint = candidate;
                    }
                    else
                    {
                        var currentDistance = (position - candidate.Position).MagnitudeSquared;
                        var closestDistance = (position - closestConnectionPoint.Position).MagnitudeSquared;
                        if (currentDistance < closestDistance)
                            closestConnectionPoint = candidate;
                    }
                }
            }

            // Squared distances are compared, so the limit is 200² = 40000.
            if ((closestConnectionPoint != null) && ((closestConnectionPoint.Position - position).MagnitudeSquared < 200f * 200f))
            {
                // The node takes the wall point's rotation plus its own connection rotation. Its
                // local connection offset is rotated the same way and subtracted, so the node's
                // connection point lands exactly on the wall's.
                node.Rotation = closestConnectionPoint.Rotation + connectionPoint.Rotation;
                var offsetDirection = Vector2D.FromMagnitudeAndRotation(connectionPoint.Position.Magnitude, connectionPoint.Position.Rotation + closestConnectionPoint.Rotation);
                node.Position = closestConnectionPoint.Position - offsetDirection;
                return;
            }
        }

        // The fallback passes no pivot, so the Control axis snap never applies to nodes.
        Vector2D newPosition = SnapPoint(position, null, gridSpacing);
        node.Position = newPosition;
    }

    public Vector2D SnapPoint(Vector2D value, Vector2D? pivotPoint, float gridSpacing)
    {
        return ApplyForMode(value, pivotPoint, gridSpacing);
    }

    private Vector2D ApplyForMode(Vector2D value, Vector2D? pivotPoint, float gridSpacing)
    {
        float? xOverride = null;
        float? yOverride = null;

        var snapMode = CurrentSnapMode();
        // Wall-based snapping needs both a snap mode other than None and the Walls target.
        if (snapMode != SnapMode.None && (GetSnapTargets() & SnapTargets.Walls) == SnapTargets.Walls)
        {
            // Only the secondary element's P1 is used, and each axis within 300 units is fixed
            // separately.
            if (GetSecondaryElement() != null && (GetSecondaryElement().SnapMode & SnapMode.AlignWithEndpoints) == SnapMode.AlignWithEndpoints)
            {
                const float ALIGN_THRESHOLD = 300f;
                if (Math.Abs(GetSecondaryElement().P1.X - value.X) < ALIGN_THRESHOLD)
                    xOverride = GetSecondaryElement().P1.X;

                if (Math.Abs(GetSecondaryElement().P1.Y - value.Y) < ALIGN_THRESHOLD)
                    yOverride = GetSecondaryElement().P1.Y;
            }

            // The centerline search runs when the secondary element has Centerline, or when an
            // axis is still unset and the current mode has Centerline. A hit overwrites any P1
            // alignment on the axes it sets.
            if ((GetSecondaryElement() != null && (GetSecondaryElement().SnapMode & SnapMode.Centerline) == SnapMode.Centerline) ||
                ((!xOverride.HasValue || !yOverride.HasValue) && (snapMode & SnapMode.Centerline) == SnapMode.Centerline))
            {
                Muur closestWallFound = null;
                Vector2D? closestPointOnClosestWall = null;
                var shortestDistanceCandidate = float.MaxValue;
                foreach (Muur wallOnSamePage in _grondplanQuerying.IterateAllElementsOnCurrentPageExcludingCurrent.OfType<Muur>())
                {
                    var candidate = wallOnSamePage.ClosestPoint(value);
                    if (candidate != null)
                    {
                        var distance = (candidate.Value - value).Magnitude;
                        // Only walls whose nearest point is closer than 300 count; the closest one
                        // wins.
                        if (distance < 300f && distance < shortestDistanceCandidate)
                        {
                            shortestDistanceCandidate = distance;
                            closestPointOnClosestWall = candidate;
                            closestWallFound = wallOnSamePage;
                        }
                    }
                }

                if (closestPointOnClosestWall != null)
                {
                    var line = closestWallFound.Line;
                    // A horizontal wall fixes only Y and a vertical wall only X, so the point can
                    // still slide along the wall; a diagonal wall fixes both.
                    if (line.ToVector().IsHorizontal)
                    {
                        yOverride = closestPointOnClosestWall.Value.Y;
                    }
                    else if (line.ToVector().IsVertical)
                    {
                        xOverride = closestPointOnClosestWall.Value.X;
                    }
                    else
                    {
                        xOverride = closestPointOnClosestWall.Value.X;
                        yOverride = closestPointOnClosestWall.Value.Y;
                    }
                }
            }

            if (!xOverride.HasValue || !yOverride.HasValue)
            {
                if ((snapMode & SnapMode.AlignWithEndpoints) == SnapMode.AlignWithEndpoints)
                {
                    const float ALIGN_THRESHOLD = 300f;

                    var selectedElements = new List<Designable>(_grondplanQuerying.IterateAllSelectedDesignablesOnCurrentPage);
                    TwoPointGrondplanElement? firstSelected = null;
                    if (selectedElements.Count == 1)
                        firstSelected = selectedElements[0] as TwoPointGrondplanElement;

                    // For each unset axis, the first wall with an endpoint within 300 wins. Within
                    // one wall P2 is checked after P1 and so takes precedence.
                    foreach (Muur wallOnSamePage in _grondplanQuerying.IterateAllElementsOnCurrentPageExcludingCurrent.OfType<Muur>())
                    {
                        // While one wall alone is selected and one of its endpoints is being
                        // dragged, that endpoint is skipped so it cannot align with itself.
                        var isSameWall = ReferenceEquals(firstSelected, wallOnSamePage);

                        if (!xOverride.HasValue)
                        {
                            if (firstSelected == null || !isSameWall || GetMoveMode() != SelectModeGrondplanState.MoveMode.MoveP1TwoPoint)
                            {
                                if (Math.Abs(wallOnSamePage.P1.X - value.X) < ALIGN_THRESHOLD)
                                    xOverride = wallOnSamePage.P1.X;
                            }

                            if (firstSelected == null || !isSameWall || GetMoveMode() != SelectModeGrondplanState.MoveMode.MoveP2TwoPoint)
                            {
                                if (Math.Abs(wallOnSamePage.P2.X - value.X) < ALIGN_THRESHOLD)
                                    xOverride = wallOnSamePage.P2.X;
                            }
                        }

                        if (!yOverride.HasValue)
                        {
                            if (firstSelected == null || !isSameWall || GetMoveMode() != SelectModeGrondplanState.MoveMode.MoveP1TwoPoint)
                            {
                                if (Math.Abs(wallOnSamePage.P1.Y - value.Y) < ALIGN_THRESHOLD)
                                    yOverride = wallOnSamePage.P1.Y;
                            }

                            if (firstSelected == null || !isSameWall || GetMoveMode() != SelectModeGrondplanState.MoveMode.MoveP2TwoPoint)
                            {
                                if (Math.Abs(wallOnSamePage.P2.Y - value.Y) < ALIGN_THRESHOLD)
                                    yOverride = wallOnSamePage.P2.Y;
                            }
                        }
                    }
                }
            }
        }

        // With Control held and a pivot given, the point is constrained to an axis through the
        // pivot, but only on axes still unset.
        if (_modifierKeyProvider.ModifierIsControlKey && pivotPoint.HasValue)
        {
            var offset = VectorMath.SnapToAxis(pivotPoint.Value, value);
            xOverride ??= offset.X;
            yOverride ??= offset.Y;
        }

        if (!xOverride.HasValue || !yOverride.HasValue)
        {
            if ((_snapTargets & SnapTargets.Grid) == SnapTargets.Grid)
            {
                if (!xOverride.HasValue)
                {
                    // Rounds to the nearest grid line, with exact halves rounding down. With
                    // spacing 10, X 17 gives 20, X 15 gives 10 and X -3 gives 0.
                    xOverride = (float)(Math.Floor(value.X / gridSpacing) * gridSpacing);
                    if (value.X - xOverride.Value > (gridSpacing / 2f))
                        xOverride = xOverride + gridSpacing;
                }

                if (!yOverride.HasValue)
                {
                    yOverride = (float)(Math.Floor(value.Y / gridSpacing) * gridSpacing);
                    if (value.Y - yOverride.Value > (gridSpacing / 2f))
                        yOverride = yOverride + gridSpacing;
                }
            }
        }

        // Without grid snapping, unset axes keep the raw coordinate.
        var newX = xOverride ?? value.X;
        var newY = yOverride ?? value.Y;
        var newValue = new Vector2D(newX, newY);
        return newValue;
    }

    /// <summary>
    /// In Select mode a mode is returned only while P1 or P2 is dragged: the first selected
    /// element's SnapMode, if it is a two-point element and not None. Adding a node never snaps to
    /// walls. When adding a two-point element, Centerline on the active or secondary element
    /// outranks AlignWithEndpoints, and both are dropped while snapping is suppressed.
    /// </summary>
    private SnapMode CurrentSnapMode()
    {
        switch (GetGrondplanMode())
        {
            case GrondplanMode.Select:
                var moveMode = GetMoveMode();
                switch (moveMode)
                {
                    case SelectModeGrondplanState.MoveMode.MoveP1TwoPoint:
                    case SelectModeGrondplanState.MoveMode.MoveP2TwoPoint:
                    {
                        var selectedElements = new List<Designable>(_grondplanQuerying.IterateAllSelectedDesignablesOnCurrentPage);
                        if (selectedElements.Count == 0)
                            return SnapMode.None;

                        if (selectedElements[0] is TwoPointGrondplanElement twoPointGrondplanElement)
                        {
                            if (twoPointGrondplanElement.SnapMode != SnapMode.None)
                                return twoPointGrondplanElement.SnapMode;
                        }

                        break;
                    }
                }

                break;
            case GrondplanMode.AddGronplanNode:
                break;

            case GrondplanMode.AddTwoPointElement:

                // A missing element makes the masked value null, and null never equals the flag,
                // so that side counts as false.
                if ((GetActiveElement()?.SnapMode & SnapMode.Centerline) == SnapMode.Centerline ||
                    (GetSecondaryElement()?.SnapMode & SnapMode.Centerline) == SnapMode.Centerline)
                {
                    if (!IsSnapSuppressed())
                        return SnapMode.Centerline;
                }

                if ((GetActiveElement()?.SnapMode & SnapMode.AlignWithEndpoints) == SnapMode.AlignWithEndpoints ||
                    (GetSecondaryElement()?.SnapMode & SnapMode.AlignWithEndpoints) == SnapMode.AlignWithEndpoints)
                {
                    if (!IsSnapSuppressed())
                        return SnapMode.AlignWithEndpoints;
                }

                break;
        }

        return SnapMode.None;
    }
}
