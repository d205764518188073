/*
 * Handles select mode on the Grondplan canvas, turning keyboard and mouse input into selection
 * changes, moves, rotations, endpoint drags, rubber-band selection and proportional stretching of
 * a multi-selection. The expected flow is a left-button mouse down, then mouse moves, then mouse
 * up. Mouse down decides between stretching the multi-selection box, dragging an element or one of
 * its points, and starting a rubber band. Mouse moves apply that choice, and mouse up ends it. The
 * nullable position fields hold that state between calls. SetSelection is the main path for
 * selection changes; it also rebuilds the multi-selection bounding box and raises the events that
 * listeners use to redraw.
 */
using Valdator.Math;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Model.Actions;
using Valdator.Ixdevik.Platform;
using Valdator.Ixdevik.RenderBehaviours.Util;
using Valdator.Ixdevik.RenderTargets;
using Valdator.Ixdevik.Util;
using Valdator.Ixdevik.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Valdator.Ixdevik.RenderBehaviours;

public class SelectModeGrondplanState : IGrondplanStateBehaviour
{
    public class Definitions
    {
        /// <summary>
        /// Squared distance, so the threshold is 100 world units. A left click within 100 units of
        /// the bottom-right corner of the multi-selection box (m_multiSelectLast) starts a stretch
        /// instead of a hit test.
        /// </summary>
        public const float HitTestDistanceSquaredMultiSelect = 100f * 100f;
    }

    private readonly GrondplanRenderTargetViewModel m_owner;
    private readonly IModifierKeyProvider m_modifierKeyProvider;
    private readonly LengthInputHandler m_lengthInputHandler;
    private readonly GrondplanSnapper m_grondplanSnapper;
    /// <summary>
    /// Last snapped cursor position of an ongoing drag. While it is non-null a drag is in progress,
    /// and a second left mouse down is refused; OnMouseUp clears it.
    /// </summary>
    private Vector2D? m_lastMouseMoveWorldPos;
    /// <summary>
    /// Start corner of a rubber-band selection; non-null only between a mouse down on empty space
    /// and the following mouse up. m_selectLast is meaningful only while this is set.
    /// </summary>
    private Vector2D? m_selectStart;
    private Vector2D m_selectLast;
    /// <summary>
    /// Top-left and bottom-right of the combined bounding box of the selection. SetSelection fills
    /// them only when more than one designable is selected; otherwise both are null.
    /// </summary>
    private Vector2D? m_multiSelectStart;
    private Vector2D? m_multiSelectLast;
    private Designable? m_focusedVergrendelbare;
    private MoveMode m_moveMode = MoveMode.MoveAll;
    /// <summary>
    /// Receives the designable picked by each left click, or null when the click left several items
    /// selected or deselected one; OnPureClick reads it back.
    /// </summary>
    private readonly HistoryQueue<Designable> m_historyQueue = new HistoryQueue<Designable>();
    /// <summary>
    /// Fixed for the lifetime of this instance and added to the undo transaction names of the moves
    /// it makes.
    /// </summary>
    private Guid m_attachmentId = Guid.NewGuid();

    public event EventHandler<EventArgs>? SelectionChanged;

    public event EventHandler<Rectangle2D>? SelectionBoundingRectangleChanged;

    public event EventHandler? FocusedVergrendelbareChanged;

    public SnapTargets SnapTargets
    {
        get => m_grondplanSnapper.GetSnapTargets();
        set => m_grondplanSnapper.SetSnapTargets(value);
    }

    public SelectModeGrondplanState(GrondplanRenderTargetViewModel owner,
        IModifierKeyProvider modifierKeyProvider)
    {
        m_owner = owner;
        m_modifierKeyProvider = modifierKeyProvider;
        m_lengthInputHandler = new LengthInputHandler();
        m_grondplanSnapper = new GrondplanSnapper(m_owner, m_modifierKeyProvider);
        m_grondplanSnapper.SetGrondplanMode(GrondplanMode.Select);
    }

    public void CancelOngoingActions()
    {
        SetSelection(m_owner.IterateAllSelectedDesignablesOnCurrentPage, false);
    }

    public Rectangle2D? SelectionArea
    {
        // Rectangle spanned by the rubber band so far, or null when none is in progress.
        get => m_selectStart == null ? null : new Rectangle2D(m_selectStart.Value, m_selectLast);
    }

    public Designable? FocusedVergrendelbare
    {
        get => m_focusedVergrendelbare;
        set
        {
            // Setting the same value again raises no event.
            if (value == m_focusedVergrendelbare)
            {
                return;
            }

            m_focusedVergrendelbare = value;
            OnFocusedVergrendelbareChanged();
        }
    }

    public List<Rectangle2D> OnKeyPress(char c)
    {
        // Empty unless a length is being edited and the key was consumed. In that case it holds
        // the element's bounding box before and after the edit, both widened by its render margin,
        // so both areas can be repainted.
        var result = new List<Rectangle2D>();

        if (m_lengthInputHandler.GetElement() != null)
        {
            var rect1 = m_lengthInputHandler.GetElement().BoundingBoxWorld.WithMargin(
                m_lengthInputHandler.GetElement().BoundingBoxRenderMargin);
            if (m_lengthInputHandler.HandleKeyInput(c))
            {
                var rect2 = m_lengthInputHandler.GetElement().BoundingBoxWorld
                    .WithMargin(m_lengthInputHandler.GetElement()
                        .BoundingBoxRenderMargin);

                result.Add(rect1);
                result.Add(rect2);

                return result;
            }
        }

        return result;
    }

    public List<Rectangle2D> OnKeyDown(IKeyCodeProvider keyCodeProvider, IModifierKeyProvider modifierKeyProvider)
    {
        var result = new List<Rectangle2D>();

        // Delete runs first; the arrow-key handling below then works on what is still selected.
        if (keyCodeProvider.IsDelete)
        {
            DeleteSelection();
        }

        var selectedDesignables = new List<Designable>(m_owner.IterateAllSelectedDesignablesOnCurrentPage);

        if (selectedDesignables.Count > 0)
        {
            Vector2D? delta = null;
            var gridSize = GrondplanGridSize.GridSizeThinMM(m_owner.CurrentPage!);
            // One thin grid step per key press, or a tenth of it with Alt; with a grid of 10 the
            // step is 10, or 1 with Alt.
            var scale = modifierKeyProvider.ModifierHasAltKey ? gridSize / 10f : gridSize;

            if (keyCodeProvider.IsLeft)
            {
                delta = new Vector2D(-scale, 0);
            }
            else if (keyCodeProvider.IsRight)
            {
                delta = new Vector2D(scale, 0);
            }
            else if (keyCodeProvider.IsUp)
            {
                // Up gives a negative Y offset, so Y grows downward in world coordinates.
                delta = new Vector2D(0, -scale);
            }
            else if (keyCodeProvider.IsDown)
            {
                delta = new Vector2D(0, scale);
            }

            if (delta is not null)
            {
                // A single two-point element can have one endpoint nudged: Shift moves only P1,
                // Control moves only P2, and otherwise the whole element moves.
                if (selectedDesignables.Count == 1 &&
                    selectedDesignables[0] is TwoPointGrondplanElement twoPointGrondplanElement)
                {
                    if (modifierKeyProvider.ModifierHasShiftKey && twoPointGrondplanElement != null)
                    {
                        twoPointGrondplanElement.P1 += delta.Value;
                    }
                    else if (modifierKeyProvider.ModifierHasControlKey && twoPointGrondplanElement != null)
                    {
                        twoPointGrondplanElement.P2 += delta.Value;
                    }
                    else
                    {
                        twoPointGrondplanElement.Move(delta.Value);
                    }
                }
                else
                {
                    foreach (var designable in selectedDesignables)
                    {
                        designable.Move(delta.Value);
                    }
                }

                // Selects the moved items again, which rebuilds the multi-selection box at its new
                // place and raises SelectionBoundingRectangleChanged. The returned list stays
                // empty.
                SetSelection(selectedDesignables, true);
            }
        }

        return result;
    }

    public bool OnMouseDownWhileSelecting(Vector2D worldPos, IMouseButtonProvider mouseButton)
    {
        if (mouseButton.RightButton)
        {
            // Only unlocked designables under the cursor react to a right click; each of them is
            // handled in turn.
            var designables = m_owner.IterateAllDesignablesOnCurrentPage
                .Where(a => a.Vergrendeld == JaNee.Nee)
                .Where(a => a.HitTest(worldPos))
                .ToList();

            if (designables.Count > 0)
            {
                foreach (var designable in designables)
                {
                    if (designable is GrondplanNode grondplanNode)
                    {
                        if (m_modifierKeyProvider.ModifierHasShiftKey)
                        {
                            // Verdraaien van de tekstplaatsing:
                            StateScrollers.GrondplanNodeScrollerBehaviour.RotateTekstPlaatsing(grondplanNode);
                        }
                        else if (m_modifierKeyProvider.ModifierHasControlKey)
                        {
                            // Verdraaien van de adresplaatsing:
                            StateScrollers.GrondplanNodeScrollerBehaviour.RotateAdresPlaatsing(grondplanNode);
                        }
                        else
                        {
                            // Plain right click turns a node by a quarter turn (90 degrees), Alt
                            // by a sixteenth turn (22.5 degrees), and a Bewegingsdetector node by
                            // an eighth turn (45 degrees).
                            var rotation = MathF.PI / 2f;

                            if (m_modifierKeyProvider.ModifierHasAltKey)
                            {
                                rotation /= 4f;
                            }
                            else
                            {
                                var node = Node.FindNodeById(
                                    m_owner.Document.RootNodes, grondplanNode.NodeId);

                                if (node is Bewegingsdetector)
                                {
                                    // Verdraaien in kleinere stappen bij de bewegingsmelder.
                                    rotation /= 2f;
                                }
                            }

                            grondplanNode.Rotation += rotation;
                        }
                    }

                    // Flipping only happens when exactly one designable was hit and the scroller
                    // registry knows it.
                    if (StateScrollerRegistry.Instance.HasEntryFor(designable) && designables.Count == 1)
                    {
                        m_owner.FlipDesignable(designable);
                    }
                }
            }

            // The right button is always reported as handled, even when nothing was hit; other
            // buttons return false.
            return true;
        }

        return false;
    }

    public bool OnMouseDownWhileSelectingWithLeftButtonDown(Vector2D worldPos)
    {
        var rawWorldPos = worldPos;

        if (m_lastMouseMoveWorldPos != null)
        {
            // A drag is already in progress, so this mouse down is ignored.
            return false;
        }

        var snappedWorldPos = m_grondplanSnapper.SnapPoint(rawWorldPos, null,
            GrondplanGridSize.GridSizeThinMM(m_owner.CurrentPage!));

        // Stretch handles are tested before anything else, so a click near the box corner never
        // hits the items under it. The raw, unsnapped position is compared; the snapped one
        // becomes the drag origin.
        if (m_multiSelectStart != null && m_multiSelectLast != null)
        {
            var diff = rawWorldPos - m_multiSelectLast.Value;

            if (diff.MagnitudeSquared < Definitions.HitTestDistanceSquaredMultiSelect)
            {
                m_lastMouseMoveWorldPos = snappedWorldPos;
                m_moveMode = MoveMode.MoveP2MultiSelect;
                m_grondplanSnapper.SetMoveMode(m_moveMode);

                return true;
            }
        }

        var designables = new List<Designable>();

        // Locked designables are included here, unlike the right-click path, so clicking one can
        // focus it further down.
        designables.AddRange(
            m_owner.IterateAllDesignablesOnCurrentPage.Where(
                a => a.HitTest(rawWorldPos)
            )
        );

        // Empty space: unless Shift is held, everything is deselected; editing and focus end, and
        // a rubber band starts at the raw position.
        if (designables.Count == 0)
        {
            // Niets/niemand geselecteerd
            if (m_modifierKeyProvider.ModifierHasShiftKey == false)
            {
                SetSelection(m_owner.IterateAllDesignablesOnCurrentPage, false);
            }

            // switch editable
            m_owner.SetEditable(null, false);

            FocusedVergrendelbare = null;

            m_lastMouseMoveWorldPos = null;
            m_selectStart = rawWorldPos;
            m_selectLast = rawWorldPos;

            m_lengthInputHandler.EndEditing();
        }
        else
        {
            // Anything that is not a GrondplanElement (such as a GrondplanNode) wins over elements
            // under the same point.
            var designable = (Designable?)designables.Where(a => a is not GrondplanElement)
                .FirstOrDefault();

            if (designable == null)
            {
                // Among elements only, the order is highest render layer first, and within that
                // layer a selected element wins; later hits win remaining ties. Last() then takes
                // that element.
                var onderVergrendelbareDesignables = designables.OfType<GrondplanElement>()
                    .OrderBy(a => a.RenderLayers.Max())
                    .ThenBy(a => a.Selected ? 1 : 0)
                    .Select(a => a);

                designable = onderVergrendelbareDesignables.Last();
            }

            if (designable == null)
            {
                return true;
            }

            // SetSelection never selects a locked designable, so clicking a locked, unselected
            // item leaves it unselected and pushes nothing to the history.
            if (designable.Selected == false)
            {
                if (m_modifierKeyProvider.ModifierHasShiftKey)
                {
                    SelectOne(designable, true);
                }
                else
                {
                    var toBeCleared = m_owner.IterateAllDesignablesOnCurrentPage.Where(a => a != designable);

                    SetSelection(toBeCleared, false);
                    SelectOne(designable, true);
                }

                var selectedDesignables = m_owner.IterateAllSelectedDesignablesOnCurrentPage.ToList();

                if (selectedDesignables.Count > 1)
                {
                    // Null marks a multi-selection, so OnPureClick will not toggle anything.
                    m_historyQueue.Push(null);
                }
                else if (selectedDesignables.Count == 1)
                {
                    m_historyQueue.Push(selectedDesignables[0]);
                }

                m_owner.SetEditable(null, false);
            }
            else
            {
                if (m_modifierKeyProvider.ModifierHasShiftKey)
                {
                    // Item is al geselecteerd, maar shift ingedrukt = deselect
                    SelectOne(designable, false);
                    m_historyQueue.Push(null);
                }
                else
                {
                    m_historyQueue.Push(designable);

                    var selectedDesignables = new List<Designable>(designables);
                    // Counts the hits, not the selection. A node can only be edited when it was
                    // the only thing under the cursor.
                    if (selectedDesignables.Count == 1 && selectedDesignables[0].Selected)
                    {
                        if (selectedDesignables[0] is GrondplanNode grondplanNode)
                        {
                            var node = Node.FindNodeById(m_owner.Document.RootNodes, grondplanNode.NodeId);
                            m_owner.SetEditable(node as IEditable, false);
                        }
                    }
                }
            }

            // A single selected Vergrendelbaar item gets the focus. Otherwise a locked item that
            // was clicked with nothing selected gets it, and in every other case the focus is
            // cleared.
            if (FocusVergrendeldeIfOnlySelected() == false)
            {
                var anySelected = m_owner.IterateAllSelectedDesignablesOnCurrentPage.Any();

                if (anySelected == false && designable.Vergrendeld == JaNee.Ja)
                {
                    FocusedVergrendelbare = designable;
                }
                else
                {
                    FocusedVergrendelbare = null;
                }
            }

            // The drag starts from the snapped position, so later deltas are measured between
            // snapped points.
            m_lastMouseMoveWorldPos = snappedWorldPos;
            m_lengthInputHandler.EndEditing();

            m_moveMode = MoveMode.MoveAll;
            m_grondplanSnapper.SetMoveMode(m_moveMode);

            var selectedOnCurrentPage =
                new List<Designable>(m_owner.IterateAllSelectedDesignablesOnCurrentPage);

            if (selectedOnCurrentPage.Count == 1)
            {
                if (selectedOnCurrentPage[0] is TwoPointGrondplanElement twoPointGrondplanElement)
                {
                    // Endpoint handles have a radius of 6 divided by RenderScale, compared
                    // squared. With RenderScale 2 the radius is 3 world units and the threshold is
                    // 9. P1 is tested first, then P2, then P3.
                    var maxHit = 6f / m_owner.RenderScale;
                    maxHit *= maxHit;

                    var diff = rawWorldPos - twoPointGrondplanElement.P1;
                    if (diff.MagnitudeSquared < maxHit)
                    {
                        m_moveMode = MoveMode.MoveP1TwoPoint;
                        m_grondplanSnapper.SetMoveMode(m_moveMode);
                    }
                    else
                    {
                        diff = rawWorldPos - twoPointGrondplanElement.P2;
                        if (diff.MagnitudeSquared < maxHit)
                        {
                            m_moveMode = MoveMode.MoveP2TwoPoint;
                            m_grondplanSnapper.SetMoveMode(m_moveMode);
                        }
                        else
                        {
                            if (twoPointGrondplanElement is IHasP3 hasP3)
                            {
                                diff = rawWorldPos - hasP3.P3;
                                if (diff.MagnitudeSquared < maxHit)
                                {
                                    m_moveMode = MoveMode.MoveP3;
                                    m_grondplanSnapper.SetMoveMode(m_moveMode);
                                }
                            }
                        }
                    }
                }
            }

            // A hit always ends any rubber band.
            m_selectStart = null;
        }

        return true;
    }

    public List<Rectangle2D> OnMouseMoveWhileSelecting(Vector2D worldPos)
    {
        var result = new List<Rectangle2D>();

        if (m_lastMouseMoveWorldPos != null)
        {
            var selectedDesignables = new List<Designable>(m_owner.IterateAllSelectedDesignablesOnCurrentPage);
            var count = selectedDesignables.Count;

            if (count == 0)
            {
                // Returning Rectangle2D.Zero signals that nothing needs to be repainted, while
                // Infinite asks for a full repaint during the drag.
                result.Add(Rectangle2D.Zero);
                return result;
            }

            result.Add(Rectangle2D.Infinite);

            if (m_moveMode == MoveMode.MoveAll)
            {
                // Bij een wandconnectie snappen we op de muur en niet op het grid.
                var modelDrawed = false;
                // A single node whose Node has a WallConnection snaps to walls by the midpoint of
                // its left edge (-Width/2, 0) instead of moving over the grid.
                if (selectedDesignables.Count == 1 && selectedDesignables[0] is GrondplanNode _grondplanNode)
                {
                    var node = Node.FindNodeById(m_owner.Document.RootNodes, _grondplanNode.NodeId);
                    var wallconnector = node?.WallConnection;
                    if (wallconnector != null)
                    {
                        _grondplanNode.WallConnectionPoint =
                            new ConnectionPoint(new Vector2D(-_grondplanNode.Width / 2, 0), 0);
                        m_grondplanSnapper.SnapNodeToWalls(_grondplanNode, worldPos,
                            GrondplanGridSize.GridSizeThinMM(m_owner.CurrentPage!));
                        modelDrawed = true;
                    }
                }

                if (!modelDrawed)
                {
                    var to = m_grondplanSnapper.SnapPoint(worldPos, null,
                        GrondplanGridSize.GridSizeThinMM(m_owner.CurrentPage!));
                    // The delta is measured between snapped positions, so the selection moves in
                    // snap steps relative to where the drag began.
                    var delta = to - m_lastMouseMoveWorldPos!.Value;

                    using (var transaction = Globals.UndoEngine.StartTransaction("Designable Move: " + m_attachmentId.ToString()))
                    {
                        var actions = new GrondplanActions(null);
                        actions.Move(selectedDesignables, delta);

                        transaction.Complete();
                    }

                    // The multi-selection box is shifted by the same delta, keeping the stretch
                    // handle on the moved selection without rebuilding the box.
                    if (m_multiSelectStart != null)
                    {
                        m_multiSelectStart = m_multiSelectStart.Value + delta;
                    }

                    if (m_multiSelectLast != null)
                    {
                        m_multiSelectLast = m_multiSelectLast.Value + delta;
                    }

                    m_lastMouseMoveWorldPos = to;
                    OnSelectionBoundingRectangleChanged();
                }
            }
            else if (m_moveMode == MoveMode.MoveP1TwoPoint)
            {
                var twoPointGrondplanElement = selectedDesignables[0] as TwoPointGrondplanElement;
                if (twoPointGrondplanElement != null)
                {
                    // P1 is snapped with P2 as its reference point and moved by the delta from the
                    // previous position; P1 then becomes the new reference.
                    var delta = m_grondplanSnapper.SnapPoint(
                        worldPos, twoPointGrondplanElement.P2,
                        GrondplanGridSize.GridSizeThinMM(m_owner.CurrentPage!)) - m_lastMouseMoveWorldPos!.Value;
                    twoPointGrondplanElement.P1 += delta;
                }

                m_lastMouseMoveWorldPos = twoPointGrondplanElement.P1;
            }
            else if (m_moveMode == MoveMode.MoveP2TwoPoint)
            {
                var twoPointGrondplanElement = selectedDesignables[0] as TwoPointGrondplanElement;
                if (twoPointGrondplanElement != null)
                {
                    var delta = m_grondplanSnapper.SnapPoint(
                        worldPos, twoPointGrondplanElement.P1,
                        GrondplanGridSize.GridSizeThinMM(m_owner.CurrentPage!)) - m_lastMouseMoveWorldPos!.Value;
                    twoPointGrondplanElement.P2 += delta;
                }

                m_lastMouseMoveWorldPos = twoPointGrondplanElement.P2;
            }
            else if (m_moveMode == MoveMode.MoveP3)
            {
                var hasP3 = selectedDesignables[0] as IHasP3;
                if (hasP3 != null)
                {
                    // P3 is placed directly on the snapped cursor, and the drag position is left
                    // unchanged.
                    var to = m_grondplanSnapper.SnapPoint(worldPos,
                        null, GrondplanGridSize.GridSizeThinMM(m_owner.CurrentPage!));
                    hasP3.P3 = to;
                }
            }
            else if (m_moveMode == MoveMode.MoveP2MultiSelect)
            {
                if (m_multiSelectStart != null && m_multiSelectLast != null)
                {
                    var to = m_grondplanSnapper.SnapPoint(worldPos,
                                null, GrondplanGridSize.GridSizeThinMM(m_owner.CurrentPage!));

                    var from = m_multiSelectStart!.Value;
                    var p21 = m_multiSelectLast.Value;

                    // Stretching needs a box with nonzero width and height, because a is the width
                    // divided by the height.
                    if (from.X != p21.X && from.Y != p21.Y)
                    {
                        // Als de lijnen niet als 'verticaal' of 'horizontaal' kunnen worden
                        // gezien is snapping wellicht wel nodig - kan 'vrij' getekend worden.

                        var a = (p21.X - from.X) / (p21.Y - from.Y);
                        var sx = (to.X - from.X);
                        var sy = (to.Y - from.Y);

                        // The cursor must be more than 100 units right of and below the top-left
                        // corner before anything happens.
                        if (sx > 100 && sy > 100)
                        {
                            // Comparing sx²/|a| with sy²·|a| picks the axis the cursor has
                            // stretched most relative to the box size, and then places 'to' so the
                            // aspect ratio is kept. For a box from (0,0) to (400,200), a is 2. A
                            // cursor at (600,500) gives 180000 against 500000, so the height wins
                            // and to becomes (1000,500). A cursor at (900,300) gives 405000
                            // against 180000, so to becomes (900,450).
                            var afwijking = (sx * sx / (System.Math.Abs(a)));
                            var verticalafwijking = (sy * sy * System.Math.Abs(a));

                            if (afwijking > verticalafwijking)
                            {
                                to = new Vector2D(from.X + sx, from.Y + sx / a);
                            }
                            else
                            {
                                to = new Vector2D(from.X + sy * a, from.Y + sy);
                            }

                            using (var transaction = Globals.UndoEngine.StartTransaction("SelectModeGrondplanState OnMouseMove " + m_attachmentId.ToString()))
                            {
                                // Passes the offset of the new corner from the current corner; the
                                // corner and the drag position are then moved to the constrained
                                // point.
                                Stretch(to - m_multiSelectLast.Value);

                                m_multiSelectLast = to;
                                m_lastMouseMoveWorldPos = to;
                                transaction.Complete();

                            }

                            OnSelectionBoundingRectangleChanged();
                        }
                    }
                }
            }

            return result;
        }
        else if (m_selectStart != null)
        {
            var r1 = new Rectangle2D(m_selectStart.Value, m_selectLast);
            m_selectLast = worldPos;
            var r2 = new Rectangle2D(m_selectStart.Value, m_selectLast);
            result.Add(r1);
            result.Add(r2);

            return result;
        }

        return result;
    }

    public void OnMouseUp(Vector2D worldPos, IMouseButtonProvider mouseButton)
    {
        if (!mouseButton.LeftButton)
        {
            return;
        }

        // Each drag ends here, so the undo change id is reset on every left-button release.
        Globals.UndoEngine.ResetChangeId();

        m_lastMouseMoveWorldPos = null;

        // Without a rubber band the click or drag is finished; a single selected item may start a
        // length edit.
        if (m_selectStart == null)
        {
            BeginEditingSingleSelection();
            return;
        }

        // A zero-width or zero-height band is widened by 1 so the polygon has area. For a start of
        // (5,5) and a last point of (5,9), the last X becomes 6.
        if (m_selectStart.Value.X == m_selectLast.X)
        {
            m_selectLast.X += 1;
        }

        if (m_selectStart.Value.Y == m_selectLast.Y)
        {
            m_selectLast.Y += 1;
        }

        var polygon = new Polygon2D(new Vector2D[]
        {
            new Vector2D(m_selectStart.Value.X, m_selectStart.Value.Y),
            new Vector2D(m_selectStart.Value.X, m_selectLast.Y),
            new Vector2D(m_selectLast.X, m_selectLast.Y),
            new Vector2D(m_selectLast.X, m_selectStart.Value.Y)
        });

        var designables = m_owner.IterateAllDesignablesOnCurrentPage.ToList();
        // Each designable goes into the selected group when the polygon hits it, or when Shift is
        // held and it was already selected. All others are deselected, so a band without Shift
        // replaces the selection.
        var selectedDesignables = designables
            .GroupBy(a => (m_modifierKeyProvider.ModifierHasShiftKey && a.Selected) || a.HitTest(polygon))
            .ToList();

        foreach (var group in selectedDesignables)
        {
            SetSelection(group, group.Key);
        }

        BeginEditingSingleSelection();

        FocusVergrendeldeIfOnlySelected();

        m_selectStart = null;
    }

    public void OnPureClick()
    {
        // Toggles the start and end of the recently clicked switch, depending on what HistoryQueue
        // reports through IsSame and Recent. A null entry never toggles, because null does not
        // match the ISwitchState pattern.
        if (m_historyQueue.IsSame)
        {
            if (m_historyQueue.Recent is ISwitchState switchState)
            {
                switchState.StartAndEndSwitched = !switchState.StartAndEndSwitched;
            }
        }
    }

    private void SelectOne(Designable designable, bool selected)
    {
        SetSelection([designable], selected);
    }

    /// <summary>
    /// Returns true when at least one Selected flag changed. Locked items can be deselected but
    /// never selected. StartAndEndSwitched is reset on every ISwitchState passed in, even when its
    /// selection did not change.
    /// </summary>
    public bool SetSelection(IEnumerable<Designable> designables, bool selected)
    {
        var someChanged = false;

        foreach (var designable in designables)
        {
            if (designable.Selected != selected)
            {
                if (designable.Vergrendeld == JaNee.Nee || selected == false)
                {
                    designable.Selected = selected;
                    someChanged = true;
                }
            }

            if (designable is ISwitchState switchState)
            {
                switchState.StartAndEndSwitched = false;
            }
        }

        m_multiSelectStart = null;
        m_multiSelectLast = null;

        // The box covers everything selected on the page, not just the designables passed in.
        // Bounding boxes (0,0)-(10,10) and (20,5)-(30,40) give a start of (0,0) and a last point
        // of (30,40).
        var selectedDesignables = new List<Designable>(m_owner.IterateAllSelectedDesignablesOnCurrentPage);

        if (selectedDesignables.Count > 1)
        {
            foreach (var selectedDesignable in selectedDesignables)
            {
                var bbox = selectedDesignable.BoundingBoxWorld;
                if (m_multiSelectStart == null)
                {
                    m_multiSelectStart = new Vector2D(bbox.Left, bbox.Top);
                }
                else
                {
                    m_multiSelectStart = new Vector2D(
                        System.Math.Min(m_multiSelectStart.Value.X, bbox.Left),
                        System.Math.Min(m_multiSelectStart.Value.Y, bbox.Top));
                }

                if (m_multiSelectLast == null)
                {
                    m_multiSelectLast = new Vector2D(bbox.Right, bbox.Bottom);
                }
                else
                {
                    m_multiSelectLast = new Vector2D(
                        System.Math.Max(m_multiSelectLast.Value.X, bbox.Right),
                        System.Math.Max(m_multiSelectLast.Value.Y, bbox.Bottom));
                }
            }
        }

        // The bounding-box event is raised on every call, and SelectionChanged only when some flag
        // changed.
        OnSelectionBoundingRectangleChanged();
        if (someChanged)
        {
            OnSelectionChanged();
        }

        return someChanged;
    }

    public void SelectAll()
    {
        // Locked designables stay unselected, because SetSelection skips them.
        SetSelection(m_owner.IterateAllDesignablesOnCurrentPage, true);
        FocusVergrendeldeIfOnlySelected();
    }

    public void ClearSelection()
    {
        // Clears the flags directly instead of through SetSelection and always raises both events,
        // even when nothing was selected.
        foreach (var designable in m_owner.IterateAllDesignablesOnCurrentPage)
        {
            if (designable != null)
            {
                designable.Selected = false;

                if (designable is ISwitchState switchState)
                {
                    switchState.StartAndEndSwitched = false;
                }
            }
        }

        m_owner.SetEditable(null, false);
        m_multiSelectStart = null;
        m_multiSelectLast = null;
        OnSelectionBoundingRectangleChanged();
        OnSelectionChanged();
    }

    public void DeleteSelection()
    {
        var grondplanElements = new List<GrondplanElement>();
        var grondplanNodes = new List<GrondplanNode>();

        // All selected items are collected first, and removed only after the scan is done, in a
        // single undo transaction.
        foreach (var designable in m_owner.IterateAllDesignablesOnCurrentPage)
        {
            if (designable.Selected)
            {
                if (designable is GrondplanElement grondplanElement)
                {
                    grondplanElements.Add(grondplanElement);
                }
                else if (designable is GrondplanNode grondplanNode)
                {
                    grondplanNodes.Add(grondplanNode);
                }
            }
        }

        using (var transaction = Globals.UndoEngine.StartTransaction())
        {
            foreach (var grondplanElement in grondplanElements)
            {
                // With no current page nothing is removed, but the state below is still reset and
                // the events are raised.
                m_owner.CurrentPage?.GrondplanElementen.Remove(grondplanElement);
            }

            foreach (var grondplanNode in grondplanNodes)
            {
                m_owner.CurrentPage?.GrondplanNodes.Remove(grondplanNode);
            }

            transaction.Complete();
        }

        m_multiSelectStart = null;
        m_multiSelectLast = null;
        FocusedVergrendelbare = null;
        OnSelectionChanged();
        OnSelectionBoundingRectangleChanged();
    }

    /// <summary>
    /// Returns false without touching the focus when the selection is not exactly one
    /// Vergrendelbaar item; callers clear the focus themselves if needed.
    /// </summary>
    public bool FocusVergrendeldeIfOnlySelected()
    {
        var selected = new List<Designable>(m_owner.IterateAllSelectedDesignablesOnCurrentPage);
        if (selected.Count == 1 && selected[0].Vergrendelbaar == JaNee.Ja)
        {
            FocusedVergrendelbare = selected[0];
            return true;
        }

        return false;
    }

    /// <summary>
    /// Does nothing without a multi-selection box. It passes every selected designable, the two box
    /// corners and the given vector to GrondplanActions.Stretch, using the global undo engine.
    /// </summary>
    private void Stretch(Vector2D to)
    {
        if (m_multiSelectStart == null || m_multiSelectLast == null)
        {
            return;
        }

        var grondplanActions = new GrondplanActions(Globals.UndoEngine);
        grondplanActions.Stretch(m_owner.IterateAllSelectedDesignablesOnCurrentPage, m_multiSelectStart.Value,
            m_multiSelectLast.Value, to);
    }

    /// <summary>
    /// A length edit starts only when exactly one designable is selected.
    /// </summary>
    private void BeginEditingSingleSelection()
    {
        var designable = new List<Designable>(m_owner.IterateAllSelectedDesignablesOnCurrentPage);
        if (designable.Count == 1)
        {
            m_lengthInputHandler.BeginEditingSwitched(designable[0]);
        }
    }

    private void OnSelectionChanged()
    {
        if (SelectionChanged == null)
        {
            return;
        }

        SelectionChanged(this, EventArgs.Empty);
    }

    private void OnSelectionBoundingRectangleChanged()
    {
        if (SelectionBoundingRectangleChanged == null)
        {
            return;
        }

        // Zero is sent when there is no multi-selection box, which is the case with zero or one
        // selected item.
        var rect = Rectangle2D.Zero;
        if (m_multiSelectStart != null && m_multiSelectLast != null)
        {
            rect = new Rectangle2D(m_multiSelectStart.Value, m_multiSelectLast.Value);
        }

        SelectionBoundingRectangleChanged(this, rect);
    }

    private void OnFocusedVergrendelbareChanged()
    {
        if (FocusedVergrendelbareChanged == null)
        {
            return;
        }

        FocusedVergrendelbareChanged(this, EventArgs.Empty);
    }

    public enum MoveMode
    {
        MoveAll,
        MoveP1TwoPoint,
        MoveP2TwoPoint,
        MoveP3,
        MoveP1MultiSelect,
        MoveP2MultiSelect
    };
}
