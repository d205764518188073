/*
 * Interactive tool that draws two-point floor-plan elements from a template. HandlePointerDown
 * starts an element on the first click, as a clone of the template or the template itself, and
 * finishes it on a later click; PreviewDrag moves the free end with snapping, and GetDragBounds
 * feeds typed keys to the element editor. Both return the element's bounds before and after the
 * change, with render margin, for repainting. CommitElement adds a non-degenerate element to the
 * current page and clears the one in progress, while _previousP2 carries the last committed end
 * point into the next element's start so successive clicks chain.
 */
using System;
using System.Collections.Generic;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels;

using Valdator.Math;
using Valdator.Ixdevik.Platform;

public sealed class TwoPointDrawingTool : InteractionBase
{
  private readonly GrondplanRenderTargetViewModel _grondplanRenderTargetViewModel;
  private readonly IModifierKeyProvider _modifierKeyProvider;
  private TwoPointGrondplanElement? _clonedGrondplanElement;
  private TwoPointGrondplanElement? _grondplanElementToClone;
  /// <summary>
  /// Last committed end point; the next non-rectangle element starts here instead of at the click.
  /// </summary>
  private Vector2D? _previousP2;
  /// <summary>
  /// Last snapped pointer position from PreviewDrag, applied as P2 when the element is finished.
  /// </summary>
  private Vector2D? _previousDestinationPoint;
  private readonly TwoPointElementEditor _elementEditor;
  private readonly GrondplanSnapper _snapper;
  private EventHandler? _elementChanged;
  private EventHandler? _templateChanged;

  public TwoPointDrawingTool(GrondplanRenderTargetViewModel grondplanRenderTargetViewModel, IModifierKeyProvider modifierKeyProvider)
  {
    _grondplanRenderTargetViewModel = grondplanRenderTargetViewModel;
    _modifierKeyProvider = modifierKeyProvider;
    _elementEditor = new();
    _snapper = new(_grondplanRenderTargetViewModel, _modifierKeyProvider);
    _snapper.SetSnapPhase(SnapMode2.One);
  }

  public void AddElementChangedHandler(EventHandler value)
  {
    // Lock-free add: the combined delegate is swapped in with CompareExchange, retrying if another
    // thread replaced the field between the read and the swap, so no subscription is lost.
    var handler = _elementChanged;
    EventHandler comparand;
    do
    {
      comparand = handler;
      var value2 = (EventHandler)Delegate.Combine(comparand, value);
      handler = System.Threading.Interlocked.CompareExchange(ref _elementChanged, value2, comparand);
    }
    while (handler != comparand);
  }

  public void RemoveElementChangedHandler(EventHandler value)
  {
    var handler = _elementChanged;
    EventHandler comparand;
    do
    {
      comparand = handler;
      var value2 = (EventHandler)Delegate.Remove(comparand, value);
      handler = System.Threading.Interlocked.CompareExchange(ref _elementChanged, value2, comparand);
    }
    while (handler != comparand);
  }

  public void AddTemplateChangedHandler(EventHandler value)
  {
    var handler = _templateChanged;
    EventHandler comparand;
    do
    {
      comparand = handler;
      var value2 = (EventHandler)Delegate.Combine(comparand, value);
      handler = System.Threading.Interlocked.CompareExchange(ref _templateChanged, value2, comparand);
    }
    while (handler != comparand);
  }

  public void RemoveTemplateChangedHandler(EventHandler value)
  {
    var handler = _templateChanged;
    EventHandler comparand;
    do
    {
      comparand = handler;
      var value2 = (EventHandler)Delegate.Remove(comparand, value);
      handler = System.Threading.Interlocked.CompareExchange(ref _templateChanged, value2, comparand);
    }
    while (handler != comparand);
  }

  public DragSnapshot GetSnapshot() => _snapper.GetSnapOptions();

  public void RestoreSnapshot(DragSnapshot snapshot)
  {
    _snapper.SetSnapOptions(snapshot);
  }


  public void ClearElement()
  {
    if (GetElement() != null)
    {
      SetElement(null);
      _elementEditor.EndEdit();
    }
  }

  public TwoPointGrondplanElement? GetElement() => _clonedGrondplanElement;

  /// <summary>
  /// Ending the edit here discards editor state tied to the previous element, and the event fires
  /// even when the same value is set again.
  /// </summary>
  public void SetElement(TwoPointGrondplanElement? grondplanElement)
  {
    _clonedGrondplanElement = grondplanElement;
    _snapper.SetSecondSelected(grondplanElement);
    _elementEditor.EndEdit();
    RaiseElementChanged();
  }

  public TwoPointGrondplanElement? GetTemplate() => _grondplanElementToClone;

  public void SetTemplate(TwoPointGrondplanElement? grondplanElementToClone)
  {
    // Setting the same template again is a no-op with no event; a new template drops any element
    // in progress.
    if (ReferenceEquals(_grondplanElementToClone, grondplanElementToClone))
      return;

    _grondplanElementToClone = grondplanElementToClone;
    _snapper.SetFirstSelected(_grondplanElementToClone);
    SetElement(null);
    RaiseTemplateChanged();
  }

  public List<Rectangle2D> GetDragBounds(char key)
  {
    var rectangleList = new List<Rectangle2D>();
    if (_elementEditor.GetEditedElement() is not null)
    {
      var rectangle2D1 = _elementEditor.GetEditedElement().BoundingBoxWorld.WithMargin(_elementEditor.GetEditedElement().BoundingBoxRenderMargin);
      // Only keys the editor accepts change anything; otherwise the list stays empty.
      if (_elementEditor.TypeCharacter(key))
      {
        // Before any text is typed, P2 goes back to the last dragged position.
        if (!_elementEditor.IsReplacingFirstKey() && !_elementEditor.HasTypedText() && _previousDestinationPoint.HasValue)
          _elementEditor.GetEditedElement().P2 = _previousDestinationPoint.Value;

        var rectangle2D2 = _elementEditor.GetEditedElement().BoundingBoxWorld.WithMargin(_elementEditor.GetEditedElement().BoundingBoxRenderMargin);
        rectangleList.Add(rectangle2D1);
        rectangleList.Add(rectangle2D2);
        // Enter completes typed input when the editor reports IsReplacingFirstKey, and the end
        // point is kept so the next element chains from it.
        if (key == '\r' && _elementEditor.IsReplacingFirstKey())
        {
          _previousP2 = new Vector2D?(_elementEditor.GetEditedElement().P2);
          CommitElement();
        }
        return rectangleList;
      }
    }
    return rectangleList;
  }

  public void ResetPendingPoint(Vector2D point)
  {
    // Clearing the chained point makes the next element start at its own click.
    _previousP2 = new Vector2D?();
  }

  public void HandlePointerDown(Vector2D destinationPoint)
  {
    if (GetTemplate() != null)
    {
      var data = _snapper.ComputeSnapPosition(destinationPoint, new Vector2D?(), PrintScaleHelper.GetGridStep(_grondplanRenderTargetViewModel.CurrentPage));
      if (GetElement() == null)
      {
        // First click: snapping is re-enabled; a non-clonable template is placed itself and is
        // released after commit.
        _snapper.SetSnapSuppressed(false);
        if (GetTemplate().IsClonableTemplate)
          SetElement((TwoPointGrondplanElement)GetTemplate().Clone());
        else
          SetElement(GetTemplate());

        // Change recording stays off while the element follows the pointer and is turned on only
        // when CommitElement adds it.
        GetElement().RecordChanges = false;
        _elementEditor.BeginEdit(GetElement());
        // Drops the drag position left over from a previous element.
        _previousDestinationPoint = new Vector2D?();
        RechthoekBase? rechthoek = GetElement() as RechthoekBase;
        if (rechthoek != null)
        {
          // Rectangles grow from a zero-sized box centred on the snapped click.
          rechthoek.Center = data;
          rechthoek.Breedte = 0.0f;
          rechthoek.Hoogte = 0.0f;
          rechthoek.Hoek = 0.0f;
        }
        else
        {
          Vector2D? previousP2 = _previousP2;
          Vector2D p2 = previousP2 ?? data;
          GetElement().P1 = p2;
          GetElement().P2 = GetElement().P1;
        }
      }
      else
      {
        // Elements with a third point take two more clicks: the first sets the snapper's
        // suppressed flag, which PreviewDrag reads as the phase for moving P3, and the second
        // commits.
        if (GetElement() is IHasP3)
        {
          if (_snapper.IsSnapSuppressed())
          {
            _snapper.SetSnapSuppressed(false);
            CommitElement();
            return;
          }
          _snapper.SetSnapSuppressed(true);
          return;
        }
        if (GetElement() != null)
        {
          Vector2D? nullable = _previousDestinationPoint;
          if (nullable.HasValue)
          {
            GetElement().P2 = nullable.GetValueOrDefault();
          }
          _previousP2 = new Vector2D?(GetElement().P2);
          _elementEditor.EndEdit();
          CommitElement();
        }
      }
    }
  }

  public List<Rectangle2D> PreviewDrag(Vector2D point)
  {
    var rectangleList = new List<Rectangle2D>();
    if (GetElement() == null)
      return rectangleList;

    var rectangle2D1 = GetElement().BoundingBoxWorld.WithMargin(GetElement().BoundingBoxRenderMargin);
    if (_snapper.IsSnapSuppressed())
    {
      // In the third-point phase P3 follows the pointer, snapped with no anchor point.
      if (GetElement() is IHasP3 element)
      {
        Vector2D smartPoint = _snapper.ComputeSnapPosition(point, new Vector2D?(), PrintScaleHelper.GetGridStep(_grondplanRenderTargetViewModel.CurrentPage));
        element.P3 = smartPoint;
        var rectangle2D2 = GetElement().BoundingBoxWorld.WithMargin(GetElement().BoundingBoxRenderMargin);
        rectangleList.Add(rectangle2D1);
        rectangleList.Add(rectangle2D2);
        return rectangleList;
      }
    }
    // Other phases snap with P1 as anchor, and the result is stored for HandlePointerDown and
    // GetDragBounds.
    var data = _snapper.ComputeSnapPosition(point, new Vector2D?(GetElement().P1), PrintScaleHelper.GetGridStep(_grondplanRenderTargetViewModel.CurrentPage));
    _previousDestinationPoint = data;
    if (_elementEditor.HasTypedText())
    {
      // With typed text present the editor decides where the end point goes.
      _elementEditor.DragEndpoint(data);
      var rectangle2D2 = GetElement().BoundingBoxWorld.WithMargin(GetElement().BoundingBoxRenderMargin);
      rectangleList.Add(rectangle2D1);
      rectangleList.Add(rectangle2D2);
      if (_elementEditor.IsReplacingFirstKey())
      {
        _previousP2 = new Vector2D?(GetElement().P2);
        CommitElement();
        return rectangleList;
      }
    }
    else
    {
      GetElement().P2 = data;
      var rectangle2D2 = GetElement().BoundingBoxWorld.WithMargin(GetElement().BoundingBoxRenderMargin);
      rectangleList.Add(rectangle2D1);
      rectangleList.Add(rectangle2D2);
    }
    return rectangleList;
  }

  public void CommitElement()
  {
    if (_grondplanRenderTargetViewModel.Grondplan == null ||
        GetElement() == null)
      return;

    var arc = GetElement() as Boog;
    var telplaat = GetElement() as RechthoekBase;
    var minimumSize = 0.001f;
    // Kept only if the end points differ or it is an arc with radius above 0.001, and, for a
    // rectangle, both width and height exceed 0.001; a plain line clicked twice at the same spot
    // has P1 equal to P2 and is dropped.
    if ((GetElement().P1 != GetElement().P2 || arc != null && arc.Straal > minimumSize) && (telplaat == null || telplaat.Breedte > minimumSize && telplaat.Hoogte > minimumSize))
    {
      GetElement().RecordChanges = true;
      _grondplanRenderTargetViewModel.CurrentPage.GrondplanElementen.Add(GetElement());
    }
    // A template used directly rather than cloned serves for one element only.
    if (GetTemplate() != null && !GetTemplate().IsClonableTemplate)
      SetTemplate(null);

    SetElement(null);
  }

  private void RaiseElementChanged()
  {
    if (_elementChanged == null)
      return;
    _elementChanged(this, EventArgs.Empty);
  }

  private void RaiseTemplateChanged()
  {
    if (_templateChanged == null)
      return;
    _templateChanged(this, EventArgs.Empty);
  }
}
