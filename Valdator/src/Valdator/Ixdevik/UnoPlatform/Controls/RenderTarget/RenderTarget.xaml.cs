/*
 * Wraps the DrawingCanvas in a user control and keeps one ScrollCalculator as the shared state for
 * scroll offset, zoom and page extent. Canvas events for rendering, wheel navigation and fit
 * requests are forwarded with this control as sender. Dependency properties for scale limits,
 * scale, world area, margins, focus and panning are pushed into the calculator or the canvas. The
 * calculator's PropertyChanged events flow back to keep RenderScale in step and to rebuild the
 * cached visible pixel rectangle. Navigation helpers compute new scroll values in pixel space and
 * clamp them to the page before writing them to the calculator.
 */
using System;
using System.Linq;
using Valdator.Math;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using SkiaSharp;
using Microsoft.UI.Input;
using System.ComponentModel;
using Math = System.Math;

namespace Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget;

internal sealed partial class RenderTarget : UserControl, ISpaceConverterProvider
{
    /// <summary>
    /// Raised once per canvas render with the canvas's drawing argument, but with this control as
    /// the sender.
    /// </summary>
    public event RenderEventHandler? Render;
    internal event EventHandler<RenderCanvasWheelEventArgs>? WheelNavigationRequested;
    internal event EventHandler? FitToViewRequested;
    internal event EventHandler? ViewportChanged;

    /// <summary>
    /// Serves as the coordinate converter, as the binding source for Container, and as the only
    /// store of scroll and zoom state.
    /// </summary>
    private ScrollCalculator _scrollCalculator;
    /// <summary>
    /// Holds a rectangle the size of the whole control placed at the negated translation. It is
    /// rebuilt on size, translation, world area and margin changes, and stays null until the first
    /// rebuild.
    /// </summary>
    private Rectangle2D? _viewInPixelArea;

    public RenderTarget()
    {
        InitializeComponent();
        _scrollCalculator = new ScrollCalculator();
        // The canvas gets the calculator before any handler is attached, so canvas events always
        // see a configured converter.
        DrawingCanvas.Init(_scrollCalculator);
        // The canvas draws no background, so a press hits the container around it and never reaches the
        // canvas's own press handler: the press here gives the canvas the focus, from which keys route to the
        // key handlers of the render target and the page.
        PointerPressed += (_, _) => CaptureFocus();
        DrawingCanvas.Render += (_, g) => Render?.Invoke(this, g);
        SizeChanged += (_, _) => CalculateViewInPixelArea();
        DrawingCanvas.WheelNavigationRequested += (_, e) => WheelNavigationRequested?.Invoke(this, e);
        // A subscriber to FitToViewRequested replaces the built-in fit. The control fits the world
        // area itself only when nobody listens.
        DrawingCanvas.FitToViewRequested += (_, _) =>
        {
            if (FitToViewRequested is not null)
                FitToViewRequested(this, EventArgs.Empty);
            else
                FitWorldAreaToView();
        };
        // XAML bindings inside Container resolve against the calculator, not against this control.
        Container.DataContext = _scrollCalculator;
        // Dependency property defaults never raise their change callbacks, so the initial margins
        // (20 each) are copied here once. Later changes arrive through
        // OnMarginInPixelSpaceChanged.
        _scrollCalculator.MarginLeftInPixelSpace = MarginLeftInPixelSpace;
        _scrollCalculator.MarginRightInPixelSpace = MarginRightInPixelSpace;
        _scrollCalculator.MarginTopInPixelSpace = MarginTopInPixelSpace;
        _scrollCalculator.MarginBottomInPixelSpace = MarginBottomInPixelSpace;
        _scrollCalculator.PropertyChanged += (_, prop) =>
        {
            switch (prop.PropertyName)
            {
                case nameof(RenderScale):
                    {
                        // Writing RenderScale runs OnRenderScaleChanged, which can zoom the
                        // calculator again. The equality check ends that round trip once both
                        // values agree.
                        if (RenderScale == _scrollCalculator.RenderScale) return;
                        RenderScale = _scrollCalculator.RenderScale;
                        break;
                    }
                // A new translation moves the visible rectangle, so the cached pixel area is
                // rebuilt.
                case nameof(ScrollCalculator.TranslationX):
                case nameof(ScrollCalculator.TranslationY):
                    CalculateViewInPixelArea();
                    break;
                // Only a width change of the view area raises ViewportChanged. Height changes are
                // not listened for here.
                case nameof(ScrollCalculator.ViewAreaWidth):
                    ViewportChanged?.Invoke(this, EventArgs.Empty);
                    break;
            }
        };
    }

    public static readonly DependencyProperty CanCaptureFocusProperty =
        DependencyProperty.Register(nameof(CanCaptureFocus), typeof(bool), typeof(RenderTarget),
            new PropertyMetadata(false, OnCanCaptureFocusChanged));

    public static readonly DependencyProperty PanWithLeftButtonProperty =
        DependencyProperty.Register(nameof(PanWithLeftButton), typeof(bool), typeof(RenderTarget),
            new PropertyMetadata(false, OnPanWithLeftButtonChanged));

    public ICoordinateConverter Converter => _scrollCalculator;

    /// <summary>
    /// The default scale is 1.0, with limits of 1.0 and 10.0 from the two properties below.
    /// </summary>
    public static readonly DependencyProperty RenderScaleProperty =
        DependencyProperty.Register(nameof(RenderScale), typeof(double), typeof(RenderTarget),
            new PropertyMetadata(1.0, OnRenderScaleChanged));

    public static readonly DependencyProperty MinimumRenderScaleProperty =
        DependencyProperty.Register(nameof(MinimumRenderScale), typeof(double), typeof(RenderTarget),
            new PropertyMetadata(1.0, OnMinimumRenderScaleChanged));

    public static readonly DependencyProperty MaximumRenderScaleProperty =
        DependencyProperty.Register(nameof(MaximumRenderScale), typeof(double), typeof(RenderTarget),
            new PropertyMetadata(10.0, OnMaximumRenderScaleChanged));

    /// <summary>
    /// Defaults to null, so WorldArea reads as null until a rectangle is assigned.
    /// </summary>
    public static readonly DependencyProperty WorldAreaProperty =
        DependencyProperty.Register(nameof(WorldArea), typeof(Rectangle2D), typeof(RenderTarget),
            new PropertyMetadata(null, OnWorldAreaChanged));

    public static readonly DependencyProperty MarginLeftInPixelSpaceProperty =
        DependencyProperty.Register(nameof(MarginLeftInPixelSpace), typeof(double), typeof(RenderTarget),
            new PropertyMetadata(20.0, OnMarginInPixelSpaceChanged));

    public static readonly DependencyProperty MarginRightInPixelSpaceProperty =
        DependencyProperty.Register(nameof(MarginRightInPixelSpace), typeof(double), typeof(RenderTarget),
            new PropertyMetadata(20.0, OnMarginInPixelSpaceChanged));

    public static readonly DependencyProperty MarginTopInPixelSpaceProperty =
        DependencyProperty.Register(nameof(MarginTopInPixelSpace), typeof(double), typeof(RenderTarget),
            new PropertyMetadata(20.0, OnMarginInPixelSpaceChanged));

    public static readonly DependencyProperty MarginBottomInPixelSpaceProperty =
        DependencyProperty.Register(nameof(MarginBottomInPixelSpace), typeof(double), typeof(RenderTarget),
            new PropertyMetadata(20.0, OnMarginInPixelSpaceChanged));

    /// <summary>
    /// Stays false until layout has given the calculator a view area with positive width and
    /// height.
    /// </summary>
    internal bool HasMeasuredViewport
    {
        get
        {
            var viewArea = _scrollCalculator.ViewArea;
            return viewArea is not null
                && viewArea.Width > 0f
                && viewArea.Height > 0f;
        }
    }

    internal void CaptureFocus()
    {
        DrawingCanvas.CaptureFocus();
    }

    public void Invalidate()
    {
        DrawingCanvas.Invalidate();
    }

    public bool CanCaptureFocus
    {
        get => (bool)GetValue(CanCaptureFocusProperty);
        set => SetValue(CanCaptureFocusProperty, value);
    }

    private static void OnCanCaptureFocusChanged(
        DependencyObject d,
        DependencyPropertyChangedEventArgs e)
    {
        if (d is not RenderTarget target) return;

        var canCapture = (bool)e.NewValue;

        target.DrawingCanvas.CanCaptureFocus = canCapture;
    }

    public bool PanWithLeftButton
    {
        get => (bool)GetValue(PanWithLeftButtonProperty);
        set => SetValue(PanWithLeftButtonProperty, value);
    }

    private static void OnPanWithLeftButtonChanged(
        DependencyObject d,
        DependencyPropertyChangedEventArgs e)
    {
        if (d is not RenderTarget target)
            return;

        target.DrawingCanvas.PanWithLeftButton = (bool)e.NewValue;
    }

    public double RenderScale
    {
        get => (double)GetValue(RenderScaleProperty);
        set => SetValue(RenderScaleProperty, value);
    }

    /// <summary>
    /// Clamps the new value into [MinimumRenderScale, MaximumRenderScale] before zooming. With
    /// limits 1 and 10, a request of 12 gives the calculator 10. The dependency property itself
    /// still holds the unclamped value at this point.
    /// </summary>
    private static void OnRenderScaleChanged(
        DependencyObject d,
        DependencyPropertyChangedEventArgs e)
    {
        if (d is not RenderTarget target) return;

        var newScale = (double)e.NewValue;
        var clamped = (float)System.Math.Min(
            target.MaximumRenderScale,
            System.Math.Max(target.MinimumRenderScale, newScale));

        if (target._scrollCalculator.RenderScale != clamped)
        {
            // Zooms around the center of the current view area, or around the null vector before
            // any view area exists.
            var viewPosition = target._scrollCalculator.ViewArea?.Center ?? Vector2D.NullVector;
            target._scrollCalculator.ZoomAround(clamped, viewPosition);
        }

        // The canvas is redrawn even when the scale was already equal and no zoom happened.
        target.Invalidate();
    }

    public double MinimumRenderScale
    {
        get => (double)GetValue(MinimumRenderScaleProperty);
        set => SetValue(MinimumRenderScaleProperty, value);
    }

    private static void OnMinimumRenderScaleChanged(
        DependencyObject d,
        DependencyPropertyChangedEventArgs e)
    {
        if (d is not RenderTarget target) return;

        var newScale = (double)e.NewValue;
        // The calculator gets the new minimum first. If the current scale is below it, RenderScale
        // is raised: with scale 0.5 and a new minimum of 2, RenderScale becomes 2 and its callback
        // zooms.
        target._scrollCalculator.MinRenderScale = (float)newScale;
        target.RenderScale = System.Math.Max(newScale, target.RenderScale);
    }

    public double MaximumRenderScale
    {
        get => (double)GetValue(MaximumRenderScaleProperty);
        set => SetValue(MaximumRenderScaleProperty, value);
    }

    private static void OnMaximumRenderScaleChanged(
        DependencyObject d,
        DependencyPropertyChangedEventArgs e)
    {
        if (d is not RenderTarget target) return;

        var newScale = (double)e.NewValue;
        // Mirrors the minimum case: the calculator gets the new maximum, then a scale above it is
        // lowered to it.
        target._scrollCalculator.MaxRenderScale = (float)newScale;
        target.RenderScale = System.Math.Min(newScale, target.RenderScale);
    }

    public Rectangle2D WorldArea
    {
        get => (Rectangle2D)GetValue(WorldAreaProperty);
        set => SetValue(WorldAreaProperty, value);
    }

    private static void OnWorldAreaChanged(
        DependencyObject d,
        DependencyPropertyChangedEventArgs e)
    {
        if (d is not RenderTarget target) return;
        // The visible rectangle is rebuilt after the world area changes.
        target._scrollCalculator.WorldArea = (Rectangle2D)e.NewValue;
        target.CalculateViewInPixelArea();
    }

    public double MarginLeftInPixelSpace
    {
        get => (double)GetValue(MarginLeftInPixelSpaceProperty);
        set => SetValue(MarginLeftInPixelSpaceProperty, value);
    }

    public double MarginRightInPixelSpace
    {
        get => (double)GetValue(MarginRightInPixelSpaceProperty);
        set => SetValue(MarginRightInPixelSpaceProperty, value);
    }

    public double MarginTopInPixelSpace
    {
        get => (double)GetValue(MarginTopInPixelSpaceProperty);
        set => SetValue(MarginTopInPixelSpaceProperty, value);
    }

    public double MarginBottomInPixelSpace
    {
        get => (double)GetValue(MarginBottomInPixelSpaceProperty);
        set => SetValue(MarginBottomInPixelSpaceProperty, value);
    }

    private static void OnMarginInPixelSpaceChanged(
        DependencyObject d,
        DependencyPropertyChangedEventArgs e)
    {
        if (d is not RenderTarget target) return;

        var newMargin = (double)e.NewValue;
        var property = e.Property;
        // One callback serves all four margins, and e.Property tells which side changed.
        if (property == MarginLeftInPixelSpaceProperty) target._scrollCalculator.MarginLeftInPixelSpace = newMargin;
        else if (property == MarginRightInPixelSpaceProperty) target._scrollCalculator.MarginRightInPixelSpace = newMargin;
        else if (property == MarginTopInPixelSpaceProperty) target._scrollCalculator.MarginTopInPixelSpace = newMargin;
        else if (property == MarginBottomInPixelSpaceProperty) target._scrollCalculator.MarginBottomInPixelSpace = newMargin;
        target.CalculateViewInPixelArea();
        target.Invalidate();
    }

    /// <summary>
    /// Scrolls each axis toward the world point, but no further than the page extends past the
    /// visible rectangle on that side. With a visible center x of 400, the point at 700, page right
    /// 1000 and visible right 800: delta is -300 and newX is min(300, 200) = 200.
    /// </summary>
    internal void BringWorldLocationIntoView(Vector2D worldLocation)
    {
        _scrollCalculator.ResetFindScrollExtent();

        var pixelViewport = _scrollCalculator.PixelArea;
        // Reads the rectangle cached by CalculateViewInPixelArea, so a size, translation or world
        // area change must have happened earlier.
        var viewport = _viewInPixelArea;

        var viewPortCenter = viewport.Center;

        Vector2D wordInPixelSpace = _scrollCalculator.ToPixelSpace(worldLocation);
        var delta = viewPortCenter - wordInPixelSpace;
        // A zero stays when the page has no room left on that side, so that axis does not move.
        float newX = 0f;
        float newY = 0f;
        var isLeft = MathF.Sign(delta.X) == -1;
        var isBottom = MathF.Sign(delta.Y) == -1;

        if (isLeft)
        {
            if (pixelViewport.Right > viewport.Right)
            {
                newX = MathF.Min(System.Math.Abs(delta.X), pixelViewport.Right - viewport.Right);
            }
        }
        else
        {
            if (pixelViewport.Left < viewport.Left)
            {
                newX = -1 * MathF.Min(System.Math.Abs(delta.X), viewport.Left - pixelViewport.Left);
            }
        }

        if (isBottom)
        {
            if (pixelViewport.Bottom > viewport.Bottom)
            {
                newY = MathF.Min(System.Math.Abs(delta.Y), pixelViewport.Bottom - viewport.Bottom);
            }
        }
        else
        {
            if (pixelViewport.Top < viewport.Top)
            {
                newY = -1 * MathF.Min(System.Math.Abs(delta.Y), viewport.Top - pixelViewport.Top);
            }
        }
        // The size of the cached visible rectangle is used when the calculator has no view area.
        var viewAreaWidth = _scrollCalculator.ViewArea?.Width;
        var viewAreaHeight = _scrollCalculator.ViewArea?.Height;

        SetScrollClampedToPage(
            _scrollCalculator.HorizontalScrollValue + newX,
            _scrollCalculator.VerticalScrollValue + newY,
            viewAreaWidth ?? viewport.Width,
            viewAreaHeight ?? viewport.Height);
    }

    /// <summary>
    /// Scrolls so the point lands in the middle of the view, then clamps to the page. Point at
    /// pixel (900, 500) in an 800×600 view targets scroll (500, 200). Returns false when layout has
    /// not yet measured the view.
    /// </summary>
    internal bool CenterWorldLocationInView(Vector2D worldLocation)
    {
        _scrollCalculator.ResetFindScrollExtent();
        var viewArea = _scrollCalculator.ViewArea;
        if (viewArea is null || viewArea.Width <= 0f || viewArea.Height <= 0f)
            return false;

        var worldAtScreen = _scrollCalculator.ToPixelSpace(worldLocation);
        float viewportWidth = viewArea.Width;
        float viewportHeight = viewArea.Height;
        SetScrollClampedToPage(
            worldAtScreen.X - viewportWidth / 2.0,
            worldAtScreen.Y - viewportHeight / 2.0,
            viewportWidth,
            viewportHeight);

        return true;
    }

    /// <summary>
    /// World area and scale go through the dependency properties, so their callbacks update the
    /// calculator before centering uses the new scale. An unmeasured view returns false and leaves
    /// both untouched.
    /// </summary>
    internal bool CenterFindWorldLocationInView(
        Vector2D worldLocation,
        Rectangle2D worldArea,
        double renderScale)
    {
        var viewArea = _scrollCalculator.ViewArea;
        if (viewArea is null || viewArea.Width <= 0f || viewArea.Height <= 0f)
            return false;

        WorldArea = worldArea;
        RenderScale = renderScale;

        return _scrollCalculator.CenterFindWorldLocation(worldLocation);
    }

    internal void ResetFindScrollExtent()
    {
        _scrollCalculator.ResetFindScrollExtent();
    }

    internal void ZoomAroundViewPosition(double newScale, Vector2D viewPosition)
    {
        _scrollCalculator.ZoomAround(newScale, viewPosition);
    }

    internal bool CenterContentInView()
    {
        return _scrollCalculator.CenterContent();
    }

    internal bool FitAndAnchorContentInView(Rectangle2D contentArea, double maxRenderScale)
    {
        return _scrollCalculator.FitAndAnchorContent(contentArea, maxRenderScale);
    }

    internal bool FitAndCenterContentInView(Rectangle2D worldArea, Rectangle2D contentArea)
    {
        return _scrollCalculator.FitAndCenterContent(worldArea, contentArea);
    }

    /// <summary>
    /// Limits scroll to [Left, Right - viewWidth] and [Top, Bottom - viewHeight] of the page. When
    /// the page is narrower than the view, for example Left 0, Right 500 and view 800, the bounds
    /// are swapped to [-300, 0], because Math.Clamp throws if its minimum exceeds its maximum.
    /// </summary>
    private void SetScrollClampedToPage(
        double targetHorizontal,
        double targetVertical,
        double viewWidth,
        double viewHeight)
    {
        var pixelViewport = _scrollCalculator.PixelArea;
        double minHorizontal = pixelViewport.Left;
        double maxHorizontal = pixelViewport.Right - viewWidth;
        double minVertical = pixelViewport.Top;
        double maxVertical = pixelViewport.Bottom - viewHeight;

        _scrollCalculator.HorizontalScrollValue = System.Math.Clamp(
            targetHorizontal,
            System.Math.Min(minHorizontal, maxHorizontal),
            System.Math.Max(minHorizontal, maxHorizontal));
        _scrollCalculator.VerticalScrollValue = System.Math.Clamp(
            targetVertical,
            System.Math.Min(minVertical, maxVertical),
            System.Math.Max(minVertical, maxVertical));
    }

    internal void ChangeCursor(InputCursor? cursor)
    {
        DrawingCanvas.ChangeCursor(cursor);
    }

    internal void SetSpacePanHintActive(bool isActive)
    {
        DrawingCanvas.SetSpacePanHintActive(isActive);
    }

    internal InputCursor? CurrentCursor => DrawingCanvas.CurrentCursor;

    /// <summary>
    /// Returns without change unless both world area and view area exist with positive sizes.
    /// </summary>
    internal void FitWorldAreaToView()
    {
        var worldArea = _scrollCalculator.WorldArea;
        var viewArea = _scrollCalculator.ViewArea;
        if (
            worldArea is null
            || viewArea is null
            || worldArea.Width <= 0f
            || worldArea.Height <= 0f
            || viewArea.Width <= 0f
            || viewArea.Height <= 0f)
            return;

        // Centers the world area first at the old scale. Setting RenderScale afterwards zooms
        // around the view center.
        BringWorldLocationIntoView(WorldArea.Center);

        // Picks the smaller ratio so the whole world area fits. World 2000×1000 in view 800×600
        // gives min(0.4, 0.6) = 0.4, which OnRenderScaleChanged then clamps to the scale limits.
        var fitWidthScale = viewArea.Width / worldArea.Width;
        var fitHeightScale = viewArea.Height / worldArea.Height;
        var fitScale = MathF.Min(fitWidthScale, fitHeightScale);

        RenderScale = fitScale;
    }

    /// <summary>
    /// Translation (-150, -80) and a control size of 800×600 give the rectangle from (150, 80) to
    /// (950, 680). Uses the full ActualWidth and ActualHeight, with margins not subtracted.
    /// </summary>
    private void CalculateViewInPixelArea()
    {
        var width = (float)ActualWidth;
        var height = (float)ActualHeight;

        var tl = new Vector2D(-1 * (float)_scrollCalculator.TranslationX, -1 * (float)_scrollCalculator.TranslationY);
        var br = tl + new Vector2D(width, height);

        var viewInPixelArea = new Rectangle2D(tl, br);
        _viewInPixelArea = viewInPixelArea;
    }
}
