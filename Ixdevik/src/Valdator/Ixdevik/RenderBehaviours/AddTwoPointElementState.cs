/*
 * Handles drawing two-point grondplan elements, including arcs (Boog) and rectangles
 * (RechthoekBase). A first left click creates the current element from the template, mouse moves
 * drag its second point, and a further click commits it to the current page. Elements with a third
 * point need two more clicks: the first suppresses the snapper so that mouse moves set P3, and the
 * next commits. Typed keys go to a LengthInputHandler; once it reports dirty, the element is
 * committed and its end point is kept as the start of the next one. Changes of the current element
 * or of the template raise events.
 */
using Valdator.Math;
using Valdator.Ixdevik.Geometry;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Platform;
using Valdator.Ixdevik.RenderBehaviours.StateScrollers;
using Valdator.Ixdevik.RenderBehaviours.Util;
using Valdator.Ixdevik.RenderTargets;
using Valdator.Ixdevik.ViewModels;
using Valdator.UndoRedo;
using System;
using System.Collections.Generic;

namespace Valdator.Ixdevik.RenderBehaviours
{
    public class AddTwoPointElementState : IGrondplanStateBehaviour
    {
        private readonly GrondplanRenderTargetViewModel _owner;

        private readonly IModifierKeyProvider _modifierKeyProvider;

        /// <summary>
        /// The element being drawn, or null between elements.
        /// </summary>
        private TwoPointGrondplanElement _currentTwoPointElement;
        /// <summary>
        /// Source of new elements: it is cloned when clonable, and otherwise used directly and
        /// released after one commit.
        /// </summary>
        private TwoPointGrondplanElement _twoPointGrondplanElementTemplate;
        /// <summary>
        /// End point of the last committed element, offered as the start of the next one;
        /// OnMouseMove clears it.
        /// </summary>
        private Vector2D? _startPoint;
        /// <summary>
        /// Latest snapped cursor position relative to P1, applied to P2 when a click or key
        /// commits.
        /// </summary>
        private Vector2D? _potentialEndPoint;

        private readonly LengthInputHandler _angularElementGeometryProvider;
        private readonly GrondplanSnapper _grondplanNodePlacementRule;

        public event EventHandler? CurrentTwoPointElementChanged;

        public event EventHandler? TwoPointElementTemplateChanged;

        public AddTwoPointElementState(GrondplanRenderTargetViewModel owner, IModifierKeyProvider modifierKeyProvider)
        {
            this._owner = owner;
            this._modifierKeyProvider = modifierKeyProvider;
            _angularElementGeometryProvider = new LengthInputHandler();
            _grondplanNodePlacementRule = new GrondplanSnapper(_owner, _modifierKeyProvider);
            _grondplanNodePlacementRule.SetGrondplanMode(GrondplanMode.AddTwoPointElement);
        }

        public SnapTargets SnapTargets
        {
            get => _grondplanNodePlacementRule.GetSnapTargets();
            set => _grondplanNodePlacementRule.SetSnapTargets(value);
        }

        /// <summary>
        /// Drops the current element without adding anything to the page.
        /// </summary>
        public void CancelOngoingActions()
        {
            if (CurrentTwoPointElement != null)
            {
                CurrentTwoPointElement = null;
                _angularElementGeometryProvider.EndEditing();
            }
        }

        public TwoPointGrondplanElement? CurrentTwoPointElement
        {
            get => _currentTwoPointElement;
            set
            {
                // Every assignment, including null or the same value, re-targets the snapper's
                // secondary element, ends length input and raises CurrentTwoPointElementChanged.
                _currentTwoPointElement = value;
                _grondplanNodePlacementRule.SetSecondaryElement(_currentTwoPointElement);
                _angularElementGeometryProvider.EndEditing();
                OnCurrentTwoPointElementChanged();
            }
        }

        public TwoPointGrondplanElement TwoPointGrondplanElementTemplate
        {
            get => _twoPointGrondplanElementTemplate;
            set
            {
                // Assigning the same template is ignored, so an ongoing element survives. A new
                // template discards the current element without committing it.
                if (_twoPointGrondplanElementTemplate == value) return;

                _twoPointGrondplanElementTemplate = value;
                _grondplanNodePlacementRule.SetActiveElement(_twoPointGrondplanElementTemplate);
                CurrentTwoPointElement = null;
                OnTwoPointElementTemplateChanged();
            }
        }

        /// <summary>
        /// Returns the areas before and after the key for redraw. The list is empty when no element
        /// is being edited or the handler did not take the key.
        /// </summary>
        public List<Rectangle2D> OnKeyPress(char c)
        {
            var result = new List<Rectangle2D>();

            if (_angularElementGeometryProvider.GetElement() != null)
            {
                var p1Rectangle = _angularElementGeometryProvider.GetElement().BoundingBoxWorld.WithMargin(_angularElementGeometryProvider.GetElement().BoundingBoxRenderMargin);

                if (_angularElementGeometryProvider.HandleKeyInput(c))
                {
                    // When the key leaves the input neither dirty nor active, P2 falls back to the
                    // last snapped cursor position.
                    if (!_angularElementGeometryProvider.IsDirty()
                        && !_angularElementGeometryProvider.IsInputActive()
                        && _potentialEndPoint.HasValue)
                    {
                        _angularElementGeometryProvider.GetElement().P2 = _potentialEndPoint.Value;
                    }
                    var p2Rectangle = _angularElementGeometryProvider.GetElement().BoundingBoxWorld.WithMargin(_angularElementGeometryProvider.GetElement().BoundingBoxRenderMargin);

                    result.Add(p1Rectangle);
                    result.Add(p2Rectangle);

                    // A dirty input commits the element and keeps its end point as the next start.
                    if (_angularElementGeometryProvider.IsDirty())
                    {
                        _startPoint = _angularElementGeometryProvider.GetElement().P2;
                        AddCurrentTwoPointElement();
                    }

                    return result;
                }
            }

            return result;
        }

        public void OnMouseMove(Vector2D worldPos)
        {
            // A plain mouse move breaks the chain, so the next element starts at the clicked point
            // instead of the previous end.
            _startPoint = null;
        }

        public void OnMouseDownWhileAddingTwoPointElementNodeWithLeftButtonDown(Vector2D worldPos)
        {
            _owner.SetEditable(null, false); // Reset Editable before eventually possibly setting a new IEditable derivate (when creating a Node based element that has an accompanying Node)

            if (TwoPointGrondplanElementTemplate != null)
            {
                // Snapped with no reference point, unlike the P1-relative snapping used for the
                // end point.
                var snappedPosition = _grondplanNodePlacementRule.SnapPoint(worldPos, null, GrondplanGridSize.GridSizeThinMM(_owner.CurrentPage));

                if (CurrentTwoPointElement == null)
                {
                    // A new element always starts with snapping active, which clears any
                    // suppression left from a third-point element.
                    _grondplanNodePlacementRule.SetSnapSuppressed(false);

                    if (TwoPointGrondplanElementTemplate.IsClonableTemplate)
                    {
                        CurrentTwoPointElement = (TwoPointGrondplanElement)TwoPointGrondplanElementTemplate.Clone();
                    }
                    else
                    {
                        CurrentTwoPointElement = TwoPointGrondplanElementTemplate;
                    }

                    // Not recorded while being drawn; AddCurrentTwoPointElement turns recording on
                    // when it commits.
                    CurrentTwoPointElement.RecordChanges = false;
                    _angularElementGeometryProvider.BeginEditing(CurrentTwoPointElement);
                    _potentialEndPoint = null;

                    // A rectangle starts as a zero-sized, unrotated box centred on the click; any
                    // other element starts with P2 equal to P1.
                    if (CurrentTwoPointElement is RechthoekBase r)
                    {
                        r.Center = snappedPosition;
                        r.Breedte = 0;
                        r.Hoogte = 0;
                        r.Hoek = 0;
                    }
                    else
                    {
                        // The previous end point is reused unless it equals the click. After a
                        // line ending at (5,0), a click snapped to (6,0) still starts the next
                        // line at (5,0), provided no OnMouseMove cleared it.
                        var startPoint = _startPoint.HasValue
                                            && (_startPoint.Value != snappedPosition)
                                                ? _startPoint.Value
                                                : snappedPosition;

                        CurrentTwoPointElement.P1 = startPoint;
                        CurrentTwoPointElement.P2 = CurrentTwoPointElement.P1;
                    }
                }
                else
                {
                    if (CurrentTwoPointElement is IHasP3) // For implementations that require a third element to be set.
                    {
                        // The second click suppresses snapping so that moves set P3; the third
                        // click re-enables it and commits.
                        if (_grondplanNodePlacementRule.IsSnapSuppressed())
                        {
                            _grondplanNodePlacementRule.SetSnapSuppressed(false);
                            AddCurrentTwoPointElement();
                        }
                        else
                        {
                            _grondplanNodePlacementRule.SetSnapSuppressed(true);
                        }
                    }
                    else if (CurrentTwoPointElement != null)   // Simple two element implementation
                    {
                        // P2 comes from the last snapped mouse-move position, not from this click.
                        if (_potentialEndPoint.HasValue)
                        {
                            CurrentTwoPointElement.P2 = _potentialEndPoint.Value;
                        }

                        _startPoint = CurrentTwoPointElement.P2;
                        _angularElementGeometryProvider.EndEditing();

                        AddCurrentTwoPointElement();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the element's boxes before and after the update for redraw, or an empty list
        /// when nothing is being drawn.
        /// </summary>
        public List<Rectangle2D> OnMouseMoveWhileAddingTwoPointElement(Vector2D worldPos)
        {
            var result = new List<Rectangle2D>();

            if (CurrentTwoPointElement == null)
            {
                return result;
            }

            var p1Rectangle = CurrentTwoPointElement.BoundingBoxWorld.WithMargin(CurrentTwoPointElement.BoundingBoxRenderMargin);

            // While snapping is suppressed, a third-point element only moves P3 and keeps P2
            // fixed.
            if (_grondplanNodePlacementRule.IsSnapSuppressed())
            {
                if (CurrentTwoPointElement is IHasP3 threeElementElement)
                {
                    var snappedPosition3 = _grondplanNodePlacementRule.SnapPoint(worldPos, null, GrondplanGridSize.GridSizeThinMM(_owner.CurrentPage));

                    threeElementElement.P3 = snappedPosition3;

                    var p2Rectangle = CurrentTwoPointElement.BoundingBoxWorld.WithMargin(CurrentTwoPointElement.BoundingBoxRenderMargin);
                    result.Add(p1Rectangle);
                    result.Add(p2Rectangle);

                    return result;
                }
            }

            // Stored so that a later click or key can apply it as P2.
            _potentialEndPoint = _grondplanNodePlacementRule.SnapPoint(worldPos, CurrentTwoPointElement.P1, GrondplanGridSize.GridSizeThinMM(_owner.CurrentPage));

            // While length input is active, P2 is not set directly; the cursor goes through
            // SetLengthTowards. If that makes the input dirty, the element is committed and
            // chained.
            if (_angularElementGeometryProvider.IsInputActive())
            {
                _angularElementGeometryProvider.SetLengthTowards(_potentialEndPoint.Value);

                var p2Rectangle = CurrentTwoPointElement.BoundingBoxWorld.WithMargin(CurrentTwoPointElement.BoundingBoxRenderMargin);
                result.Add(p1Rectangle);
                result.Add(p2Rectangle);

                if(_angularElementGeometryProvider.IsDirty())
                {
                    _startPoint = CurrentTwoPointElement.P2;
                    AddCurrentTwoPointElement();
                }
            }
            else
            {
                CurrentTwoPointElement.P2 = _potentialEndPoint.Value;

                var p2Rectangle = CurrentTwoPointElement.BoundingBoxWorld.WithMargin(CurrentTwoPointElement.BoundingBoxRenderMargin);
                result.Add(p1Rectangle);
                result.Add(p2Rectangle);
            }

            return result;
        }

        /// <summary>
        /// Adds the current element to the current page when it is not degenerate, then clears it.
        /// The element is cleared even when it is not added, but not on the early returns.
        /// </summary>
        public void AddCurrentTwoPointElement()
        {
            if (_owner.Grondplan == null)
            {
                return;
            }

            if (CurrentTwoPointElement == null)
            {
                return;
            }

            var arc = CurrentTwoPointElement as Boog;
            var rectangle = CurrentTwoPointElement as RechthoekBase;

            // An element is kept if its points differ, or if it is an arc with radius above 0.001;
            // a rectangle must also have width and height above 0.001. A rectangle 2 wide and 0
            // high is dropped, while an arc with P1 equal to P2 and radius 1 is kept.
            float Epsilon = 0.001f;

            if ((CurrentTwoPointElement.P1 != CurrentTwoPointElement.P2 || arc != null && arc.Straal > Epsilon) 
                && (rectangle == null || rectangle.Breedte > Epsilon && rectangle.Hoogte > Epsilon))
            {
                CurrentTwoPointElement!.RecordChanges = true;
                _owner.CurrentPage!.GrondplanElementen.Add(CurrentTwoPointElement);
            }

            // A non-clonable template was the element itself, so it is released after one use;
            // clonable templates stay for the next element.
            if (TwoPointGrondplanElementTemplate != null && !TwoPointGrondplanElementTemplate.IsClonableTemplate)
            {
                TwoPointGrondplanElementTemplate = null;
            }

            // Clearing goes through the setter, which raises CurrentTwoPointElementChanged.
            CurrentTwoPointElement = null;

        }

        private void OnCurrentTwoPointElementChanged()
        {
            CurrentTwoPointElementChanged?.Invoke(this, EventArgs.Empty);
        }

        private void OnTwoPointElementTemplateChanged()
        {
            TwoPointElementTemplateChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
