namespace Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget;

using Valdator.Math;
using CommunityToolkit.Mvvm.ComponentModel;

internal partial class ScrollCalculator : ObservableObject, ICoordinateConverter, IViewport
{
    /// <summary>
    /// Each zoom tick multiplies the render scale by this factor; three ticks give 1.1^3 = 1.331x.
    /// </summary>
    private const double ZoomStep = 1.1;
    /// <summary>
    /// Pixels of translation per scroll tick, so two vertical ticks move the view by 20 pixels.
    /// </summary>
    private const int ScrollStep = 10;
    private double _translationX = 0;
    private double _translationY = 0;
    private Vector2D? _findWorldLocation;
    private Rectangle2D? _findScrollExtent;

    public ScrollCalculator()
    {
        this.WorldArea = new Rectangle2D(0.0f, 0.0f, 1.0f, 1.0f);
    }

    public double TranslationX => _translationX;
    public double TranslationY => _translationY;

    /// <summary>
    /// Scroll bounds: the pixel area alone, or its union with the find extent so a centred find
    /// location stays reachable even when it lies outside the content. For example, pixel area
    /// 0..500 and find extent 450..650 give 0..650.
    /// </summary>
    private Rectangle2D EffectiveScrollArea
    {
        get
        {
            if (_findScrollExtent is null)
            {
                return PixelArea;
            }

            var left = System.Math.Min(PixelArea.Left, _findScrollExtent.Left);
            var top = System.Math.Min(PixelArea.Top, _findScrollExtent.Top);
            var right = System.Math.Max(PixelArea.Right, _findScrollExtent.Right);
            var bottom = System.Math.Max(PixelArea.Bottom, _findScrollExtent.Bottom);
            return new Rectangle2D(left, top, right - left, bottom - top);
        }
    }

    /// <summary>
    /// When the scrollable extent fits in the view, the scroll bar minimum and maximum collapse
    /// onto the current value, so the bar cannot move.
    /// </summary>
    private bool CanScrollVertically =>
        this.EffectiveScrollArea.Height > (this.ViewArea?.Height ?? 0);

    private bool CanScrollHorizontally =>
        this.EffectiveScrollArea.Width > (this.ViewArea?.Width ?? 0);

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(VerticalScrollBarMinimum))]
    [NotifyPropertyChangedFor(nameof(HorizontalScrollBarMinimum))]
    [NotifyPropertyChangedFor(nameof(VerticalScrollBarMaximum))]
    [NotifyPropertyChangedFor(nameof(VerticalScrollBarViewportSize))]
    [NotifyPropertyChangedFor(nameof(HorizontalScrollBarMaximum))]
    [NotifyPropertyChangedFor(nameof(HorizontalScrollBarViewportSize))]
    private Rectangle2D _viewArea;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(VerticalScrollBarMaximum))]
    [NotifyPropertyChangedFor(nameof(VerticalScrollBarViewportSize))]
    [NotifyPropertyChangedFor(nameof(HorizontalScrollBarMaximum))]
    [NotifyPropertyChangedFor(nameof(HorizontalScrollBarViewportSize))]
    private Rectangle2D _worldArea;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(VerticalScrollBarMinimum))]
    [NotifyPropertyChangedFor(nameof(HorizontalScrollBarMinimum))]
    [NotifyPropertyChangedFor(nameof(VerticalScrollBarMaximum))]
    [NotifyPropertyChangedFor(nameof(HorizontalScrollBarMaximum))]
    private Rectangle2D _pixelArea;

    [ObservableProperty]
    private Vector2D _translation;

    [ObservableProperty]
    private double _marginLeftInPixelSpace;

    [ObservableProperty]
    private double _marginRightInPixelSpace;

    [ObservableProperty]
    private double _marginTopInPixelSpace;

    [ObservableProperty]
    private double _marginBottomInPixelSpace;

    [ObservableProperty]
    private float _renderScale = 1.0f;

    [ObservableProperty]
    private float _minRenderScale = 1.0f;

    [ObservableProperty]
    private float _maxRenderScale = 10;

    double _verticalScrollValue;
    public double VerticalScrollValue
    {
        get => _verticalScrollValue;
        set
        {
            // The equality check stops a re-entrant notification loop when a bound scroll bar
            // writes the same value back.
            if (_verticalScrollValue.Equals(value)) return;

            this.OnPropertyChanging();
            _verticalScrollValue = value;
            this.OnPropertyChanged(nameof(VerticalScrollBarMinimum));
            this.OnPropertyChanged(nameof(VerticalScrollBarMaximum));
            this.OnPropertyChanged(nameof(VerticalScrollValue));

            // Translation is the negated scroll value, so scrolling down by 30 shifts the content
            // up by 30 pixels. Translation holds truncated whole pixels, while TranslationX and
            // TranslationY keep the fractional value.
            _translationY = -1 * value;
            this.Translation = new Vector2D((int)_translationX, (int)_translationY);

            this.OnPropertyChanged(nameof(TranslationY));
        }
    }

    public double VerticalScrollBarMinimum =>
        CanScrollVertically
            ? EffectiveScrollArea.Top
            : this.VerticalScrollValue;

    public double VerticalScrollBarMaximum =>
        CanScrollVertically
            ? EffectiveScrollArea.Bottom - (this.ViewArea?.Height ?? 0)
            : this.VerticalScrollValue;

    public double VerticalScrollBarViewportSize => ViewArea?.Height ?? 0;

    double _horizontalScrollValue = 0;
    public double HorizontalScrollValue
    {
        get => _horizontalScrollValue;
        set
        {
            if (_horizontalScrollValue.Equals(value)) return;

            this.OnPropertyChanging();
            _horizontalScrollValue = value;

            this.OnPropertyChanged(nameof(HorizontalScrollBarMinimum));
            this.OnPropertyChanged(nameof(HorizontalScrollBarMaximum));
            this.OnPropertyChanged(nameof(HorizontalScrollValue));

            // Mirrors the vertical setter; TranslationX is raised only after Translation has been
            // updated.
            _translationX = -1 * value;
            this.Translation = new Vector2D((int)_translationX, (int)_translationY);

            this.OnPropertyChanged(nameof(TranslationX));

        }
    }

    public double HorizontalScrollBarMinimum =>
        CanScrollHorizontally
            ? EffectiveScrollArea.Left
            : this.HorizontalScrollValue;

    public double HorizontalScrollBarMaximum =>
        CanScrollHorizontally
            ? EffectiveScrollArea.Right - (this.ViewArea?.Width ?? 0)
            : this.HorizontalScrollValue;

    public double HorizontalScrollBarViewportSize => ViewArea?.Width ?? 0;

    public float ToPixelSpace(float worldSpaceLength)
        => worldSpaceLength * RenderScale;

    /// <summary>
    /// Inverse of ToViewSpace without rounding: subtract the translation, then divide by the scale.
    /// With translation -100 and scale 2, x = 50 maps to world 75.
    /// </summary>
    public Vector2D ToWorldSpace(float x, float y)
        => new(
            (x - (float)_translationX) / RenderScale,
            (y - (float)_translationY) / RenderScale);

    public Vector2D ToPixelSpace(Vector2D worldPosition)
        => new Vector2D(
            ToPixelSpace(worldPosition.X),
            ToPixelSpace(worldPosition.Y));

    /// <summary>
    /// Converts a view-space position (coordinates on the visible canvas, as reported
    /// by pointer/zoom events and <see cref="ViewArea"/>) into pixel space — the frame
    /// the geometry of <see cref="PixelArea"/> and the content layer are drawn in. The
    /// two frames differ by the current <see cref="Translation"/>.
    /// </summary>
    public Vector2D ToPixelSpaceFromViewSpace(Vector2D viewPosition)
        => new(
            viewPosition.X - (float)_translationX,
            viewPosition.Y - (float)_translationY);

    /// <summary>
    /// Rounds to whole pixels, so converting back with ToWorldSpace can be off by up to half a
    /// pixel divided by the scale.
    /// </summary>
    public Vector2D ToViewSpace(Vector2D worldPosition)
        => new(
            FloatExtensions.RoundToInt(ToPixelSpace(worldPosition.X) + (float)_translationX),
            FloatExtensions.RoundToInt(ToPixelSpace(worldPosition.Y) + (float)_translationY));

    public void AddTranslation(float horizontal, float vertical)
    {
        var newX = _translationX + horizontal;
        var newY = _translationY + vertical;
        // The new translation is truncated to whole pixels before it is clamped.
        this.SetTranslation((int)newX, (int)newY);
    }

    /// <summary>
    /// Translation is clamped to the range [view size minus scroll far edge, -scroll start]. An axis
    /// whose extent fits in the view is left untouched rather than reset.
    /// </summary>
    private void SetTranslation(float horizontal, float vertical)
    {
        var scrollArea = this.EffectiveScrollArea;
        if (scrollArea.Width > this.ViewArea.Width)
        {
            var clampedHorizontal = System.Math.Max(this.ViewArea.Width - scrollArea.Right, System.Math.Min(-scrollArea.Left, horizontal));
            this.HorizontalScrollValue = -1 * clampedHorizontal;
        }

        if (scrollArea.Height > this.ViewArea.Height)
        {
            var clampedVertical = System.Math.Max(this.ViewArea.Height - scrollArea.Bottom, System.Math.Min(-scrollArea.Top, vertical));
            this.VerticalScrollValue = -1 * clampedVertical;
        }
    }

    public void ScrollXTimes(int horizontalTicks, int verticalTicks)
    {
        // The ticks keep their sign, and each one moves the view by ScrollStep pixels.
        int horizontal = horizontalTicks * ScrollStep;
        int vertical = verticalTicks * ScrollStep;
        this.AddTranslation(horizontal, vertical);

        this.OnPropertyChanged(nameof(TranslationX));
        this.OnPropertyChanged(nameof(TranslationY));
    }

    /// <summary>
    /// Multiplies the render scale by <see cref="ZoomStep"/> raised to
    /// <paramref name="ticks"/>, about <paramref name="viewPosition"/>.
    /// When no position is supplied, the view center is used if the view has been sized.
    /// </summary>
    public void ZoomXTimes(int ticks, Vector2D? viewPosition = null)
    {
        // With no anchor and an unsized view, the null vector is used as the anchor.
        if (viewPosition is null && ViewArea is { Width: > 0, Height: > 0 } viewArea)
            viewPosition = viewArea.Center;

        var targetZoom = this.RenderScale * (float)System.Math.Pow(ZoomStep, ticks);
        this.ZoomAround(targetZoom, viewPosition ?? Vector2D.NullVector);
    }

    /// <summary>
    /// Rescales rendering to <paramref name="newScale"/>, clamped to
    /// [<see cref="MinRenderScale"/>, <see cref="MaxRenderScale"/>], keeping the content
    /// point currently under <paramref name="viewPosition"/> fixed on screen. The
    /// translation is recalculated so subsequent zoom and scroll operations remain visually
    /// stable. Pass <see cref="Vector2D.NullVector"/> when the caller has no current viewport point.
    /// </summary>
    /// <param name="newScale">Proposed absolute render scale.</param>
    /// <param name="viewPosition">Anchor in view space.</param>
    public void ZoomAround(double newScale, Vector2D viewPosition)
    {
        var oldScale = this.RenderScale;
        var clampedScale = MathF.Min(MaxRenderScale,
            MathF.Max(MinRenderScale, (float)newScale));

        // The backing field is written directly so the pixel area is recalculated exactly once
        // before RenderScale is announced.
        _renderScale = clampedScale;
        this.RecalculatePixelArea();
        this.OnPropertyChanged(nameof(RenderScale));

        // Scroll is left unchanged when the view is unsized or the scale did not change. This also
        // avoids dividing by a zero old scale.
        if (ViewArea is not { Width: > 0, Height: > 0 } || oldScale <= 0 || System.Math.Abs(clampedScale - oldScale) < 1e-9)
            return;

        // Keeps the anchor fixed: the pixel offset under the anchor scales by the ratio. For
        // example, scroll 100, anchor 200 and a ratio of 2 give a new scroll of (200+100)*2-200 =
        // 400.
        var scaleRatio = (double)clampedScale / oldScale;
        this.SetScrollClampedToContent(
            (viewPosition.X + HorizontalScrollValue) * scaleRatio - viewPosition.X,
            (viewPosition.Y + VerticalScrollValue) * scaleRatio - viewPosition.Y,
            ViewArea.Width,
            ViewArea.Height);
    }

    /// <summary>
    /// Positions the scroll so the pixel area sits centered in the view. It also clears
    /// any find-location extent, which this action supersedes.
    /// Returns <c>false</c> when the view has not been sized yet.
    /// </summary>
    public bool CenterContent()
    {
        this.ResetFindScrollExtent();
        if (this.ViewArea is not { Width: > 0, Height: > 0 } viewArea)
            return false;

        this.HorizontalScrollValue = CenteredScroll(this.PixelArea.Left, this.PixelArea.Right, viewArea.Width);
        this.VerticalScrollValue = CenteredScroll(this.PixelArea.Top, this.PixelArea.Bottom, viewArea.Height);
        return true;
    }

    internal bool CenterFindWorldLocation(Vector2D worldLocation)
    {
        if (this.ViewArea is not { Width: > 0, Height: > 0 })
            return false;

        // The find location is stored before the extent is built, so the scroll bounds already
        // include it when the scroll values are set below.
        _findWorldLocation = worldLocation;
        this.UpdateFindScrollExtent();
        this.NotifyScrollBarBoundsChanged();

        // These setters do not clamp, which relies on the find extent widening the bounds to fit
        // the centred location.
        this.HorizontalScrollValue = (worldLocation.X * this.RenderScale) - (this.ViewArea.Width / 2.0f);
        this.VerticalScrollValue = (worldLocation.Y * this.RenderScale) - (this.ViewArea.Height / 2.0f);

        return true;
    }

    internal void ResetFindScrollExtent()
    {
        // When no find location is active, nothing changes and no notifications are raised.
        if (_findWorldLocation is null)
            return;

        _findWorldLocation = null;
        _findScrollExtent = null;
        this.NotifyScrollBarBoundsChanged();
    }

    private void UpdateFindScrollExtent()
    {
        if (_findWorldLocation is not { } worldLocation || ViewArea is not { Width: > 0, Height: > 0 } viewArea)
            return;

        var pixelX = worldLocation.X * RenderScale;
        var pixelY = worldLocation.Y * RenderScale;
        _findScrollExtent = new Rectangle2D(
            pixelX - (viewArea.Width / 2.0f),
            pixelY - (viewArea.Height / 2.0f),
            viewArea.Width,
            viewArea.Height);
    }

    private void NotifyScrollBarBoundsChanged()
    {
        this.OnPropertyChanged(nameof(VerticalScrollBarMinimum));
        this.OnPropertyChanged(nameof(VerticalScrollBarMaximum));
        this.OnPropertyChanged(nameof(HorizontalScrollBarMinimum));
        this.OnPropertyChanged(nameof(HorizontalScrollBarMaximum));
    }

    /// <summary>
    /// Scroll value that centers the extent between <paramref name="near"/> and
    /// <paramref name="far"/> in a view of size <paramref name="viewExtent"/>.
    /// </summary>
    private static double CenteredScroll(double near, double far, double viewExtent)
        => (near + far - viewExtent) / 2.0;

    /// <summary>
    /// Fits the world content area into the current view, anchoring the left and
    /// bottom edges of the pixel area in the view. Any find-location extent is cleared first.
    /// Returns <c>false</c> when the view has not been sized yet.
    /// </summary>
    /// <param name="contentArea">World-space bounds of everything the user has drawn.</param>
    /// <param name="maxRenderScale">Render-scale ceiling derived from the viewport fit.</param>
    internal bool FitAndAnchorContent(Rectangle2D contentArea, double maxRenderScale)
    {
        this.ResetFindScrollExtent();
        if (this.ViewArea is not { Width: > 0, Height: > 0 } viewArea)
            return false;

        this.WorldArea = contentArea;

        bool hasContent = contentArea is { Width: > 0, Height: > 0 };
        // The requested ceiling is first clamped to [MinRenderScale, MaxRenderScale], and this
        // ceiling also caps the fit scale.
        var clampedMaxScale = MathF.Min(MaxRenderScale, MathF.Max(MinRenderScale, (float)maxRenderScale));
        float newScale = clampedMaxScale;
        if (hasContent)
        {
            // The smaller ratio is used so that both dimensions fit in the view.
            var fitScale = MathF.Min(viewArea.Width / contentArea.Width, viewArea.Height / contentArea.Height);
            newScale = MathF.Min(clampedMaxScale, MathF.Min(MaxRenderScale, MathF.Max(MinRenderScale, fitScale)));
        }

        _renderScale = newScale;
        this.RecalculatePixelArea();
        this.OnPropertyChanged(nameof(RenderScale));

        if (!hasContent)
        {
            // Empty sheet: nothing to frame, so just reset scroll to the origin rather
            // than dividing by a zero-size content area below.
            this.SetScrollClampedToContent(0, 0, viewArea.Width, viewArea.Height);
            return true;
        }

        // Anchor the left and bottom edges of the pixel area; SetScrollClampedToContent
        // keeps the view within the scrollable extent.
        this.SetScrollClampedToContent(
            this.PixelArea.Left,
            this.PixelArea.Bottom - viewArea.Height,
            viewArea.Width,
            viewArea.Height);

        return true;
    }

    /// <summary>
    /// Renders the document at the scale that fits <paramref name="contentArea"/> in the
    /// view (clamped to [<see cref="MinRenderScale"/>, <see cref="MaxRenderScale"/>]) and
    /// positions the scroll so the point <em>under the visual content center</em> lands at
    /// the center of the view. The find-location extent is discarded first and no fit ceiling
    /// applies. The scroll is still clamped so the
    /// viewport remains within <see cref="EffectiveScrollArea"/>.
    /// Returns <c>false</c> when the view has not been sized yet.
    /// </summary>
    /// <param name="worldArea">World-space area to use as the scrollable world.</param>
    /// <param name="contentArea">World-space bounds of everything the user has drawn.</param>
    internal bool FitAndCenterContent(Rectangle2D worldArea, Rectangle2D contentArea)
    {
        // Manual navigation supersedes old find locations instead of combining with
        // them. Reset before deriving render scale so find-expanded scroll bounds
        // cannot limit the fit zoom.
        this.ResetFindScrollExtent();

        if (this.ViewArea is not { Width: > 0, Height: > 0 } viewArea)
            return false;

        // Empty content returns true without changing the scale, the world area or the scroll.
        if (contentArea is not { Width: > 0, Height: > 0 })
            return true;

        this.WorldArea = worldArea;
        var fitScale = MathF.Min(viewArea.Width / contentArea.Width, viewArea.Height / contentArea.Height);
        _renderScale = MathF.Min(MaxRenderScale, MathF.Max(MinRenderScale, fitScale));
        this.RecalculatePixelArea();
        this.OnPropertyChanged(nameof(RenderScale));

        // Pixel position of the visual-content-center point; scroll it to screen-center.
        this.SetScrollClampedToContent(
            contentArea.Center.X * RenderScale - viewArea.Width / 2.0f,
            contentArea.Center.Y * RenderScale - viewArea.Height / 2.0f,
            viewArea.Width,
            viewArea.Height);

        return true;
    }

    private void SetScrollClampedToContent(
        double targetHorizontal,
        double targetVertical,
        double viewWidth,
        double viewHeight)
    {
        var scrollArea = this.EffectiveScrollArea;

        var minHorizontal = scrollArea.Left;
        var maxHorizontal = scrollArea.Right - viewWidth;
        // The bounds are ordered before clamping because, when the extent is smaller than the
        // view, the maximum falls below the minimum. Math.Clamp throws if its min is greater than
        // its max.
        this.HorizontalScrollValue = System.Math.Clamp(
            targetHorizontal,
            System.Math.Min(minHorizontal, maxHorizontal),
            System.Math.Max(minHorizontal, maxHorizontal));

        var minVertical = scrollArea.Top;
        var maxVertical = scrollArea.Bottom - viewHeight;
        this.VerticalScrollValue = System.Math.Clamp(
            targetVertical,
            System.Math.Min(minVertical, maxVertical),
            System.Math.Max(minVertical, maxVertical));
    }

    /// <summary>
    /// The pixel area is the world area scaled, then widened by the pixel margins on every side;
    /// left and top shift its origin outward. For example, world 0..100 at scale 2 with margin 10
    /// gives -10..210.
    /// </summary>
    private void RecalculatePixelArea()
    {
        var pixelWidth = (this.WorldArea?.Width ?? 0) * (float)RenderScale;
        var pixelHeight = (this.WorldArea?.Height ?? 0) * (float)RenderScale;

        var left = (float)MarginLeftInPixelSpace;
        var right = (float)MarginRightInPixelSpace;

        var top = (float)MarginTopInPixelSpace;
        var bottom = (float)MarginBottomInPixelSpace;

        var pixelX = (this.WorldArea?.Left ?? 0) * (float)RenderScale - left;
        var pixelY = (this.WorldArea?.Top ?? 0) * (float)RenderScale - top;

        var width = pixelWidth + left + right;
        var height = pixelHeight + top + bottom;
        // The find extent is refreshed before PixelArea is set, so bound scroll bars see the new
        // scale's extent when PixelArea raises its notification.
        this.UpdateFindScrollExtent();
        this.PixelArea = new Rectangle2D(pixelX, pixelY, width, height);
        // PixelArea's own notifications run before the extent changes when no find location
        // exists. Otherwise the bounds are raised again here.
        if (_findWorldLocation is not null)
            this.NotifyScrollBarBoundsChanged();
    }

    partial void OnViewAreaChanged(Rectangle2D value)
    {
        // Only a find extent depends on the view size; without one, the generated notifications
        // are enough.
        if (_findWorldLocation is null || value is not { Width: > 0, Height: > 0 })
            return;

        this.UpdateFindScrollExtent();
        this.NotifyScrollBarBoundsChanged();
        // The current scroll is re-clamped, because the new extent may exclude it.
        this.SetScrollClampedToContent(this.HorizontalScrollValue, this.VerticalScrollValue, value.Width, value.Height);
    }

    partial void OnWorldAreaChanged(Rectangle2D value)
        => this.RecalculatePixelArea();

    partial void OnRenderScaleChanged(float value)
        => this.RecalculatePixelArea();

    partial void OnMarginLeftInPixelSpaceChanged(double value)
        => this.RecalculatePixelArea();

    partial void OnMarginRightInPixelSpaceChanged(double value)
        => this.RecalculatePixelArea();

    partial void OnMarginTopInPixelSpaceChanged(double value)
        => this.RecalculatePixelArea();

    partial void OnMarginBottomInPixelSpaceChanged(double value)
        => this.RecalculatePixelArea();
}
