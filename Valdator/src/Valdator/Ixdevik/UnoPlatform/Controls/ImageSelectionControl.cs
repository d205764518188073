/*
 * Shows a SourceImage on a render target and lets the user pick a rectangular area of it by
 * dragging with the pointer or by setting SelectionBounds. The selection is held as four floats in
 * bitmap coordinates, with right and bottom being the inclusive index of the last pixel. Pointer
 * handlers hit-test in view pixels, ApplyDrag recomputes the edges from the rectangle saved at
 * press, and SetSelection is the one place that stores edges, mirrors them into SelectionBounds,
 * redraws and raises SelectedAreaChanged. Zoom is kept in step both ways between ZoomLevel and the
 * render target's RenderScale.
 */
using Valdator.Drawing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;

using Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget;
using Valdator.Ixdevik.UnoPlatform.Uno;
using Valdator.Math;

namespace Valdator.Ixdevik.UnoPlatform.Controls;

public sealed partial class ImageSelectionControl : UserControl
{
    /// <summary>
    /// Chosen once by the hit-test on press. None means no drag is in progress, so pointer moves
    /// only update the cursor shape.
    /// </summary>
    private DragMode m_dragMode = DragMode.None;
    /// <summary>
    /// ApplyDrag measures every delta from this press point rather than from the previous move, so
    /// the result depends only on the start and current positions.
    /// </summary>
    private Valdator.Math.Vector2D m_dragStartWorld;
    /// <summary>
    /// Snapshot of the selection taken at press. Move and resize start from it on every move
    /// instead of from the live edges, so small deltas never accumulate.
    /// </summary>
    private float m_savedLeft, m_savedTop, m_savedRight, m_savedBottom;
    /// <summary>
    /// Half-width in view pixels of the square hit zone around each corner, and the tolerance
    /// either side of each edge line. It stays constant on screen at any zoom: at scale 4 it covers
    /// 2.5 bitmap pixels.
    /// </summary>
    private const float HandleHitPx = 10f;
    private const float HandleSizePx = 7f;
    /// <summary>
    /// Side length of one checkerboard square in pixel space.
    /// </summary>
    private const float CheckerCellPx = 8f;
    /// <summary>
    /// Selection edges in bitmap coordinates, right and bottom inclusive: a fully selected 100x50
    /// image is 0, 0, 99, 49.
    /// </summary>
    private float m_selLeftInBitmapCoordinates = 0, m_selTopInBitmapCoordinates = 0, m_selRightInBitmapCoordinates = 0, m_selBottomInBitmapCoordinates = 0;
    /// <summary>
    /// Stays null until the first non-null Source arrives. Most handlers return early while it is
    /// null.
    /// </summary>
    private SourceImage m_source;
    private IBrushFactory m_resourceFactory;
    private bool m_hasFitted = false; // Ensures FitToView is only called once on first show, as subsequent size changes will be caused by zooming and panning operations, and should not trigger re-fitting

    /// <summary>
    /// The callback hands the new value to OnSourcePropertyChanged, which ignores null.
    /// </summary>
    public static readonly DependencyProperty SourceProperty =
        DependencyProperty.Register(
            nameof(Source), typeof(SourceImage), typeof(ImageSelectionControl),
            new PropertyMetadata(null, (d, e) => ((ImageSelectionControl)d).OnSourcePropertyChanged((SourceImage) e.NewValue)));

    /// <summary>
    /// Defaults to 1.0. A change is pushed into the render target's RenderScale and raises
    /// ZoomChanged.
    /// </summary>
    public static readonly DependencyProperty ZoomLevelProperty =
        DependencyProperty.Register(
            nameof(ZoomLevel), typeof(double), typeof(ImageSelectionControl),
            new PropertyMetadata(1.0, OnZoomLevelChanged));

    /// <summary>
    /// Mirrors the selection as a rectangle whose width is right minus left, so a full 100x50
    /// selection reads as width 99, height 49.
    /// </summary>
    public static readonly DependencyProperty SelectionBoundsProperty =
        DependencyProperty.Register(
            nameof(SelectionBounds), typeof(Rectangle2D), typeof(ImageSelectionControl),
            new PropertyMetadata(null, (d, e) => ((ImageSelectionControl)d).OnSelectionBoundsPropertyChanged((Rectangle2D)e.NewValue)));

    /// <summary>
    /// The cast truncates toward zero, so an edge at 12.7 reports 12.
    /// </summary>
    public int SelectedLeft { get { return (int)m_selLeftInBitmapCoordinates; } }
    public int SelectedTop { get { return (int)m_selTopInBitmapCoordinates; } }
    public int SelectedRight { get { return (int)m_selRightInBitmapCoordinates; } }
    public int SelectedBottom { get { return (int)m_selBottomInBitmapCoordinates; } }

    public event EventHandler? ZoomChanged;
    public event EventHandler? SelectedAreaChanged;

    public SourceImage Source
    {
        get { return (SourceImage)GetValue(SourceProperty); }
        set { SetValue(SourceProperty, value); }
    }

    /// <summary>
    /// When true, the selection is reset the next time
    /// <see cref="Source"/> is set. Cleared automatically after each source
    /// assignment.
    /// </summary>
    public bool ResetSelectionOnNextSource { get; set; } = false;

    /// <summary>
    /// Completes the fit that OnSourcePropertyChanged defers when the render target has no size
    /// yet. It runs once, on the first non-zero size after a source is present.
    /// </summary>
    private void OnRenderTargetSizeChanged(object sender, SizeChangedEventArgs e)
    {
        if (m_source != null && !m_hasFitted)
            if (e.NewSize.Width > 0 && e.NewSize.Height > 0)
            {
                m_hasFitted = true;
                FitToView();
            }
    }

    /// <summary>
    /// Called whenever the <see cref="Source"/> property changes.
    /// </summary>
    void OnSourcePropertyChanged(SourceImage source)
    {
        // A null Source is ignored, so the previous image and selection stay in place.
        if (source is null)
            return;

        // True only for the first image ever assigned. Later images keep or merge the existing
        // selection instead of resetting it.
        bool bFirst = m_source == null;
        m_source = source;

        // Done for every image so that world units equal bitmap pixels.
        RenderTargetCtrl.WorldArea = new Rectangle2D(
            left: 0,
            top: 0,
            width: (float)source.GetWidth(),
            height: (float)source.GetHeight());

        if (bFirst == true)
        {
            m_hasFitted = false;

            // The first image starts fully selected. These fields are written directly, so neither
            // SelectionBounds nor SelectedAreaChanged is updated here.
            m_selLeftInBitmapCoordinates = 0;
            m_selTopInBitmapCoordinates = 0;
            m_selRightInBitmapCoordinates = (float)source.GetWidth() - 1;
            m_selBottomInBitmapCoordinates = (float)source.GetHeight() - 1;

            // With a known size the fit happens now. Otherwise OnRenderTargetSizeChanged fits
            // later, and the invalidate only draws at the current scale.
            if (RenderTargetCtrl.ActualWidth > 0 && RenderTargetCtrl.ActualHeight > 0)
            {
                m_hasFitted = true;
                FitToView();
            }
            else
            {
                RenderTargetCtrl.Invalidate();
            }
        }
        else
        {
            // GeometryHelper combines the old selection with the new bitmap bounds, honouring the
            // reset flag. Routing the result through SetSelection keeps SelectionBounds and
            // listeners in step.
            Rectangle2D selected = GeometryHelper.MergeRectangles(CurrentSelection, CurrentBitmapBounds, ResetSelectionOnNextSource);
            SetSelection(selected.Left, selected.Top, selected.Right, selected.Bottom);
        }

        // One-shot flag: it is cleared after every non-null assignment, including the first, where
        // it is not consulted.
        ResetSelectionOnNextSource = false;
    }

    public double ZoomLevel
    {
        get { return (double)GetValue(ZoomLevelProperty); }
        set { SetValue(ZoomLevelProperty, value); }
    }

    /// <summary>
    /// Writing RenderScale fires OnRenderTargetRenderScaleChanged. That handler writes ZoomLevel
    /// back only when the two differ by more than 0.0001, which ends the round trip.
    /// </summary>
    private static void OnZoomLevelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is ImageSelectionControl ctrl)
        {
            ctrl.RenderTargetCtrl.RenderScale = (double)e.NewValue;
            ctrl.ZoomChanged?.Invoke(ctrl, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Fits the source bitmap inside the control area, maximising the zoom
    /// while keeping a small margin padding around the image.
    /// Safe to call any number of times (e.g. on first show or on resize).
    /// </summary>
    public void FitToView()
    {
        if (m_source is null)
            return;

        // Available viewport in screen pixels
        double margins = RenderTargetCtrl.MarginLeftInPixelSpace + RenderTargetCtrl.MarginRightInPixelSpace;
        double marginsVertical = RenderTargetCtrl.MarginTopInPixelSpace + RenderTargetCtrl.MarginBottomInPixelSpace;
        // Falls back to 600 by 280 before layout. Max(1, …) keeps the area positive even when the
        // margins exceed the control size.
        double availableW = System.Math.Max(1, (RenderTargetCtrl.ActualWidth > 0 ? RenderTargetCtrl.ActualWidth : 600) - margins);

        double actualHeight = System.Math.Max(1, (RenderTargetCtrl.ActualHeight > 0 ? RenderTargetCtrl.ActualHeight : 280) - marginsVertical);

        // Scale so the entire bitmap fits, leaving ~8 % breathing room
        double scaleX = availableW / m_source.GetWidth();
        double scaleY = actualHeight / m_source.GetHeight();
        // The smaller ratio wins so both axes fit. For example, a 600x280 area and a 1200x400
        // image give scaleX 0.5 and scaleY 0.7, so fit is 0.5, which becomes 0.46 after padding.
        double fit = System.Math.Min(scaleX, scaleY);

        fit *= 0.92; // 8% padding for comfortable margins around the image

        // MinimumRenderScale is only ever lowered here, never raised. With fit 0.46 it becomes at
        // most 0.23.
        RenderTargetCtrl.MinimumRenderScale = System.Math.Min(fit * 0.5, RenderTargetCtrl.MinimumRenderScale); // Allow zooming out to at least 50% of the fit scale
        // Setting RenderScale fires the scale-change callback, which syncs ZoomLevel and redraws.
        RenderTargetCtrl.RenderScale = fit;
    }

    /// <summary>
    /// Called by RenderTarget each time a frame needs to be drawn.
    /// </summary>
    private void OnRenderTargetRender(object sender, RenderEventArgs e)
    {
        if (m_source is null)
            return;

        IDrawingContext g = e.Graphics;
        // Scale from world to pixel space, used to size the image on screen.
        float scale = RenderTargetCtrl.Converter.RenderScale;

        //  White base so transparent PNG areas are visible
        using BrushHandle bg = m_resourceFactory.CreateBrushHandle(Drawing.Color.White);
        // 1. Draw a checkerboard to simulate transparency (common pattern for pixel art editors)
        using BrushHandle bg2 = m_resourceFactory.CreateBrushHandle(Drawing.Color.LightGray);
        // The viewport is taken in pixel space so the background covers whatever is visible after
        // panning or zooming out.
        Rectangle2D visibleViewport = ViewportInPixelSpace;

        g.FillRectangle(bg, visibleViewport);

        // One extra cell per axis covers a partial last cell. A viewport 100 wide gives 100 / 8 =
        // 12.5, truncated to 12, plus 1, so 13 columns. Only odd (h + w) cells are painted gray;
        // even ones keep the white base.
        for (int w = 0; w < (int)(visibleViewport.Width / CheckerCellPx) + 1; ++w)
        {
            for (int h = 0; h < (int)(visibleViewport.Height / CheckerCellPx) + 1; ++h)
            {
                if ((h + w) % 2 != 0)
                    g.FillRectangle(bg2, visibleViewport.Left + w * CheckerCellPx, visibleViewport.Top + h * CheckerCellPx, CheckerCellPx, CheckerCellPx);
            }
        }

        // A white rectangle the size of the image goes underneath it, so the checkerboard shows
        // only outside the image.
        g.FillRectangle(bg, 0, 0, m_source.GetWidth() * scale, m_source.GetHeight() * scale);

        // Image blitted at world (0,0) — full source resolution preserved
        g.DrawBitmap(m_source, 0, 0, m_source.GetWidth() * scale, m_source.GetHeight() * scale);

        // Draw selection overlay after the image so handles and borders are always visible
        DrawSelectionOverlay(g);   
    }

    /// The visible area of the render target converted to pixel-space coordinates.
    private Rectangle2D ViewportInPixelSpace
    {
        // Maps the view corners (0,0) and (ActualWidth, ActualHeight) into world space, then each
        // coordinate into pixel space, so the result is in the same space the drawing calls use.
        get
        {
            Vector2D vTopLeft = RenderTargetCtrl.Converter.ToWorldSpace(0, 0);
            Vector2D vBottomRight = RenderTargetCtrl.Converter.ToWorldSpace((float)RenderTargetCtrl.ActualWidth, (float)RenderTargetCtrl.ActualHeight);
            float pixelSpaceLeft = RenderTargetCtrl.Converter.ToPixelSpace(vTopLeft.X);
            float pixelSpaceTop = RenderTargetCtrl.Converter.ToPixelSpace(vTopLeft.Y);
            float pixelSpaceRight = RenderTargetCtrl.Converter.ToPixelSpace(vBottomRight.X);
            float pixelSpaceBottom = RenderTargetCtrl.Converter.ToPixelSpace(vBottomRight.Y);

            return new Rectangle2D(
                left: pixelSpaceLeft,
                top: pixelSpaceTop,
                width: pixelSpaceRight - pixelSpaceLeft,
                height: pixelSpaceBottom - pixelSpaceTop);
        }
    }

    /// <summary>
    /// Dims the area outside the selection with four strips. The top and bottom strips span the
    /// full viewport width, while the left and right ones cover only the selection's height, so no
    /// area is darkened twice.
    /// </summary>
    private void DrawSelectionOverlay(IDrawingContext g)
    {
        float sl = RenderTargetCtrl.Converter.ToPixelSpace(m_selLeftInBitmapCoordinates);
        float st = RenderTargetCtrl.Converter.ToPixelSpace(m_selTopInBitmapCoordinates);
        float sr = RenderTargetCtrl.Converter.ToPixelSpace(m_selRightInBitmapCoordinates);
        float sb = RenderTargetCtrl.Converter.ToPixelSpace(m_selBottomInBitmapCoordinates);
        float sw = sr - sl;
        float sh = sb - st;

        Rectangle2D viewportPx = ViewportInPixelSpace;

        float vl = viewportPx.Left;
        float vt = viewportPx.Top;
        float vr = viewportPx.Right;
        float vb = viewportPx.Bottom;

        float vw = viewportPx.Width;

        using BrushHandle overlayBrush = m_resourceFactory.CreateBrushHandle(new Drawing.Color(0xC0, 105, 105, 105));
        using StrokeStyle borderBrush = m_resourceFactory.CreatePenDashed(new Drawing.Color(0xCC, 0x00, 0x78, 0xD7), 1.5f);
        using StrokeStyle borderPen = m_resourceFactory.CreatePen(new Drawing.Color(0xCC, 0x00, 0x78, 0xD7), 1.5f);
        using StrokeStyle handleStroke = m_resourceFactory.CreatePen(new Drawing.Color(0xFF, 0x00, 0x78, 0xD7), 1.5f);

        // Top strip
        g.FillRectangle(overlayBrush, vl, vt, vw, st - vt);
        // Bottom strip
        g.FillRectangle(overlayBrush, vl, sb, vw, vb - sb);
        // Left strip (between top and bottom strips)
        g.FillRectangle(overlayBrush, vl, st, sl - vl, sh);
        // Right strip
        g.FillRectangle(overlayBrush, sr, st, vr - sr, sh);

        // Selection border
        g.TryDrawDashedRectangle(borderBrush, borderPen, sl, st, sw, sh);

        // 8 drag handles: 4 corners + 4 edge midpoints
        float cx = (sl + sr) / 2f;
        float cy = (st + sb) / 2f;
        // Half-size of each drawn handle box, giving 14x14 squares centred on the corners and edge
        // midpoints. The hit zone from HandleHitPx is larger, at 20x20.
        float hs = 7f;

        (float x, float y)[] handles =
        [
            (sl, st), (cx, st), (sr, st),
            (sl, cy),           (sr, cy),
            (sl, sb), (cx, sb), (sr, sb)
        ];

        foreach (var (hx, hy) in handles)
            g.DrawRectangle(handleStroke, hx - hs, hy - hs, hs * 2, hs * 2);
    }

    /// <summary>
    /// Saves the selection and start point, decides the drag mode once, and captures the pointer so
    /// moves and release keep arriving after the pointer leaves the control.
    /// </summary>
    protected override void OnPointerPressed(PointerRoutedEventArgs e)
    {
        if (m_source is null)
        {
            base.OnPointerPressed(e);

            return;
        }

        // The position is taken relative to RenderTargetCtrl so that it matches the view space the
        // converter expects.
        var screenPt = e.GetCurrentPoint(RenderTargetCtrl).Position;

        Vector2D worldPoint = WorldFromScreen(screenPt.X, screenPt.Y);

        m_savedLeft = m_selLeftInBitmapCoordinates;
        m_savedTop = m_selTopInBitmapCoordinates;
        m_savedRight = m_selRightInBitmapCoordinates;
        m_savedBottom = m_selBottomInBitmapCoordinates;
        m_dragStartWorld = worldPoint;

        m_dragMode = HitTestDragMode(worldPoint);
        // Captures even when the hit-test picked NewSelection, so every press becomes a drag until
        // release.
        CapturePointer(e.Pointer);

        e.Handled = true;

        base.OnPointerPressed(e);
    }

    /// <summary>
    /// When idle, a move only gives hover feedback through the cursor. During a drag it recomputes
    /// the selection from the total movement since press.
    /// </summary>
    protected override void OnPointerMoved(PointerRoutedEventArgs e)
    {
        if (m_source is null)
        {
            base.OnPointerMoved(e);

            return;
        }

        var screenPt = e.GetCurrentPoint(RenderTargetCtrl).Position;
        Vector2D worldPoint = WorldFromScreen(screenPt.X, screenPt.Y);

        if (m_dragMode == DragMode.None)
        {
            DragMode newDragMode = HitTestDragMode(worldPoint);
            UpdateCursor(newDragMode);
        }
        else
        {
            ApplyDrag(worldPoint);
            e.Handled = true;
        }

        base.OnPointerMoved(e);
    }

    /// <summary>
    /// The release point is applied once more, so the final position counts even without a last
    /// move event. Afterwards the cursor is refreshed for whatever now lies under the pointer.
    /// </summary>
    protected override void OnPointerReleased(PointerRoutedEventArgs e)
    {
        if (m_dragMode == DragMode.None)
        {
            base.OnPointerReleased(e);

            return;
        }

        var screenPt = e.GetCurrentPoint(RenderTargetCtrl).Position;

        ApplyDrag(WorldFromScreen(screenPt.X, screenPt.Y));

        m_dragMode = DragMode.None;
        ReleasePointerCapture(e.Pointer);

        Vector2D worldPoint = WorldFromScreen(screenPt.X, screenPt.Y);
        DragMode newDragMode = HitTestDragMode(worldPoint);
        UpdateCursor(newDragMode);

        e.Handled = true;

        base.OnPointerReleased(e);
    }

    /// <summary>
    /// Ends the drag without applying a final point. The selection stays where the last move left
    /// it.
    /// </summary>
    protected override void OnPointerCaptureLost(PointerRoutedEventArgs e)
    {
        m_dragMode = DragMode.None;
        ChangeCursor(Microsoft.UI.Input.InputSystemCursor.Create(Microsoft.UI.Input.InputSystemCursorShape.Arrow));

        base.OnPointerCaptureLost(e);
    }

    /// <summary>
    /// While dragging, the resize or move cursor is kept after the pointer leaves the control,
    /// since capture still delivers the moves.
    /// </summary>
    protected override void OnPointerExited(PointerRoutedEventArgs e)
    {
        if(m_dragMode == DragMode.None)
            ChangeCursor(Microsoft.UI.Input.InputSystemCursor.Create(Microsoft.UI.Input.InputSystemCursorShape.Arrow));

        base.OnPointerExited(e);
    }

    private void ChangeCursor(Microsoft.UI.Input.InputCursor cursor)
    {
        RenderTargetCtrl.ChangeCursor(cursor);
    }

    private void UpdateCursor(DragMode mode)
    {
        // Diagonal corner pairs share a cursor, as do the opposite edge pairs.
        Microsoft.UI.Input.InputSystemCursor cursor = mode switch
        {
            DragMode.ResizeTopLeft or DragMode.ResizeBottomRight => Microsoft.UI.Input.InputSystemCursor.Create(Microsoft.UI.Input.InputSystemCursorShape.SizeNorthwestSoutheast),
            DragMode.ResizeTopRight or DragMode.ResizeBottomLeft => Microsoft.UI.Input.InputSystemCursor.Create(Microsoft.UI.Input.InputSystemCursorShape.SizeNortheastSouthwest),
            DragMode.ResizeTop or DragMode.ResizeBottom => Microsoft.UI.Input.InputSystemCursor.Create(Microsoft.UI.Input.InputSystemCursorShape.SizeNorthSouth),
            DragMode.ResizeLeft or DragMode.ResizeRight => Microsoft.UI.Input.InputSystemCursor.Create(Microsoft.UI.Input.InputSystemCursorShape.SizeWestEast),
            DragMode.Move => Microsoft.UI.Input.InputSystemCursor.Create(Microsoft.UI.Input.InputSystemCursorShape.SizeAll),
            DragMode.NewSelection => Microsoft.UI.Input.InputSystemCursor.Create(Microsoft.UI.Input.InputSystemCursorShape.Cross),
            _ => Microsoft.UI.Input.InputSystemCursor.Create(Microsoft.UI.Input.InputSystemCursorShape.Arrow),
        };

        ChangeCursor(cursor);
    }

    private Vector2D WorldFromScreen(double screenX, double screenY)
    {
        return RenderTargetCtrl.Converter.ToWorldSpace((float)screenX, (float)screenY);
    }

    /// <summary>
    /// Converts a world point into view pixels, the space in which HitTestDragMode compares
    /// distances.
    /// </summary>
    private Vector2D ScreenFromWorld(float worldX, float worldY)
    {
        Vector2D pixelPos = RenderTargetCtrl.Converter.ToViewSpace(new Vector2D(worldX, worldY));

        return new Vector2D(pixelPos.X, pixelPos.Y);
    }

    /// <summary>
    /// Checks in priority order: corners, then edges, then inside versus outside. A point near a
    /// corner also lies in an edge zone, and the earlier corner check wins.
    /// </summary>
    private DragMode HitTestDragMode(Vector2D worldPos)
    {
        const float thresh = HandleHitPx; // px radius around each handle

        // The pointer is mapped back to view pixels so the tolerance is in screen pixels rather
        // than bitmap pixels.
        Vector2D screenPos = RenderTargetCtrl.Converter.ToViewSpace(worldPos);

        // Screen positions of the 4 corner handles
        Vector2D sTL = ScreenFromWorld(m_selLeftInBitmapCoordinates, m_selTopInBitmapCoordinates);
        Vector2D sTR = ScreenFromWorld(m_selRightInBitmapCoordinates, m_selTopInBitmapCoordinates);
        Vector2D sBL = ScreenFromWorld(m_selLeftInBitmapCoordinates, m_selBottomInBitmapCoordinates);
        Vector2D sBR = ScreenFromWorld(m_selRightInBitmapCoordinates, m_selBottomInBitmapCoordinates);

        foreach (var (sp, mode) in new[]
        {
            (sTL, DragMode.ResizeTopLeft), (sTR, DragMode.ResizeTopRight),
            (sBL, DragMode.ResizeBottomLeft), (sBR, DragMode.ResizeBottomRight),
        })
        {
            // A square test on each axis separately, not a circular distance.
            if (MathF.Abs(screenPos.X - sp.X) <= thresh && MathF.Abs(screenPos.Y - sp.Y) <= thresh)
                return mode;
        }

        // Edge hit zone — within threshold of each edge line
        if (screenPos.X >= sTL.X && screenPos.X <= sTR.X && MathF.Abs(screenPos.Y - sTL.Y) <= thresh)
            return DragMode.ResizeTop;
        // Each edge zone runs only between its two corners along the edge, extended by the
        // threshold across it.
        if (screenPos.X >= sBL.X && screenPos.X <= sBR.X && MathF.Abs(screenPos.Y - sBL.Y) <= thresh)
            return DragMode.ResizeBottom;
        if (screenPos.Y >= sTL.Y && screenPos.Y <= sBL.Y && MathF.Abs(screenPos.X - sTL.X) <= thresh)
            return DragMode.ResizeLeft;
        if (screenPos.Y >= sTR.Y && screenPos.Y <= sBR.Y && MathF.Abs(screenPos.X - sTR.X) <= thresh)
            return DragMode.ResizeRight;

        // Points that miss every handle and edge are resolved by GeometryHelper against the
        // selection and the bitmap bounds.
        // Clipped: inside the selection, which does not cover the whole bitmap → move it; else draw a new one.
        return GeometryHelper.ResolvePlacement(global::DragMode.None, CurrentSelection, CurrentBitmapBounds, worldPos) == global::DragMode.Clipped
            ? DragMode.Move
            : DragMode.NewSelection;
    }

    /// <summary>
    /// The width is right minus left, so edges 0..99 give width 99.
    /// </summary>
    private Rectangle2D CurrentSelection => new(
        left: m_selLeftInBitmapCoordinates,
        top: m_selTopInBitmapCoordinates,
        width: m_selRightInBitmapCoordinates - m_selLeftInBitmapCoordinates,
        height: m_selBottomInBitmapCoordinates - m_selTopInBitmapCoordinates);

    /// <summary>
    /// Reads m_source without a null check. Callers reach it only after m_source has been set.
    /// </summary>
    private Rectangle2D CurrentBitmapBounds => GeometryHelper.CreateGridBounds(m_source.GetWidth(), m_source.GetHeight());

    /// <summary>
    /// Each call rebuilds the selection from the press snapshot plus the total delta, or from the
    /// press and current points for a new selection.
    /// </summary>
    private void ApplyDrag(Vector2D worldEnd)
    {
        if (m_source is null)
            return;

        // Largest valid pixel index on each axis, the inclusive limit for right and bottom.
        float imgMaxX = m_source.GetWidth() - 1;
        float imgMaxY = m_source.GetHeight() - 1;

        float l = m_selLeftInBitmapCoordinates, t = m_selTopInBitmapCoordinates;
        float r = m_selRightInBitmapCoordinates, b = m_selBottomInBitmapCoordinates;

        switch (m_dragMode)
        {
            case DragMode.NewSelection:
                // The rectangle spans the press and current points, clamped to the bitmap. When it
                // is null, the selection and SelectionBounds stay unchanged and no event fires.
                Rectangle2D reselection = GeometryHelper.GetClampedBounds(m_dragStartWorld, worldEnd, CurrentBitmapBounds);
                if(reselection == null)
                    return;

                l = reselection.Left;
                t = reselection.Top;
                r = reselection.Right;
                b = reselection.Bottom;
                break;

            case DragMode.Move:
                float dxM = worldEnd.X - m_dragStartWorld.X;
                float dyM = worldEnd.Y - m_dragStartWorld.Y;
                // Move keeps the saved size and clamps only the position. For an image 100 wide
                // (imgMaxX 99) with w 40, saved left 50 and a drag of +30, left becomes 59 rather
                // than 80, and right becomes 99.
                float w = m_savedRight - m_savedLeft;
                float h = m_savedBottom - m_savedTop;
                float cx = Clamp(m_savedLeft + dxM, 0, imgMaxX - w);
                float cy = Clamp(m_savedTop + dyM, 0, imgMaxY - h);
                l = cx;
                t = cy;
                r = cx + w;
                b = cy + h;
                break;

            case DragMode.ResizeTopLeft:
            case DragMode.ResizeTop:
            case DragMode.ResizeTopRight:
            case DragMode.ResizeLeft:
            case DragMode.ResizeRight:
            case DragMode.ResizeBottomLeft:
            case DragMode.ResizeBottom:
            case DragMode.ResizeBottomRight:
                // Start from the saved rect; move only the edges owned by the active handle
                l = m_savedLeft;
                t = m_savedTop;
                r = m_savedRight;
                b = m_savedBottom;
                if (m_dragMode == DragMode.ResizeTopLeft || m_dragMode == DragMode.ResizeLeft || m_dragMode == DragMode.ResizeBottomLeft)
                    l = Clamp(l + (worldEnd.X - m_dragStartWorld.X), 0, r - 1);
                if (m_dragMode == DragMode.ResizeTopLeft || m_dragMode == DragMode.ResizeTop || m_dragMode == DragMode.ResizeTopRight)
                    t = Clamp(t + (worldEnd.Y - m_dragStartWorld.Y), 0, b - 1);
                if (m_dragMode == DragMode.ResizeTopRight || m_dragMode == DragMode.ResizeRight || m_dragMode == DragMode.ResizeBottomRight)
                    r = Clamp(r + (worldEnd.X - m_dragStartWorld.X), l + 1, imgMaxX);
                if (m_dragMode == DragMode.ResizeBottomLeft || m_dragMode == DragMode.ResizeBottom || m_dragMode == DragMode.ResizeBottomRight)
                    b = Clamp(b + (worldEnd.Y - m_dragStartWorld.Y), t + 1, imgMaxY);
                break;
        }

        // Runs even for a zero delta in Move or resize modes, so a plain click stores the same
        // edges and still raises SelectedAreaChanged.
        SetSelection(l, t, r, b);
    }

    /// <summary>
    /// Stores the edges, writes SelectionBounds unless a SelectionBounds change is already in
    /// progress, redraws, and notifies listeners. When reached from
    /// OnSelectionBoundsPropertyChanged, the property keeps the value as assigned while the stored
    /// edges are the clamped ones.
    /// </summary>
    private void SetSelection(float left, float top, float right, float bottom)
    {
        m_selLeftInBitmapCoordinates = left;
        m_selTopInBitmapCoordinates = top;
        m_selRightInBitmapCoordinates = right;
        m_selBottomInBitmapCoordinates = bottom;

        if (!_updatingSelectionBounds)
        {
            // Set around SetValue so the property callback returns early instead of calling
            // SetSelection again.
            _updatingSelectionBounds = true;
            SetValue(SelectionBoundsProperty, new Rectangle2D(left, top, right - left, bottom - top));
            _updatingSelectionBounds = false;
        }

        RenderTargetCtrl.Invalidate();
        SelectedAreaChanged?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// The current selection as a <see cref="Rectangle2D"/> in bitmap (pixel) space.
    /// Read and write — setting this updates the on-screen selection and raises
    /// <see cref="SelectedAreaChanged"/>, just like dragging on the canvas.
    /// </summary>
    public Rectangle2D SelectionBounds
    {
        get { return (Rectangle2D)GetValue(SelectionBoundsProperty); }
        set { SetValue(SelectionBoundsProperty, value); }
    }

    /// <summary>
    /// Values set while no image is loaded are dropped, and the first image then starts fully
    /// selected. Each edge is clamped on its own. On a 100x50 image, bounds (90, 10, 30, 60) become
    /// left 90, top 10, right 99 and bottom 49.
    /// </summary>
    private void OnSelectionBoundsPropertyChanged(Rectangle2D? bounds)
    {
        if (_updatingSelectionBounds || m_source == null || bounds == null)
            return;

        float maxX = m_source.GetWidth() - 1;
        float maxY = m_source.GetHeight() - 1;

        // Raised around SetSelection so that it does not write SelectionBounds back while this
        // change is still being applied.
        _updatingSelectionBounds = true;
        SetSelection(
            left: Clamp(bounds.Left, 0, maxX),
            top: Clamp(bounds.Top, 0, maxY),
            right: Clamp(bounds.Left + bounds.Width, 0, maxX),
            bottom: Clamp(bounds.Top + bounds.Height, 0, maxY));
        _updatingSelectionBounds = false;
    }

    private void SelectAll()
    {
        if (m_source is null)
            return;
        // Same inclusive full-image rectangle as the first-image default, but through
        // SetSelection, so the property and event update.
        SetSelection(0, 0, m_source.GetWidth() - 1, m_source.GetHeight() - 1);
    }

    protected override void OnKeyDown(KeyRoutedEventArgs e)
    {
        // Command key plus the letter A, in either case, selects the whole image and marks the key
        // handled.
        if (new UnoKeyCodeProvider(e.OriginalKey, e.KeyStatus.ScanCode).IsLetterCaseInvariant('A') && GlobalModifierKeyProvider.HasCommandKey)
        {
            SelectAll();
            e.Handled = true;
        }
        base.OnKeyDown(e);
    }
   
    /// <summary>
    /// The min bound is tested first, so when min exceeds max the result is min: Clamp(5, 3, 1)
    /// gives 3.
    /// </summary>
    private static float Clamp(float v, float min, float max) => v < min ? min : v > max ? max : v;

    // Guards against re-entrant SetSelection calls triggered by SelectionBounds property changes.
    private bool _updatingSelectionBounds = false;

    /// <summary>
    /// Keeps ZoomLevel in step when the render target changes its own scale. The 0.0001 tolerance
    /// stops the ZoomLevel-to-RenderScale loop. The redraw happens on every scale change.
    /// </summary>
    private void OnRenderTargetRenderScaleChanged(DependencyObject sender, DependencyProperty dp)
    {
        if(System.Math.Abs(this.ZoomLevel - RenderTargetCtrl.RenderScale) > 0.0001)
            this.ZoomLevel = RenderTargetCtrl.RenderScale;

        RenderTargetCtrl.Invalidate();
    }
}
