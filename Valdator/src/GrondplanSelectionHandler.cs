/*
 * Turns mouse, keyboard and double-click input on a floor-plan page view model into selection
 * changes, moves, endpoint edits, proportional stretches, rotations, flips and deletions of
 * designables. A drag is tracked by two nullable anchors: mouseSelectPosition for an item drag,
 * whose handle is in mouseSelectPositionHandle, and rubberSelectPosition for box selection.
 * HandleMouseDown starts a drag, UpdateDrag applies each mouse move, and HandleMouseUp or
 * ClearDragState ends it. selectMin and selectMax cache the corners of a multi-selection;
 * SetDesignableSelection rebuilds them, drags shift them, and the Stretch handle sits near
 * selectMax. Snapping goes through a GrondplanSnapper, and typed text goes through a
 * TwoPointElementEditor that mouse-up starts on a single selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Model.Actions;
using Valdator.Ixdevik.ViewModels;
using Valdator.Ixdevik.Platform;

public sealed class GrondplanSelectionHandler : InteractionBase
{
    private readonly GrondplanRenderTargetViewModel grondplanRenderTargetViewModel;
    private readonly IModifierKeyProvider grondplanRenderTargetModifierKeys;
    private readonly TwoPointElementEditor twoPointElementEditor;
    private readonly GrondplanSnapper snapper;
    /// <summary>
    /// Last snapped anchor of an item drag in world coordinates. It is set by HandleMouseDown and
    /// cleared by HandleMouseUp or ClearDragState. GetCursorAt, UpdateDrag and HandleMouseDown read
    /// a non-null value as "an item drag is active".
    /// </summary>
    private Vector2D? mouseSelectPosition = null;
    /// <summary>
    /// Fixed corner of the rubber band. It is set only when a mouse-down hits no designable, and
    /// cleared on left mouse-up, by ClearDragState, or by a mouse-down that hits a designable.
    /// </summary>
    private Vector2D? rubberSelectPosition = null;
    /// <summary>
    /// Moving corner of the rubber band. It is only meaningful while rubberSelectPosition has a
    /// value.
    /// </summary>
    private Vector2D rubberPosition;
    /// <summary>
    /// Corners of the combined world bounding box of the selection. They are filled only when more
    /// than one designable is selected on the page and are null otherwise, so a single selection
    /// never offers the Stretch handle.
    /// </summary>
    private Vector2D? selectMin = null;
    private Vector2D? selectMax = null;
    /// <summary>
    /// The singled-out designable returned by GetHoveredItem. It changes only through
    /// SetHoveredItem, which raises OnLockedDesignableSelectionChanged.
    /// </summary>
    private Designable? SelectedVergrendeldDesignable { get; set; }
    /// <summary>
    /// Which part of the selection the current item drag moves. HandleMouseDown sets it, and
    /// UpdateDrag and getMouseDragSelectCursor branch on it.
    /// </summary>
    private DragHandle mouseSelectPositionHandle;
    /// <summary>
    /// Per-instance id appended to the undo group names created in UpdateDrag.
    /// </summary>
    private readonly Guid history = Guid.NewGuid();
    /// <summary>
    /// History of designables picked by mouse-downs. A null is pushed when several items are
    /// selected or one is shift-removed. HandleDoubleClick acts only when its IsRepeated check
    /// passes, and then on Current().
    /// </summary>
    private readonly TwoSlotHistory<Designable> mouseOverTrackableObject = new TwoSlotHistory<Designable>();
    private EventHandler<EventArgs>? OnSelectionChanged;
    private EventHandler<Rectangle2D>? OnSelectionRectangleChanged;
    private EventHandler? OnLockedDesignableSelectionChanged;


    /// <summary>
    ///     The part of the selection that is being dragged
    /// </summary>
    public enum DragHandle
    {
        /// <summary>
        /// Moves every selected designable by the snapped mouse delta.
        /// </summary>
        All = 0,
        P1 = 1,
        P2 = 2,
        P3 = 3,
        /// <summary>
        /// Chosen when the press lands within 100 world units of selectMax; it scales the
        /// multi-selection while keeping its width-to-height ratio.
        /// </summary>
        Stretch = 5
    }


    /// <summary>
    ///     Creates a new instance of GrondplanSelectionHandler
    /// </summary>
    /// <param name="grondplanRenderTargetViewModel">The <see cref="GrondplanRenderTargetViewModel" /> this
    ///     handler updates</param>
    /// <param name="modifierKeys">Provides access to the keyboard modifiers</param>
    public GrondplanSelectionHandler(
        GrondplanRenderTargetViewModel grondplanRenderTargetViewModel,
        IModifierKeyProvider modifierKeys
    )
    {
        this.grondplanRenderTargetViewModel = grondplanRenderTargetViewModel;
        grondplanRenderTargetModifierKeys = modifierKeys;
        twoPointElementEditor = new TwoPointElementEditor();
        // The snapper shares the view model and modifier keys, so snap results depend on the
        // current page and the keys held.
        snapper = new GrondplanSnapper(grondplanRenderTargetViewModel, modifierKeys);
        snapper.SetSnapPhase(SnapMode2.None);
    }


    /// <summary>
    /// Subscribes to the event raised when SetDesignableSelection changes at least one Selected
    /// state, and unconditionally by ClearSelection and DeleteSelected.
    /// </summary>
    public void AddSelectionChanged(EventHandler<EventArgs> handler)
    {
        OnSelectionChanged += handler;
    }


    public void RemoveSelectionChanged(EventHandler<EventArgs> handler)
    {
        OnSelectionChanged -= handler;
    }


    /// <summary>
    /// The handler receives the multi-selection bounds, or Rectangle2D.Zero when selectMin or
    /// selectMax is unset.
    /// </summary>
    public void AddSelectionBoundsChanged(EventHandler<Rectangle2D> handler)
    {
        OnSelectionRectangleChanged += handler;
    }


    public void RemoveSelectionBoundsChanged(EventHandler<Rectangle2D> handler)
    {
        OnSelectionRectangleChanged -= handler;
    }


    /// <summary>
    /// Subscribes to changes of the item returned by GetHoveredItem. The event is raised only when
    /// SetHoveredItem receives a different reference.
    /// </summary>
    public void AddHoveredItemChanged(EventHandler handler)
    {
        OnLockedDesignableSelectionChanged += handler;
    }


    public void RemoveHoveredItemChanged(EventHandler handler)
    {
        OnLockedDesignableSelectionChanged -= handler;
    }


    /// <summary>
    ///     Gets the snapping state of the drag in progress
    /// </summary>
    /// <returns>A <see cref="DragSnapshot" /></returns>
    public DragSnapshot GetDragState()
    {
        // Pairs with SetDragState so a caller can save and later restore the snapper options.
        return snapper.GetSnapOptions();
    }


    /// <summary>
    ///     Restores the snapping state of a drag
    /// </summary>
    /// <param name="dragState">The <see cref="DragSnapshot" /> to restore</param>
    public void SetDragState(DragSnapshot dragState)
    {
        snapper.SetSnapOptions(dragState);
    }


    /// <summary>
    ///     Deselects all selected <see cref="Designable" />'s on the current page
    /// </summary>
    public void DeselectAll()
    {
        // Goes through SetDesignableSelection rather than clearing flags directly, so selectMin
        // and selectMax are rebuilt and the events fire.
        SetDesignableSelection(grondplanRenderTargetViewModel.IterateAllSelectedDesignablesOnCurrentPage, false);
    }


    /// <summary>
    ///     Gets a <see cref="Rectangle2D" /> when drawing a selection box around multiple
    ///     <see cref="Designable" />'s
    /// </summary>
    /// <returns>Returns the <see cref="Rectangle2D" /> when the user is drawing a box in Selection mode,
    ///     otherwise null</returns>
    public Rectangle2D? GetRubberBand()
    {
        // A rubber band exists only between a mouse-down on empty space and the left mouse-up.
        if (rubberSelectPosition == null)
        {
            return null;
        }
        // The corner order follows the drag direction, so the fixed corner may be any corner of
        // the rectangle.
        return new Rectangle2D(rubberSelectPosition.Value, rubberPosition);
    }


    /// <summary>
    ///     Gets the <see cref="Vector2D" /> that indicates the minimum corner of the virtual
    ///     bounding box around all selected <see cref="Designable" />'s, in world coordinates.
    /// </summary>
    /// <returns>A <see cref="Vector2D" /> that represents the minimum corner of the virtual bounding box</returns>
    public Vector2D? GetSelectionMin()
    {
        return selectMin;
    }


    /// <summary>
    ///     Gets the <see cref="Vector2D" /> that indicates the maximum corner of the virtual
    ///     bounding box around all selected <see cref="Designable" />'s, in world coordinates.
    /// </summary>
    /// <returns>A <see cref="Vector2D" /> that represents the maximum corner of the virtual bounding box</returns>
    public Vector2D? GetSelectionMax()
    {
        return selectMax;
    }


    /// <summary>
    ///     Gets the active <see cref="GrondplanRenderTargetCursors" /> for the given world mouse position
    /// </summary>
    /// <param name="worldMousePosition">The <see cref="Vector2D" /> that indicates the current mouse
    ///     position</param>
    /// <returns>A <see cref="GrondplanRenderTargetCursors" /> value</returns>
    public GrondplanRenderTargetCursors GetCursorAt(Vector2D worldMousePosition)
    {
        // During an item drag the cursor follows the grabbed handle, wherever the mouse currently
        // is.
        if (mouseSelectPosition != null)
        {
            return getMouseDragSelectCursor();
        }


        if (rubberSelectPosition != null)
        {
            return GrondplanRenderTargetCursors.Arrow;
        }


        // Stretch zone: within 100 world units of selectMax, compared as squared distances. For
        // example, an offset of (60, 80) gives 3600 + 6400 = 10000, which is not below 10000, so
        // it shows no resize cursor.
        if (selectMin.HasValue && selectMax.HasValue)
        {
            var diff = worldMousePosition - selectMax.Value;
            if (diff.MagnitudeSquared < 100f * 100f)
            {
                return GrondplanRenderTargetCursors.SizeNWSE;
            }
        }


        var elementsOnMouse = grondplanRenderTargetViewModel.IterateAllDesignablesOnCurrentPage
            .Where(p =>
                p.HitTest(worldMousePosition)
            )
            .ToList();
        if (elementsOnMouse.Count == 0)
        {
            return GrondplanRenderTargetCursors.Arrow;
        }


        // Picks the topmost hit by the same rule HandleMouseDown uses. A hit with Vergrendeld set
        // to JaNee.Ja shows No even when it is selected.
        var designable = GetLastDesignable(elementsOnMouse);
        if (designable.Vergrendeld == JaNee.Ja)
        {
            return GrondplanRenderTargetCursors.No;
        }


        // Endpoint cursors apply only when exactly one two-point element is selected and that
        // element is under the mouse.
        var list = grondplanRenderTargetViewModel.IterateAllSelectedDesignablesOnCurrentPage.ToList();
        if (list.Count == 1)
        {
            var designable2 = list[0];
            if (designable2 is TwoPointGrondplanElement twoPointGrondplanElement2)
            {
                if (elementsOnMouse.Any(a => a == designable2))
                {
                    return getCursorForTwoPointElement(twoPointGrondplanElement2, worldMousePosition);
                }
            }
        }


        // If only unselected items are under the mouse, the cursor is Arrow. Otherwise SizeAll
        // matches the All drag that a press here would start.
        if (!elementsOnMouse.Any(p => p.Selected))
        {
            return GrondplanRenderTargetCursors.Arrow;
        }


        return GrondplanRenderTargetCursors.SizeAll;
    }


    /// <summary>
    ///     Gets the single lockable <see cref="Designable" /> that is currently singled out
    /// </summary>
    /// <returns>Returns a <see cref="Designable" /> or null</returns>
    public Designable? GetHoveredItem()
    {
        return SelectedVergrendeldDesignable;
    }


    /// <summary>
    ///     Sets the single lockable <see cref="Designable" /> that is singled out
    /// </summary>
    /// <param name="designable">The <see cref="Designable" />, or null</param>
    public void SetHoveredItem(Designable? designable)
    {
        // This is a reference-equality guard, so setting the same item twice raises no event.
        if (designable == SelectedVergrendeldDesignable)
        {
            return;
        }


        SelectedVergrendeldDesignable = designable;
        onLockedDesignableSelectionChanged();
    }


    /// <summary>
    ///     Passes a typed character to the element being edited and returns the areas that need redrawing.
    /// </summary>
    /// <param name="character">The typed character</param>
    /// <returns>The bounds before and after the edit, or an empty collection when nothing changed</returns>
    public List<Rectangle2D> GetHighlightRects(char character)
    {
        // The result is empty unless an element is being edited and TypeCharacter reports a
        // change.
        var result = new List<Rectangle2D>();


        if (twoPointElementEditor.GetEditedElement() != null)
        {
            // The old bounds, including the render margin, are captured before typing so that the
            // area the text used to cover is also repainted.
            var rectangle = twoPointElementEditor.GetEditedElement().BoundingBoxWorld.WithMargin(twoPointElementEditor.GetEditedElement().BoundingBoxRenderMargin);
            if (twoPointElementEditor.TypeCharacter(character))
            {
                // The element is read again after typing because the edit may have changed its
                // bounds.
                var rectangle2 = twoPointElementEditor.GetEditedElement().BoundingBoxWorld.WithMargin(twoPointElementEditor.GetEditedElement().BoundingBoxRenderMargin);
                result.Add(rectangle);
                result.Add(rectangle2);
                return result;
            }
        }


        return result;
    }


    /// <summary>
    ///     Deletes the selection on delete or backspace and moves the selection with the arrow keys.
    /// </summary>
    /// <param name="key">The <see cref="IKeyCodeProvider" /></param>
    /// <param name="modifierKeys">The <see cref="IModifierKeyProvider" /></param>
    /// <returns>An empty collection of <see cref="Rectangle2D" /> objects</returns>
    public List<Rectangle2D> HandleArrowKeys(IKeyCodeProvider key, IModifierKeyProvider modifierKeys)
    {
        // The list is always returned empty; callers rely only on the side effects.
        var result = new List<Rectangle2D>();


        // Deletion runs first, and the selection is then read again from the page before any arrow
        // handling.
        if (key.IsDelete || key.IsBack)
        {
            DeleteSelected();
        }


        var list = new List<Designable>(grondplanRenderTargetViewModel.IterateAllSelectedDesignablesOnCurrentPage);
        if (list.Count > 0)
        {
            Vector2D? vector2D = null;
            var gridStep = PrintScaleHelper.GetGridStep(grondplanRenderTargetViewModel.CurrentPage);
            // Step per key press: one grid step, or a tenth of it with Alt. For example, a grid
            // step of 50 moves 5 units with Alt held.
            var num = modifierKeys.ModifierHasAltKey ? gridStep / 10f : gridStep;
            if (key.IsLeft)
            {
                vector2D = new Vector2D(0f - num, 0f);
            }
            else if (key.IsRight)
            {
                vector2D = new Vector2D(num, 0f);
            }
            else if (key.IsUp)
            {
                // Up subtracts from Y and Down adds to it.
                vector2D = new Vector2D(0f, 0f - num);
            }
            else if (key.IsDown)
            {
                vector2D = new Vector2D(0f, num);
            }


            if (vector2D.HasValue)
            {
                // For a single two-point element, Shift moves only P1, Command moves only P2, and
                // otherwise the whole element moves.
                if (list.Count == 1)
                {
                    var designable = list[0] as TwoPointGrondplanElement;
                    if (designable != null)
                    {
                        if (modifierKeys.ModifierHasShiftKey && designable != null)
                        {
                            designable.P1 += vector2D.Value;
                        }
                        else if (modifierKeys.ModifierHasCommandKey && designable != null)
                        {
                            designable.P2 += vector2D.Value;
                        }
                        else
                        {
                            designable.Move(vector2D.Value);
                        }
                    }
                    else
                    {
                        var designable2 = list[0];
                        designable2.Move(vector2D.Value);
                    }
                }
                else
                {
                    // With several items selected they always move together; endpoint modifiers
                    // are ignored and only Alt changes the step.
                    foreach (var item in list)
                    {
                        item.Move(vector2D.Value);
                    }
                }


                // Re-selecting the moved items rebuilds selectMin and selectMax from their new
                // bounds and raises the bounds event. SelectionChanged fires only if some Selected
                // state actually changes.
                SetDesignableSelection(list, true);
            }
        }


        return result;
    }


    /// <summary>
    ///     A method that lets the view inform the view-model that a right-click was made.
    /// </summary>
    public bool RotateOnRightClick(Vector2D worldMousePosition, IMouseButtons args)
    {
        var vector2D = worldMousePosition;
        if (args.RightButton)
        {
            var flag = false;
            // Only designables with Vergrendeld set to JaNee.Nee under the cursor take part.
            var list = grondplanRenderTargetViewModel.IterateAllDesignablesOnCurrentPage.Where(p => p.Vergrendeld == JaNee.Nee)
                .Where(k => k.HitTest(vector2D)).ToList();
            if (list.Count > 0)
            {
                foreach (var item in list)
                {
                    // Every node under the cursor is acted on, not just the topmost one.
                    if (item is GrondplanNode grondplanNode)
                    {
                        if (grondplanRenderTargetModifierKeys.ModifierHasShiftKey)
                        {
                            PlacementCycler.CycleTextPlacement(grondplanNode);
                        }
                        else if (grondplanRenderTargetModifierKeys.ModifierHasCommandKey)
                        {
                            PlacementCycler.CycleAddressPlacement(grondplanNode);
                        }
                        else
                        {
                            // Base rotation step. Alt divides it by 4. Without Alt, a node whose
                            // model is a Bewegingsdetector uses half the step. So Alt on a
                            // Bewegingsdetector gives a quarter of the base step, not an eighth.
                            var num = 1.57079637f;
                            if (grondplanRenderTargetModifierKeys.ModifierHasAltKey)
                            {
                                num /= 4f;
                            }
                            else
                            {
                                var node = Node.FindNodeById(grondplanRenderTargetViewModel.Document.RootNodes, grondplanNode.NodeId);
                                if (node is Bewegingsdetector)
                                {
                                    num /= 2f;
                                }
                            }


                            grondplanNode.Rotation += num;
                        }


                        flag = true;
                    }
                }


                // A flip happens only when no node was hit and exactly one hit item has a
                // component registered in ServiceRegistry. With two such candidates nothing is
                // flipped.
                if (!list.OfType<GrondplanNode>().Any())
                {
                    var list3 = list.Where(p => ServiceRegistry.GetInstance().HasComponentFor(p)).ToList();
                    if (list3.Count == 1)
                    {
                        grondplanRenderTargetViewModel.FlipDesignable(list3[0]);
                        flag = true;
                    }
                }
            }


            // True tells the caller that something was rotated, re-placed or flipped.
            return flag;
        }


        return false;
    }


    /// <summary>
    ///     Cancels a drag or rubber band in progress and closes the pending undo group.
    /// </summary>
    public void ClearDragState()
    {
        // Selection, selectMin and selectMax are left unchanged; only the pointer state is
        // dropped.
        mouseSelectPosition = null;
        rubberSelectPosition = null;
        UndoEngineProvider.GetUndoEngine().ResetChangeId();
    }


    /// <summary>
    ///     A method that lets the view inform the view-model that a mouse down was made.
    /// </summary>
    /// <param name="worldMousePosition">
    ///     The worldMousePosition is the <see cref="Vector2D" /> that
    ///     indicates the position of
    ///     the mouse in an <see cref="IGrondplanElement" /> coordinates, meaning that the
    ///     worldMousePosition is already converted from a view coordinate in to a world coordinate.
    /// </param>
    public bool HandleMouseDown(Vector2D worldMousePosition)
    {
        // A second press while an item drag is active is ignored.
        if (mouseSelectPosition.HasValue)
        {
            return false;
        }


        // The anchor is snapped so that UpdateDrag measures deltas between snapped positions.
        var vector2D = snapper.ComputeSnapPosition(worldMousePosition, null, PrintScaleHelper.GetGridStep(grondplanRenderTargetViewModel.CurrentPage));
        float? stretchDistanceSquared = null;
        if (selectMin.HasValue && selectMax.HasValue)
        {
            stretchDistanceSquared = (worldMousePosition - selectMax.Value).MagnitudeSquared;
        }


        // When there are no bounds, stretchDistanceSquared is null and the lifted comparison is
        // false. The stretch corner is tested before hit-testing, so it wins over items beneath
        // it.
        if (stretchDistanceSquared < 100f * 100f)
        {
            mouseSelectPosition = vector2D;
            mouseSelectPositionHandle = DragHandle.Stretch;
            snapper.SetEndpointKind(mouseSelectPositionHandle);
            return true;
        }


        // Clicking empty space clears the selection unless Shift is held, drops the hovered item,
        // ends any text edit and starts a rubber band at the raw, unsnapped point.
        var list = grondplanRenderTargetViewModel.IterateAllDesignablesOnCurrentPage.Where(p => p.HitTest(worldMousePosition)).ToList();
        if (list.Count == 0)
        {
            if (!grondplanRenderTargetModifierKeys.ModifierHasShiftKey)
            {
                SetDesignableSelection(grondplanRenderTargetViewModel.IterateAllDesignablesOnCurrentPage, false);
            }


            SetHoveredItem(null);
            mouseSelectPosition = null;
            rubberSelectPosition = worldMousePosition;
            rubberPosition = worldMousePosition;
            twoPointElementEditor.EndEdit();
            return true;
        }


        var designable = GetLastDesignable(list);
        if (designable == null)
        {
            return true;
        }


        // Without Shift, every other designable is deselected first and the clicked one is then
        // selected. These are two separate calls, so the events can fire twice.
        if (!designable.Selected)
        {
            if (grondplanRenderTargetModifierKeys.ModifierHasShiftKey)
            {
                SetDesignableSelection(designable, true);
            }
            else
            {
                var designables = grondplanRenderTargetViewModel.IterateAllDesignablesOnCurrentPage.Where(p => p != designable);
                SetDesignableSelection(designables, false);
                SetDesignableSelection(designable, true);
            }


            // With several items selected, a null is pushed so that a following double-click
            // targets no item.
            var designables2 = grondplanRenderTargetViewModel.IterateAllSelectedDesignablesOnCurrentPage.ToList();
            if (designables2.Count > 1)
            {
                mouseOverTrackableObject.Push(null);
            }
            else if (designables2.Count == 1)
            {
                mouseOverTrackableObject.Push(designables2[0]);
            }
        }
        else
        {
            // Shift-clicking a selected item removes it, and the code still falls through to start
            // an All drag of the remaining selection.
            if (grondplanRenderTargetModifierKeys.ModifierHasShiftKey)
            {
                SetDesignableSelection(designable, false);
                mouseOverTrackableObject.Push(null);
            }
            else
            {
                mouseOverTrackableObject.Push(designable);
            }
        }


        // If no single Vergrendelbaar item gets singled out, the clicked designable becomes the
        // hovered item only when nothing ended up selected and it has Vergrendeld set to JaNee.Ja.
        if (!TrySelectSingleLockable())
        {
            if (!grondplanRenderTargetViewModel.IterateAllSelectedDesignablesOnCurrentPage.Any() && designable.Vergrendeld == JaNee.Ja)
            {
                SetHoveredItem(designable);
            }
            else
            {
                SetHoveredItem(null);
            }
        }


        // The drag defaults to moving everything; the checks below switch to an endpoint handle.
        mouseSelectPosition = vector2D;
        twoPointElementEditor.EndEdit();
        mouseSelectPositionHandle = DragHandle.All;
        snapper.SetEndpointKind(mouseSelectPositionHandle);


        var list3 = new List<Designable>(grondplanRenderTargetViewModel.IterateAllSelectedDesignablesOnCurrentPage);
        if (list3.Count == 1 && list3[0] is TwoPointGrondplanElement twoPointGrondplanElement)
        {
            // Endpoint radius: 6 divided by RenderScale, so it shrinks in world units as
            // RenderScale grows. For example, RenderScale 2 gives 3 units, compared against 9
            // squared. P1 is tested before P2 and P2 before P3, and the first match wins.
            var num = 6f / grondplanRenderTargetViewModel.RenderScale;
            num *= num;
            var magnitudeSquared = (worldMousePosition - twoPointGrondplanElement.P1).MagnitudeSquared;
            if (magnitudeSquared < num)
            {
                mouseSelectPositionHandle = DragHandle.P1;
                snapper.SetEndpointKind(mouseSelectPositionHandle);
            }
            else
            {
                magnitudeSquared = (worldMousePosition - twoPointGrondplanElement.P2).MagnitudeSquared;


                if (magnitudeSquared < num)
                {
                    mouseSelectPositionHandle = DragHandle.P2;
                    snapper.SetEndpointKind(mouseSelectPositionHandle);
                }
                else if (twoPointGrondplanElement is IHasP3 hasP)
                {
                    magnitudeSquared = (worldMousePosition - hasP.P3).MagnitudeSquared;


                    if (magnitudeSquared < num)
                    {
                        mouseSelectPositionHandle = DragHandle.P3;
                        snapper.SetEndpointKind(mouseSelectPositionHandle);
                    }
                }
            }
        }


        // Any leftover rubber band is discarded so the drag and box selection do not overlap.
        rubberSelectPosition = null;
        return true;
    }


    /// <summary>
    ///     Updates the drag or rubber band in progress for the current mouse position
    /// </summary>
    /// <param name="worldMousePosition">The current mouse position</param>
    /// <returns>Returns the list of <see cref="Rectangle2D" />'s that need redrawing</returns>
    public List<Rectangle2D> UpdateDrag(Vector2D worldMousePosition)
    {
        var result = new List<Rectangle2D>();


        if (mouseSelectPosition.HasValue)
        {
            var list = new List<Designable>(grondplanRenderTargetViewModel.IterateAllSelectedDesignablesOnCurrentPage);
            // With nothing selected, the only entry returned is Rectangle2D.Zero.
            if (list.Count == 0)
            {
                result.Add(Rectangle2D.Zero);
                return result;
            }


            // Any item drag requests a full repaint through Rectangle2D.Infinite.
            result.Add(Rectangle2D.Infinite);


            var num2 = default(Vector2D);
            switch (mouseSelectPositionHandle)
            {
                case DragHandle.All:
                    {
                        // A single node with a wall connection resets its connection point to
                        // (-Width / 2, 0) and is placed by the snapper. The normal move is skipped
                        // and the anchor is not updated.
                        if (list.Count == 1 && list[0] is GrondplanNode grondplanNode)
                        {
                            var node = Node.FindNodeById(grondplanRenderTargetViewModel.Document.RootNodes, grondplanNode.NodeId);
                            if (node != null && node.WallConnection != null)
                            {
                                grondplanNode.WallConnectionPoint = new ConnectionPoint(new Vector2D(0f - grondplanNode.Width / 2f, 0f), 0f);
                                snapper.SnapNodeToPoint(grondplanNode, worldMousePosition, PrintScaleHelper.GetGridStep(grondplanRenderTargetViewModel.CurrentPage));
                                break;
                            }
                        }


                        // The delta runs from the last snapped anchor to the new snapped point.
                        // For example, anchor (100, 100) and snapped point (150, 100) move
                        // everything by (50, 0), and the anchor then becomes (150, 100).
                        var vector2D2 = snapper.ComputeSnapPosition(worldMousePosition, null, PrintScaleHelper.GetGridStep(grondplanRenderTargetViewModel.CurrentPage));
                        var val = vector2D2 - mouseSelectPosition.Value;
                        // Each move step is committed as its own undo group, named with a resource
                        // string plus the history id.
                        var undoGroup = UndoEngineProvider.GetUndoEngine().BeginGroup(ResourceStrings.GetString(-1794904174) + history.ToString());
                        try
                        {
                            new GrondplanActions(null).Move(list, val);
                            undoGroup.Commit();
                        }
                        finally
                        {
                            if (undoGroup != null)
                            {
                                ((IDisposable)undoGroup).Dispose();
                            }
                        }


                        // The cached bounds are shifted by the same delta instead of being
                        // recomputed from the items.
                        if (selectMin.HasValue)
                        {
                            selectMin += val;
                        }


                        if (selectMax.HasValue)
                        {
                            selectMax += val;
                        }


                        mouseSelectPosition = vector2D2;
                        OnSelectionRectangleChanged?.Invoke(this, GetBoundingBox());


                        break;
                    }
                case DragHandle.P1:
                    {
                        var twoPointGrondplanElement = list[0] as TwoPointGrondplanElement;
                        if (twoPointGrondplanElement != null)
                        {
                            // P1 is snapped with P2 as the reference point, and P2 is snapped
                            // relative to P1 in the next case. The anchor then becomes the moved
                            // endpoint, so the next delta is measured from it.
                            var value2 = snapper.ComputeSnapPosition(worldMousePosition, twoPointGrondplanElement.P2, PrintScaleHelper.GetGridStep(grondplanRenderTargetViewModel.CurrentPage)) - mouseSelectPosition.Value;
                            twoPointGrondplanElement.P1 += value2;
                        }


                        mouseSelectPosition = twoPointGrondplanElement.P1;
                        break;
                    }
                case DragHandle.P2:
                    {
                        var twoPointGrondplanElement2 = list[0] as TwoPointGrondplanElement;
                        if (twoPointGrondplanElement2 != null)
                        {
                            var value2 = snapper.ComputeSnapPosition(worldMousePosition, twoPointGrondplanElement2.P1, PrintScaleHelper.GetGridStep(grondplanRenderTargetViewModel.CurrentPage)) - mouseSelectPosition.Value;
                            twoPointGrondplanElement2.P2 += value2;
                        }


                        mouseSelectPosition = twoPointGrondplanElement2.P2;
                        break;
                    }
                case DragHandle.P3:
                    // P3 is set directly to the snapped point rather than moved by a delta, and
                    // the anchor is left unchanged.
                    if (list[0] is IHasP3 hasP)
                    {
                        var vector2D3 = snapper.ComputeSnapPosition(worldMousePosition, null, PrintScaleHelper.GetGridStep(grondplanRenderTargetViewModel.CurrentPage));
                        hasP.P3 = vector2D3;
                    }


                    break;
                case DragHandle.Stretch:
                    {
                        if (selectMin.HasValue && selectMax.HasValue)
                        {
                            var vector2D = snapper.ComputeSnapPosition(worldMousePosition, null, PrintScaleHelper.GetGridStep(grondplanRenderTargetViewModel.CurrentPage));
                            var vector2D7 = selectMin.Value;
                            num2 = selectMax.Value;
                            // Zero-width or zero-height bounds are skipped because the ratio would
                            // divide by zero. The pointer must also lie more than 100 units beyond
                            // selectMin on both axes.
                            if (vector2D7.X != num2.X && vector2D7.Y != num2.Y)
                            {
                                var num3 = (num2.X - vector2D7.X) / (num2.Y - vector2D7.Y);
                                var num4 = vector2D.X - vector2D7.X;
                                var num5 = vector2D.Y - vector2D7.Y;
                                if (num4 > 100f && num5 > 100f)
                                {
                                    // The axis whose pull is larger drives the new corner, which
                                    // keeps the ratio. For example, min (0, 0), max (400, 200) and
                                    // pointer (500, 300) give ratio 2, values 125000 versus
                                    // 180000, so Y drives and the corner becomes (600, 300).
                                    var num6 = num4 * num4 / Math.Abs(num3);
                                    var num7 = num5 * num5 * Math.Abs(num3);
                                    num2 = ((!(num6 > num7)) ? new Vector2D(vector2D7.X + num5 * num3, vector2D7.Y + num5) : new Vector2D(vector2D7.X + num4, vector2D7.Y + num4 / num3));
                                    var undoGroup2 = UndoEngineProvider.GetUndoEngine().BeginGroup(ResourceStrings.GetString(-1794905021) + history.ToString());
                                    try
                                    {
                                        // The stretch must run before selectMax is replaced,
                                        // because distributeSelection reads the old bounds and the
                                        // offset is taken from the old corner.
                                        distributeSelection(num2 - selectMax.Value);
                                        selectMax = num2;
                                        mouseSelectPosition = num2;
                                        undoGroup2.Commit();
                                    }
                                    finally
                                    {
                                        if (undoGroup2 != null)
                                        {
                                            ((IDisposable)undoGroup2).Dispose();
                                        }
                                    }


                                    OnSelectionRectangleChanged?.Invoke(this, GetBoundingBox());
                                }
                            }
                        }


                        break;
                    }
            }


            return result;
        }


        if (rubberSelectPosition.HasValue)
        {
            // Both the old and the new band rectangles are returned so that the area the band left
            // is repainted too.
            var rectangle2 = new Rectangle2D(rubberSelectPosition.Value, rubberPosition);
            rubberPosition = worldMousePosition;
            var rectangle3 = new Rectangle2D(rubberSelectPosition.Value, rubberPosition);
            result.Add(rectangle2);
            result.Add(rectangle3);
            return result;
        }


        return result;
    }


    /// <summary>
    ///     Invoked by the view to alert the view-model that the left-mouse button was released
    /// </summary>
    /// <param name="worldMousePosition">The current mouse position</param>
    /// <param name="args">The <see cref="IMouseButtons" />, used to identify left mouse button is released</param>
    public void HandleMouseUp(Vector2D worldMousePosition, IMouseButtons args)
    {
        // Only a left-button release ends a drag.
        if (!args.LeftButton)
        {
            return;
        }


        UndoEngineProvider.GetUndoEngine().ResetChangeId();
        mouseSelectPosition = null;
        // After an item drag, endDragSelect starts editing if exactly one item is selected.
        if (!rubberSelectPosition.HasValue)
        {
            endDragSelect();
            return;
        }


        // A band with zero width or height is widened by one unit so the polygon has area. For
        // example, a click without movement at (10, 10) tests (10, 10) to (11, 11).
        if (rubberSelectPosition.Value.X == rubberPosition.X)
        {
            rubberPosition.X += 1f;
        }


        if (rubberSelectPosition.Value.Y == rubberPosition.Y)
        {
            rubberPosition.Y += 1f;
        }


        var polygon = new Polygon2D(new[]
        {
            rubberSelectPosition.Value,
            new Vector2D(rubberSelectPosition.Value.X, rubberPosition.Y),
            rubberPosition,
            new Vector2D(rubberPosition.X, rubberSelectPosition.Value.Y)
        });
        // Items are split into two groups and each group is set to its key: selected if hit by the
        // band, or already selected while Shift is held. Without Shift, everything outside the
        // band is deselected.
        foreach (var item in grondplanRenderTargetViewModel.IterateAllDesignablesOnCurrentPage.GroupBy(p =>
            grondplanRenderTargetModifierKeys.ModifierHasShiftKey && p.Selected || p.HitTest(polygon)
        ).ToList())
        {
            SetDesignableSelection(item, item.Key);
        }


        endDragSelect();
        TrySelectSingleLockable();
        rubberSelectPosition = null;
    }


    public void HandleDoubleClick()
    {
        if (!mouseOverTrackableObject.IsRepeated())
        {
            return;
        }


        // Opening a text editor takes priority. A null is then pushed so the next double-click
        // needs fresh picks.
        if (grondplanRenderTargetViewModel.TryOpenTextEditor(mouseOverTrackableObject.Current()))
        {
            mouseOverTrackableObject.Push(null);
            return;
        }


        // Otherwise a connectable wall reverses its start and end.
        if (mouseOverTrackableObject.Current() is IConnectableWall connectableWall)
        {
            connectableWall.StartAndEndSwitched = !connectableWall.StartAndEndSwitched;
        }
    }


    /// <summary>
    ///     Sets the <see cref="Designable" />'s selected in the view.
    /// </summary>
    /// <param name="designables">One or more <see cref="Designable" /></param>
    /// <param name="select">The desired select state; locked designables are never selected</param>
    /// <returns>Returns true if at least one Designable changes selection.</returns>
    public bool SetDesignableSelection(IEnumerable<Designable> designables, bool select)
    {
        var result = false;
        foreach (var designable in designables)
        {
            if (designable.Selected != select)
            {
                // Deselection is always applied; selection only for designables with Vergrendeld
                // set to JaNee.Nee.
                if (designable.Vergrendeld == JaNee.Nee || !select)
                {
                    designable.Selected = select;
                    result = true;
                }
            }


            // StartAndEndSwitched is reset on every connectable wall passed in, whether or not its
            // state changed.
            if (designable is IConnectableWall connectableWall)
            {
                connectableWall.StartAndEndSwitched = false;
            }
        }


        // The bounds are rebuilt from all selected items on the page, not only the ones passed in.
        // With fewer than two selected they stay null.
        selectMin = null;
        selectMax = null;
        var list = grondplanRenderTargetViewModel.IterateAllSelectedDesignablesOnCurrentPage.ToList();
        if (list.Count > 1)
        {
            foreach (var item in list)
            {
                var boundingBoxWorld = item.BoundingBoxWorld;
                if (!selectMin.HasValue)
                {
                    selectMin = new Vector2D(boundingBoxWorld.Left, boundingBoxWorld.Top);
                }
                else
                {
                    selectMin = new Vector2D(Math.Min(selectMin.Value.X, boundingBoxWorld.Left), Math.Min(selectMin.Value.Y, boundingBoxWorld.Top));
                }


                if (!selectMax.HasValue)
                {
                    selectMax = new Vector2D(boundingBoxWorld.Right, boundingBoxWorld.Bottom);
                    continue;
                }


                selectMax = new Vector2D(Math.Max(selectMax.Value.X, boundingBoxWorld.Right), Math.Max(selectMax.Value.Y, boundingBoxWorld.Bottom));
            }
        }


        // The bounds event fires on every call, while SelectionChanged fires only when some state
        // changed.
        OnSelectionRectangleChanged?.Invoke(this, GetBoundingBox());


        if (result)
        {
            OnSelectionChanged?.Invoke(this, EventArgs.Empty);
        }


        return result;
    }


    /// <summary>
    ///     Selects all <see cref="Designable" /> that are part of the collection
    ///     <see cref="GrondplanRenderTargetViewModel.IterateAllDesignablesOnCurrentPage" />
    /// </summary>
    public void SelectAllOnPage()
    {
        // Designables with Vergrendeld set to JaNee.Ja are skipped by SetDesignableSelection, so
        // SelectAllOnPage may leave some unselected.
        SetDesignableSelection(grondplanRenderTargetViewModel.IterateAllDesignablesOnCurrentPage, true);
        TrySelectSingleLockable();
    }


    /// <summary>
    ///     Erases all <see cref="Designable" />'s selections that are part of the
    ///     <see cref="GrondplanRenderTargetViewModel.IterateAllDesignablesOnCurrentPage" />
    /// </summary>
    public void ClearSelection()
    {
        // Flags are set directly, with no Vergrendeld check, and both events fire even if nothing
        // was selected.
        foreach (var item in grondplanRenderTargetViewModel.IterateAllDesignablesOnCurrentPage)
        {
            if (item != null)
            {
                item.Selected = false;
                if (item is IConnectableWall connectableWall)
                {
                    connectableWall.StartAndEndSwitched = false;
                }
            }
        }


        selectMax = null;
        selectMin = null;
        OnSelectionRectangleChanged?.Invoke(this, GetBoundingBox());
        onSelectionChanged();
    }


    /// <summary>
    ///     Removes all selected <see cref="GrondplanElement" />'s and <see cref="GrondplanNode" />'s
    ///     from the current page as one undoable step
    /// </summary>
    public void DeleteSelected()
    {
        var list = new List<GrondplanElement>();
        var list2 = new List<GrondplanNode>();
        // Selected items are collected first and removed afterwards, so the page collections are
        // not changed while being enumerated. Selected designables of other types stay on the
        // page.
        foreach (var item in grondplanRenderTargetViewModel.IterateAllDesignablesOnCurrentPage)
        {
            if (!item.Selected)
            {
                continue;
            }


            if (item is GrondplanElement grondplanElement)
            {
                list.Add(grondplanElement);
            }
            else if (item is GrondplanNode item2)
            {
                list2.Add(item2);
            }
        }


        // All removals share one undo group, so a single undo restores them together.
        using (var undoGroup = UndoEngineProvider.GetUndoEngine().BeginGroup())
        {
            foreach (var item3 in list)
            {
                var currentPage = grondplanRenderTargetViewModel.CurrentPage;
                if (currentPage != null)
                {
                    currentPage.GrondplanElementen.Remove(item3);
                }
            }


            foreach (var item4 in list2)
            {
                var currentPage2 = grondplanRenderTargetViewModel.CurrentPage;
                if (currentPage2 != null)
                {
                    currentPage2.GrondplanNodes.Remove(item4);
                }
            }


            undoGroup.Commit();
        }


        selectMax = null;
        selectMin = null;
        SetHoveredItem(null);
        onSelectionChanged();
        OnSelectionRectangleChanged?.Invoke(this, GetBoundingBox());
    }


    /// <summary>
    ///     Singles out the only selected <see cref="Designable" /> when it can be locked
    /// </summary>
    /// <returns>Returns true if the lockable designable is set, otherwise false</returns>
    public bool TrySelectSingleLockable()
    {
        var list = grondplanRenderTargetViewModel.IterateAllSelectedDesignablesOnCurrentPage.ToList();
        // The item is singled out only when it is the sole selection and its Vergrendelbaar is
        // JaNee.Ja. Otherwise the hovered item is left unchanged.
        if (list.Count == 1 && list[0].Vergrendelbaar == JaNee.Ja)
        {
            SetHoveredItem(list[0]);
            return true;
        }


        return false;
    }


    /// <summary>
    ///     Sets the <see cref="Designable" /> (if <see cref="Designable.Selected" /> not already is in desired
    ///     state) be selected-state
    /// </summary>
    /// <param name="designable">The <see cref="Designable" /></param>
    /// <param name="selectState">The select state <see langword="true" /> or <see langword="false" />.</param>
    private void SetDesignableSelection(Designable designable, bool selectState)
    {
        SetDesignableSelection(new[]
        {
            designable
        }, selectState
        );
    }


    /// <summary>
    ///     Performs the stretch "action" of the mouse-drag, distributing the selected
    ///     <see cref="Designable" />'s over the enlarged selection bounds.
    /// </summary>
    /// <param name="distance">The offset of the maximum corner of the selection</param>
    private void distributeSelection(Vector2D distance)
    {
        if (selectMin.HasValue && selectMax.HasValue)
        {
            // Passes the pre-stretch bounds and the corner offset; the caller updates selectMax
            // afterwards.
            new GrondplanActions(UndoEngineProvider.GetUndoEngine()).Stretch(grondplanRenderTargetViewModel.IterateAllSelectedDesignablesOnCurrentPage, selectMin.Value, selectMax.Value,
                distance
            );
        }
    }


    /// <summary>
    ///     Starts editing the selected <see cref="Designable" /> when exactly one is selected
    /// </summary>
    private void endDragSelect()
    {
        var list = new List<Designable>(grondplanRenderTargetViewModel.IterateAllSelectedDesignablesOnCurrentPage);
        if (list.Count == 1)
        {
            // A single selected item is handed to the editor so later typed characters reach it
            // through GetHighlightRects.
            twoPointElementEditor.BeginEditSwitched(list[0]);
        }
    }


    private GrondplanRenderTargetCursors getMouseDragSelectCursor()
    {
        switch (mouseSelectPositionHandle)
        {
            case DragHandle.All:
                return GrondplanRenderTargetCursors.SizeAll;
            case DragHandle.Stretch:
                return GrondplanRenderTargetCursors.SizeNWSE;
            case DragHandle.P1:
            case DragHandle.P2:
            case DragHandle.P3:
                var list = grondplanRenderTargetViewModel.IterateAllSelectedDesignablesOnCurrentPage.ToList();
                if (list.Count == 1 && list[0] is TwoPointGrondplanElement twoPointGrondplanElement)
                {
                    return getCursorForTwoPointHandle(twoPointGrondplanElement, mouseSelectPositionHandle);
                }


                // Fallback when the selection no longer holds exactly one two-point element.
                return GrondplanRenderTargetCursors.SizeNESW;
            default:
                return GrondplanRenderTargetCursors.Arrow;
        }
    }


    /// <summary>
    /// This uses the same radius and the same P1, P2, P3 order as HandleMouseDown, so the hover
    /// cursor matches the handle a press would grab.
    /// </summary>
    private GrondplanRenderTargetCursors getCursorForTwoPointElement(TwoPointGrondplanElement twoPoint, Vector2D mouse)
    {
        var num = 6f / grondplanRenderTargetViewModel.RenderScale;
        num *= num;
        var magnitudeSquared = (mouse - twoPoint.P1).MagnitudeSquared;
        if (magnitudeSquared < num)
        {
            return getCursorForTwoPointHandle(twoPoint, DragHandle.P1);
        }


        magnitudeSquared = (mouse - twoPoint.P2).MagnitudeSquared;
        if (magnitudeSquared < num)
        {
            return getCursorForTwoPointHandle(twoPoint, DragHandle.P2);
        }


        if (twoPoint is IHasP3 hasP && (mouse - hasP.P3).MagnitudeSquared < num)
        {
            return getCursorForTwoPointHandle(twoPoint, DragHandle.P3);
        }


        return GrondplanRenderTargetCursors.SizeAll;
    }


    private static GrondplanRenderTargetCursors getCursorForTwoPointHandle(TwoPointGrondplanElement twoPoint, DragHandle handle)
    {
        // A Rotate cursor is shown for P1 of a RechthoekBase and P2 of a Draaitrap; every other
        // endpoint shows SizeNESW.
        if (handle == DragHandle.P1 && twoPoint is RechthoekBase)
        {
            return GrondplanRenderTargetCursors.Rotate;
        }


        if (handle == DragHandle.P2 && twoPoint is Draaitrap)
        {
            return GrondplanRenderTargetCursors.Rotate;
        }


        return GrondplanRenderTargetCursors.SizeNESW;
    }


    /// <summary>
    /// Any hit that is not a GrondplanElement wins, taking the first in list order. Otherwise the
    /// element with the highest render layer wins, with a selected one beating an unselected one on
    /// equal layers. For example, layers 3 and 5 give the layer 5 element.
    /// </summary>
    private static Designable? GetLastDesignable(IReadOnlyList<Designable> designables)
    {
        var designable = designables.FirstOrDefault(a => a is not GrondplanElement);
        if (designable != null)
        {
            return designable;
        }


        var list = designables.OfType<GrondplanElement>().OrderBy(a => a.RenderLayers.Max()).ThenBy(delegate (GrondplanElement c)
        {
            var selected = c.Selected;
            return selected ? 1 : 0;
        }).Select(delegate (GrondplanElement d)
        {
            return d;
        })
            .LastOrDefault();
        return list;
    }


    private void onSelectionChanged()
    {
        if (OnSelectionChanged != null)
        {
            OnSelectionChanged(this, EventArgs.Empty);
        }
    }


    /// <summary>
    /// Returns Rectangle2D.Zero unless both corners are set.
    /// </summary>
    private Rectangle2D GetBoundingBox()
    {
        var result = Rectangle2D.Zero;
        if (selectMin.HasValue && selectMax.HasValue)
        {
            result = new Rectangle2D(selectMin.Value, selectMax.Value);
        }


        return result;
    }


    private void onLockedDesignableSelectionChanged()
    {
        if (OnLockedDesignableSelectionChanged != null)
        {
            OnLockedDesignableSelectionChanged(this, EventArgs.Empty);
        }
    }
}
