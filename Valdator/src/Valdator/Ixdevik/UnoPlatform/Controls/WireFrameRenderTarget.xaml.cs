/*
 * Wraps the inner RenderTargetCtrl in a user control. Its dependency properties (drawing mode,
 * scale limits, world area, document) are forwarded to that control, and each change triggers a
 * redraw. Pointer and wheel input go first to the property scroller menu when one exists, and
 * reach the base handlers only when the menu does not consume them. View positioning is deferred:
 * RequestPositioning queues TryApplyPositioning on the dispatcher, which centers a pending find
 * request or fits the content once on open, and later layout and data events retry it until the
 * inner control reports success. A shared generation counter lets queued location moves detect
 * that they went stale.
 */
using System;
using System.Linq;
using System.Numerics;
using System.Threading;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Valdator.Math;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.PropertyScrollers;
using Valdator.Ixdevik.UnoPlatform.Behaviours;
using Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget;
using Valdator.Ixdevik.UnoPlatform.Util;
using Valdator.Ixdevik.ViewModels;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using Windows.Foundation;
using Windows.UI.Core;

namespace Valdator.Ixdevik.UnoPlatform.Controls;

using EditMode = global::EditMode;

public sealed partial class WireFrameRenderTarget : UserControl, ISpaceConverterProvider, IKeyboardFocusTarget
{
    /// <summary>
    /// Built from NodeForPropertyMenu. While null, no menu is drawn and pointer and wheel input go
    /// straight to the base handlers. It is dropped when the pointer leaves the control or the node
    /// is cleared.
    /// </summary>
    private PropertyScrollerMenu _propertyScrollerMenu;
    private IMouseButtons _mouseButtonProvider;
    /// <summary>
    /// The inner control's cursor, saved on pointer enter so it can be restored on exit. It is null
    /// while the pointer is outside or after it has been restored.
    /// </summary>
    private InputCursor _defaultCursor;
    private readonly PropertyScrollerWheelRouter _propertyScrollerWheelRouter = PropertyScrollerWheelRouter.ForCurrentPlatform();
    private DateTime? _maxKringenReachedSince;
    private DispatcherTimer _maxKringenTimer;
    /// <summary>
    /// Incremented on each data context change and each world-area request. A queued location move
    /// compares it with the value read when the move was queued, and gives up if it differs.
    /// </summary>
    private int _positioningGeneration;

    public WireFrameRenderTarget()
    {
        this.InitializeComponent();

        this.InlineEditor.TextEdited += InlineEditor_TextEdited;
        this.InlineEditor.Closed += InlineEditor_Closed;

        RenderTargetCtrl.WheelNavigationRequested += RenderTarget_WheelNavigationRequested;
        // Each viewport change retries positioning that could not be applied earlier, for example
        // a find request that arrived before the viewport was measured.
        RenderTargetCtrl.ViewportChanged += (_, _) => RequestPositioning();
        // Mirrors the inner control's own scale changes into RenderScale, so bindings on this
        // control follow zooming done inside the render target.
        RenderTargetCtrl.RegisterPropertyChangedCallback(RenderTarget.RenderTarget.RenderScaleProperty, OnRenderTargetScaleChanged);

        _mouseButtonProvider = MouseButtonState.Default();

        Loaded += OnLoaded;

        // Space shows the temporary pan hint while it is held down.
        PreviewKeyDown += (sender, e) =>
        {
            if (e.Key == global::Windows.System.VirtualKey.Space)
                RenderTargetCtrl.SetSpacePanHintActive(true);
        };
        PreviewKeyUp += (sender, e) =>
        {
            if (e.Key == global::Windows.System.VirtualKey.Space)
                RenderTargetCtrl.SetSpacePanHintActive(false);
        };
    }

    /// <summary>
    /// Defaults to Add. Each change swaps the cursor (Select gets an arrow, every other mode a
    /// cross) and redraws.
    /// </summary>
    public static readonly DependencyProperty DrawingModeProperty =
        DependencyProperty.Register(nameof(DrawingMode), typeof(global::EditMode), typeof(WireFrameRenderTarget),
            new PropertyMetadata(global::EditMode.Add, OnDrawingModeChanged));

    public global::EditMode DrawingMode
    {
        get => (global::EditMode)GetValue(DrawingModeProperty);
        set => SetValue(DrawingModeProperty, value);
    }

    static void OnDrawingModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is WireFrameRenderTarget s)
        {
            s.SetCursorAccordingToDrawingMode();
            s.RenderTargetCtrl.Invalidate();
        }
    }

    /// <summary>
    /// Stored as double here but forwarded to the inner control as float.
    /// </summary>
    public static readonly DependencyProperty RenderScaleProperty =
        DependencyProperty.Register(nameof(RenderScale), typeof(double), typeof(WireFrameRenderTarget),
            new PropertyMetadata(1.0d, OnRenderScaleChanged));

    public double RenderScale
    {
        get => (double)GetValue(RenderScaleProperty);
        set => SetValue(RenderScaleProperty, value);
    }

    static void OnRenderScaleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is WireFrameRenderTarget s)
        {
            s.RenderTargetCtrl.RenderScale = (float)s.RenderScale;
            s.RenderTargetCtrl.Invalidate();
        }
    }

    public static readonly DependencyProperty MinimumRenderScaleProperty =
        DependencyProperty.Register(nameof(MinimumRenderScale), typeof(double), typeof(WireFrameRenderTarget),
            new PropertyMetadata(1.0d, OnMinimumRenderScaleChanged));

    public double MinimumRenderScale
    {
        get => (double)GetValue(MinimumRenderScaleProperty);
        set => SetValue(MinimumRenderScaleProperty, value);
    }

    static void OnMinimumRenderScaleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is WireFrameRenderTarget s)
        {
            s.RenderTargetCtrl.MinimumRenderScale = (float)s.MinimumRenderScale;
            s.RenderTargetCtrl.Invalidate();
        }
    }

    public static readonly DependencyProperty MaximumRenderScaleProperty =
        DependencyProperty.Register(nameof(MaximumRenderScale), typeof(double), typeof(WireFrameRenderTarget),
            new PropertyMetadata(10.0d, OnMaximumRenderScaleChanged));

    public double MaximumRenderScale
    {
        get => (double)GetValue(MaximumRenderScaleProperty);
        set => SetValue(MaximumRenderScaleProperty, value);
    }

    static void OnMaximumRenderScaleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is WireFrameRenderTarget s)
        {
            s.RenderTargetCtrl.MaximumRenderScale = (float)s.MaximumRenderScale;
            s.RenderTargetCtrl.Invalidate();
        }
    }

    /// <summary>
    /// Has no change callback. It is read only when content is fitted on open in
    /// TryApplyPositioning, so changing it later does not rescale an already positioned view.
    /// </summary>
    public static readonly DependencyProperty DefaultRenderScaleProperty =
        DependencyProperty.Register(nameof(DefaultRenderScale), typeof(double), typeof(WireFrameRenderTarget),
            new PropertyMetadata(5.0d));

    public double DefaultRenderScale
    {
        get => (double)GetValue(DefaultRenderScaleProperty);
        set => SetValue(DefaultRenderScaleProperty, value);
    }

    /// <summary>
    /// Besides forwarding the area, a change also requests positioning, since fitting content on
    /// open depends on what is in view.
    /// </summary>
    public static readonly DependencyProperty WorldAreaProperty =
        DependencyProperty.Register(nameof(WorldArea), typeof(Rectangle2D), typeof(WireFrameRenderTarget),
            new PropertyMetadata(null, OnWorldAreaChanged));

    public Rectangle2D WorldArea
    {
        get => (Rectangle2D)GetValue(WorldAreaProperty);
        set => SetValue(WorldAreaProperty, value);
    }

    static void OnWorldAreaChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is WireFrameRenderTarget s)
        {
            s.RenderTargetCtrl.WorldArea = (Rectangle2D)e.NewValue;
            s.RenderTargetCtrl.Invalidate();
            s.RequestPositioning();
        }
    }

    public static readonly DependencyProperty DocumentProperty =
        DependencyProperty.Register(nameof(Document), typeof(Document), typeof(WireFrameRenderTarget),
            new PropertyMetadata(null, OnDocumentChanged));

    public Document Document
    {
        get => (Document)GetValue(DocumentProperty);
        set => SetValue(DocumentProperty, value);
    }

    static void OnDocumentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is WireFrameRenderTarget s)
        {
            // The find scroll extent is reset so that it is not carried over from the previous
            // document.
            s.RenderTargetCtrl.ResetFindScrollExtent();
            s.RenderTargetCtrl.Invalidate();
        }
    }

    public static readonly DependencyProperty NodeForPropertyMenuProperty =
        DependencyProperty.Register(nameof(NodeForPropertyMenu), typeof(Node), typeof(WireFrameRenderTarget),
            new PropertyMetadata(null, OnNodeForPropertyMenuChanged));

    public Node NodeForPropertyMenu
    {
        get => (Node)GetValue(NodeForPropertyMenuProperty);
        set => SetValue(NodeForPropertyMenuProperty, value);
    }

    static void OnNodeForPropertyMenuChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is WireFrameRenderTarget s)
        {
            // A null value, or anything that is not a Node, clears the menu and redraws. Any Node
            // rebuilds the menu from scratch.
            if (e.NewValue is not Node n)
            {
                s._propertyScrollerMenu = null;
                s.RenderTargetCtrl.Invalidate();
            }
            else
                s.BuildPropertyScrollerMenu(n);
        }
    }

    /// <summary>
    /// Defaults to 5. It is read only when RenderOptions2 is built at render time, so a change
    /// needs nothing but a redraw.
    /// </summary>
    public static readonly DependencyProperty InsertPointPixelWidthProperty =
        DependencyProperty.Register(nameof(InsertPointPixelWidth), typeof(float), typeof(WireFrameRenderTarget),
            new PropertyMetadata(5.0f, OnInsertPointPixelWidthChanged));

    public float InsertPointPixelWidth
    {
        get => (float)GetValue(InsertPointPixelWidthProperty);
        set => SetValue(InsertPointPixelWidthProperty, value);
    }

    static void OnInsertPointPixelWidthChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is WireFrameRenderTarget s)
        {
            s.RenderTargetCtrl.Invalidate();
        }
    }

    protected override void OnDataContextChanged(DependencyPropertyChangedEventArgs e)
    {
        // Bumped first, so a location move already queued for the old view model is discarded when
        // it runs.
        Interlocked.Increment(ref _positioningGeneration);

        // Clear the outstanding find request of the previous view model.
        if (e.OldValue is IEendraadschemaRenderTargetBindeable oldVm && !ReferenceEquals(e.OldValue, e.NewValue) && oldVm.PendingFindRequest is { } staleFind)
            oldVm.TryClearPendingFindRequest(staleFind);

        // Handlers are removed from the old scheme before being added to the new one. If both are
        // the same object, it ends up with exactly one subscription per event.
        if (e.OldValue is IViewEvents oldScheme)
        {
            oldScheme.BringWorldAreaIntoView -= BringWorldAreaIntoView;
            oldScheme.BringWorldLocationIntoView -= BringWorldLocationIntoView;
            oldScheme.NeedInvalidate -= Invalidate;
        }

        if (e.NewValue is IViewEvents newScheme)
        {
            newScheme.BringWorldAreaIntoView += BringWorldAreaIntoView;
            newScheme.BringWorldLocationIntoView += BringWorldLocationIntoView;
            newScheme.NeedInvalidate += Invalidate;
        }

        base.OnDataContextChanged(e);

        // After the switch, the new view model's pending find or open positioning is applied once
        // the dispatcher runs.
        RenderTargetCtrl.ResetFindScrollExtent();
        RequestPositioning();
    }

    protected override void OnPointerMoved(PointerRoutedEventArgs e)
    {
        // Button state is refreshed on every move, so it tracks presses made outside this
        // control's pressed handler.
        MouseButtonState.SetFromProperties(_mouseButtonProvider, e.GetCurrentPoint(this).Properties);

        if (_propertyScrollerMenu != null)
        {
            var p = e.GetCurrentPoint(this);
            // Pointer positions arrive in view space, but the menu works in pixel space.
            _propertyScrollerMenu.OnMouseMove(Converter.ToPixelSpaceFromViewSpace(p.Position.ToVector2D));
        }

        base.OnPointerMoved(e);
        // Redraws after every move, whether or not a menu is shown.
        RenderTargetCtrl.Invalidate();
    }

    private void RenderTarget_WheelNavigationRequested(object sender, RenderCanvasWheelEventArgs e)
    {
        // Without a menu the wheel event is left unhandled.
        if (_propertyScrollerMenu is null)
            return;

        var cursorPixel = Converter.ToPixelSpaceFromViewSpace(e.Position);
        var wheelResult = _propertyScrollerWheelRouter.Route(
            _propertyScrollerMenu,
            cursorPixel,
            e.Delta,
            e.IsHorizontalWheel);

        if (wheelResult.ValueChanged)
            RenderTargetCtrl.Invalidate();

        // Handled comes from the router, telling the inner control whether the menu consumed the
        // wheel.
        e.Handled = wheelResult.Handled;
    }

    protected override void OnPointerPressed(PointerRoutedEventArgs e)
    {
        MouseButtonState.SetFromProperties(_mouseButtonProvider, e.GetCurrentPoint(this).Properties);

        if (_propertyScrollerMenu != null)
        {
            var p = e.GetCurrentPoint(this);
            var pv = Converter.ToPixelSpaceFromViewSpace(p.Position.ToVector2D);

            // A press on the menu is consumed and returns before the base handler and the redraw.
            // Presses elsewhere fall through.
            if (_propertyScrollerMenu.IsHit(pv))
            {
                _propertyScrollerMenu.OnMouseDown(pv);
                e.Handled = true;
                return;
            }
        }

        base.OnPointerPressed(e);
        RenderTargetCtrl.Invalidate();
    }

    protected override void OnPointerReleased(PointerRoutedEventArgs e)
    {
        // Release resets all button state instead of reading it from the pointer. The menu gets
        // OnMouseUp even when the press started outside it.
        MouseButtonState.Reset(_mouseButtonProvider);
        if (_propertyScrollerMenu != null)
            _propertyScrollerMenu.OnMouseUp();

        base.OnPointerReleased(e);
    }

    protected override void OnPointerEntered(PointerRoutedEventArgs e)
    {
        // The inner control's cursor is saved before the mode cursor replaces it.
        _defaultCursor = RenderTargetCtrl.CurrentCursor;
        SetCursorAccordingToDrawingMode();
        base.OnPointerEntered(e);
    }

    protected override void OnPointerExited(PointerRoutedEventArgs e)
    {
        if (_defaultCursor != null)
        {
            ChangeCursor(_defaultCursor);
            _defaultCursor = null;
        }

        // Leaving the control closes the menu. Setting NodeForPropertyMenu to null also runs
        // OnNodeForPropertyMenuChanged, which nulls the menu and redraws again.
        if (_propertyScrollerMenu != null)
        {
            _propertyScrollerMenu = null;
            NodeForPropertyMenu = null;
            RenderTargetCtrl.Invalidate();
        }

        base.OnPointerExited(e);
    }

    /// <summary>
    /// The node may be assigned before the control is loaded, so the menu is built again here once
    /// the control is in the tree.
    /// </summary>
    private void OnLoaded(object sender, RoutedEventArgs e)
    {
        RequestPositioning();

        if (NodeForPropertyMenu == null)
            return;

        BuildPropertyScrollerMenu(NodeForPropertyMenu);
        RenderTargetCtrl.Invalidate();
    }

    private void BringWorldAreaIntoView(object sender, BringWorldAreaIntoViewEventArgs e)
    {
        // The event arguments are ignored. The area request invalidates queued location moves and
        // goes through the general positioning path.
        Interlocked.Increment(ref _positioningGeneration);
        RequestPositioning();
    }

    /// <summary>
    /// TryEnqueue defers the attempt until the dispatcher runs it. Its result is not checked.
    /// </summary>
    private void RequestPositioning()
        => DispatcherQueue.TryEnqueue(TryApplyPositioning);

    /// <summary>
    /// A pending find request takes precedence over open positioning. While one exists and the
    /// viewport is unmeasured, the method returns without trying open positioning; ViewportChanged
    /// retries later.
    /// </summary>
    private void TryApplyPositioning()
    {
        if (DataContext is not IEendraadschemaRenderTargetBindeable viewModel)
            return;

        if (viewModel.PendingFindRequest is { } findRequest)
        {
            if (!RenderTargetCtrl.HasMeasuredViewport)
                return;

            // The zoom is written to the view model before centering, so it stays applied even if
            // centering fails and the request remains pending.
            var zoomLevel = viewModel.DefaultZoomLevel;
            viewModel.CanvasScale = zoomLevel;
            if (RenderTargetCtrl.CenterFindWorldLocationInView(findRequest.WorldLocation, viewModel.WorldAreaNodes, zoomLevel))
            {
                // NeedsOpenPositioning is cleared only when TryClearPendingFindRequest succeeds
                // for this request. A successful find therefore replaces the one-time fit.
                if (viewModel.TryClearPendingFindRequest(findRequest))
                    viewModel.NeedsOpenPositioning = false;
                RenderTargetCtrl.Invalidate();
            }

            return;
        }

        if (!viewModel.NeedsOpenPositioning)
            return;

        // The fit runs once. The flag is cleared only on success, so a failed fit is retried by
        // the next positioning request.
        var worldArea = viewModel.WorldAreaNodes;
        if (RenderTargetCtrl.FitAndAnchorContentInView(worldArea, DefaultRenderScale))
        {
            viewModel.NeedsOpenPositioning = false;
            RenderTargetCtrl.Invalidate();
        }
    }

    private void BringWorldLocationIntoView(object sender, FindRequest e)
    {
        // Content-focused requests take the same route as find requests, through
        // TryApplyPositioning.
        if (e.FocusContent)
        {
            RequestPositioning();
            return;
        }

        var location = e.WorldLocation;
        // Snapshot of the generation. For example, if it reads 3 and a data context change makes
        // it 4 before the queued action runs, the move is skipped.
        var generation = Volatile.Read(ref _positioningGeneration);

        // Apply only while the data context is unchanged; a pending find request takes precedence.
        DispatcherQueue.TryEnqueue(() =>
        {
            // The sender must still be the data context, so events from a replaced view model have
            // no effect.
            if (generation != Volatile.Read(ref _positioningGeneration) || !ReferenceEquals(DataContext, sender))
                return;

            if (DataContext is IEendraadschemaRenderTargetBindeable vm && vm.PendingFindRequest != null)
            {
                RequestPositioning();
                return;
            }

            RenderTargetCtrl.BringWorldLocationIntoView(location);
        });
    }

    private void Invalidate(object sender, EventArgs e)
        => RenderTargetCtrl.Invalidate();

    private void ChangeCursor(InputCursor cursor)
        => RenderTargetCtrl.ChangeCursor(cursor);

    private void SetCursorAccordingToDrawingMode()
        => ChangeCursor(GetCursorForDrawingMode(DrawingMode));

    /// <summary>
    /// Only Select maps to an arrow. Add, the default, and any other mode get the cross.
    /// </summary>
    private InputCursor GetCursorForDrawingMode(global::EditMode drawingMode) =>
        drawingMode switch
        {
            global::EditMode.Select => InputSystemCursor.Create(InputSystemCursorShape.Arrow),
            _ => InputSystemCursor.Create(InputSystemCursorShape.Cross)
        };

    void OnRenderTargetScaleChanged(DependencyObject sender, DependencyProperty dp)
    {
        // The cast relies on this callback being registered only on RenderTargetCtrl in the
        // constructor.
        var renderTarget = (RenderTarget.RenderTarget)sender;
        RenderScale = renderTarget.RenderScale;
    }

    public ICoordinateConverter Converter => RenderTargetCtrl.Converter;

    /// <summary>
    /// Draws the single-line diagram of the view model, then the property menu over it.
    /// </summary>
    private void RenderTarget_Render(object sender, RenderEventArgs e)
    {
        if (DataContext is EendraadschemaRenderTargetViewModel viewModel)
        {
            // ActualHeight is truncated to an int, so 600.7 becomes 600.
            var options = new RenderOptions2(viewModel.ShowPageBreaks, InsertPointPixelWidth, (int)RenderTargetCtrl.ActualHeight, Converter);
            // The scene is drawn only for the concrete view model type. Other contexts skip it but
            // still get the menu overlay. The palette is resolved on every render.
            new SceneDrawer().DrawScene(e.Graphics, options, viewModel, ServiceHost.GetServiceLocator().GetRequiredService<IRenderPalette>());
        }

        if (_propertyScrollerMenu != null)
        {
            // The graphics wrapper is disposed when the block ends, after the menu has rendered on
            // top of the scene.
            using var graphics = GraphicsRenderers.GraphicsOf(e.Graphics);
            _propertyScrollerMenu.Render(graphics, new PropertyScrollerDrawingResources(DIContainer.Instance.Get<Valdator.Drawing.IDrawingResourceFactory>()));
        }
    }

    void IKeyboardFocusTarget.CaptureFocus() => RenderTargetCtrl.CaptureFocus();

    public void OpenInlineEditor(ItemEventArgs? args)
    {
        // Returns without touching focus or editing state when args or its first item is null.
        if (args?.GetFirst() == null)
            return;

        // Keep the render target from taking focus while the editor is open.
        RenderTargetCtrl.CanCaptureFocus = false;
        (DataContext as EendraadschemaRenderTargetViewModel)?.BeginTextEditing();
        // Editing state and focus capture are set up before the editor opens; InlineEditor_Closed
        // reverses both.
        InlineEditor.Open(args.GetFirst(), args.GetSecond(), Converter);
    }

    void InlineEditor_TextEdited(object sender, EventArgs e)
        => RenderTargetCtrl.Invalidate();

    void InlineEditor_Closed(object sender, EventArgs e)
    {
        // Reverses OpenInlineEditor: focus capture is re-enabled and the view model leaves text
        // editing.
        RenderTargetCtrl.CanCaptureFocus = true;
        (DataContext as EendraadschemaRenderTargetViewModel)?.EndTextEditing();
        RenderTargetCtrl.Invalidate();
    }

    private void OnRedrawRequested(object sender, EventArgs e)
        => RenderTargetCtrl.Invalidate();

    private void MaxKringenTimer_Tick(object sender, object e)
    {
        // The timer is stopped first, so each start produces a single tick followed by one redraw.
        _maxKringenTimer.Stop();
        RenderTargetCtrl.Invalidate();
    }
}
