using System;
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Input;
using Windows.Foundation;
using Windows.UI;
using Microsoft.UI.Xaml.Automation;
using UiIds = Valdator.Ixdevik.UiTestBridge.AutomationIds.DialogChrome;
using Canvas = Microsoft.UI.Xaml.Controls.Canvas;

namespace Valdator.Ixdevik.UnoPlatform.Uno;

/// <summary>
/// In-app modal dialog: centered, movable and resizable on top of a dimmed overlay grid.
/// </summary>
public static partial class DialogService
{
    private const double ThumbSize = 12;
    private const int TopmostZIndex = 1000;
    private static Action? _closeCurrent;
    private static ITextStore? s_resourceStore;

    // Transparent hit-test background for the drag handles — they must intercept pointer input even
    // though the visible styling is just the resize cursor.
    private static readonly Color HandleBackgroundColor = Color.FromArgb(0, 255, 0, 0);

    /// <summary>
    /// The outer window-border element of the currently-open dialog, or null when no dialog is open.
    /// Exposed so the app shell can hit-test pointer presses against it to decide whether a click
    /// landed "inside" the dialog versus "outside".
    /// </summary>
    public static FrameworkElement? CurrentDialogRoot { get; private set; }

    /// <summary>
    /// Closes the currently-open dialog (if any) by resolving its pending result as a Cancel.
    /// </summary>
    public static void CloseCurrent()
    {
        _closeCurrent?.Invoke();
    }

    /// <summary>
    /// Shows an in-app dialog whose root is a <see cref="FrameworkElement"/>,
    /// resolving as <see cref="MessageResult.Ok"/> or <see cref="MessageResult.Cancel"/>.
    /// The footer buttons resolve the result directly.
    /// </summary>
    /// <param name="dialogContent">The view to render inside the dialog.</param>
    /// <param name="title">Optional header title text.</param>
    public static async Task<MessageResult> ShowDialogAsync(
        FrameworkElement dialogContent,
        string? title = null
    )
    {
        var tcs = new TaskCompletionSource<MessageResult>();

        var footer = BuildButtonsFooter(tcs);

        // Resolve as Cancel if the caller holds the reference but the UI is torn down.
        void OnUnloaded(object? _, RoutedEventArgs __) => tcs.TrySetResult(MessageResult.Cancel);
        // Teardown clears the content from its grid, which can raise Unloaded after the result is
        // set; TrySetResult makes that a no-op.
        dialogContent.Unloaded += OnUnloaded;
        try
        {
            var shell = BuildDialogShell(dialogContent, footer, title);
            // The handler is removed only after the dialog has resolved, so an unload at any point
            // while it is open still resolves as Cancel.
            return await RunDialogAsync(shell, tcs);
        }
        finally
        {
            dialogContent.Unloaded -= OnUnloaded;
        }
    }

    /// <summary>
    /// Shows an in-app dialog hosting <paramref name="dialogPage"/> with an OK/Cancel footer bound to
    /// the view model's commands, resolving as <see cref="MessageResult.Ok"/> or
    /// <see cref="MessageResult.Cancel"/>.
    /// </summary>
    public static Task<MessageResult> ShowDialogAsync(Page dialogPage, ICommandSource vm, string? title = null, DialogSizing sizing = DialogSizing.Fixed)
    {
        var footer = BuildButtonsFooter(vm);
        return RunVmDialogAsync(dialogPage, vm, footer, title, sizing, showCloseButton: false);
    }

    /// <summary>
    /// Shows an in-app dialog hosting <paramref name="dialogPage"/> as a bare content window with no
    /// footer/button row. The result comes from the view model's commands, invoked by controls
    /// inside the page. Optionally raised above other overlays.
    /// </summary>
    public static Task<MessageResult> ShowChromelessDialogAsync(Page dialogPage, ICommandSource vm, string? title = null, DialogSizing sizing = DialogSizing.Fixed, bool topmost = false)
    {
        return RunVmDialogAsync(dialogPage, vm, footer: null, title, sizing, showCloseButton: false, topmost);
    }

    /// <summary>
    /// Shows an in-app dialog hosting <paramref name="dialogPage"/> whose only chrome control is the
    /// title-bar close button (no footer OK/Cancel buttons). Clicking the close button runs the view
    /// model's <see cref="ICommandSource.DisableCommand"/>, or resolves as
    /// <see cref="MessageResult.Cancel"/> when that command cannot execute.
    /// </summary>
    public static Task<MessageResult> ShowCloseButtonDialogAsync(Page dialogPage, ICommandSource vm, string? title = null, DialogSizing sizing = DialogSizing.Fixed)
    {
        return RunVmDialogAsync(dialogPage, vm, footer: null, title, sizing, showCloseButton: true);
    }

    private static async Task<MessageResult> RunVmDialogAsync(Page dialogPage, ICommandSource vm, UIElement? footer, string? title, DialogSizing sizing, bool showCloseButton, bool topmost = false)
    {
        var tcs = new TaskCompletionSource<MessageResult>();

        // Forward the view model's confirmation result to the dialog.
        _ = ConfirmationExtensions.ConfirmAsync(vm).ContinueWith(t => tcs.TrySetResult(t.Result),
            System.Threading.Tasks.TaskScheduler.Default);

        // Resolve as Cancel if the page is torn down without the user explicitly confirming.
        void OnUnloaded(object a, RoutedEventArgs b) => tcs.TrySetResult(MessageResult.Cancel);
        dialogPage.Unloaded += OnUnloaded;
        Action? onClose = showCloseButton
            ? () =>
            {
                // When the disable command can run, resolution is left to the view model's
                // confirmation flow. The dialog resolves as Cancel directly only when it cannot
                // run.
                if (vm.DisableCommand.CanExecute(null)) vm.DisableCommand.Execute(null);
                else tcs.TrySetResult(MessageResult.Cancel);
            }
            : null;
        try
        {
            var shell = BuildDialogShell(dialogPage, footer, title, sizing, onClose);
            // The await sits inside the try so the Unloaded handler stays attached for the
            // dialog's whole lifetime and is removed however it ends.
            return await RunDialogAsync(shell, tcs, topmost);
        }
        finally
        {
            dialogPage.Unloaded -= OnUnloaded;
        }
    }

    /// <summary>
    /// Builds the in-app dialog window — a <see cref="Border"/> on a <see cref="Canvas"/> inside a
    /// dimmed <see cref="Grid"/>, with positioning, pointer-drag and resizing — without showing it.
    /// </summary>
    private static DialogShell BuildDialogShell(FrameworkElement dialogContent, UIElement? footer = null, string? title = null, DialogSizing sizing = DialogSizing.Fixed, Action? onClose = null)
    {
        var overlay = new Grid
        {
            Background = new SolidColorBrush(Color.FromArgb(0x80, 0, 0, 0))
        };

        // These fallback brushes apply only when the application resources lack the theme keys.
        var layerBrush =
            Application.Current.Resources.TryGetValue("LayerFillColorDefaultBrush",
                out var layerRes)
                ? (Brush)layerRes
                : new SolidColorBrush(Color.FromArgb(0xFF, 128, 128, 128));
        var pageBackground =
            Application.Current.Resources.TryGetValue("ApplicationPageBackgroundBrush",
                out var bgRes)
                ? (Brush)bgRes
                : new SolidColorBrush(Color.FromArgb(0xFF, 255, 255, 255));

        var windowBorder = new Border
        {
            Background = pageBackground,
            BorderBrush = layerBrush,
            BorderThickness = new Thickness(1),
            CornerRadius = new CornerRadius(8)
        };

        var dragHandle = new DraggableBorder
        {
            Height = 36,
            Background = layerBrush,
            CornerRadius = new CornerRadius(8, 8, 0, 0),
            Padding = new Thickness(ThumbSize, 0, 8, 0)
        };
        var titleForeground = new SolidColorBrush(Color.FromArgb(0xFF, 255, 255, 255));
        if (title is not null || onClose is not null)
        {
            // Two columns when a close button is requested: a title column that claims the remaining
            // width (and so clips through the full title text via TextTrimming rather than wrapping
            // onto a second line), then a fixed-width column for the close button.
            var titleGrid = new Grid();
            // The star column takes the remaining width, so a long title is trimmed with an
            // ellipsis instead of pushing the close button out.
            titleGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            titleGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            var titleBlock = new TextBlock
            {
                Text = title ?? string.Empty,
                VerticalAlignment = VerticalAlignment.Center,
                TextTrimming = TextTrimming.CharacterEllipsis,
                Foreground = titleForeground
            };
            Grid.SetColumn(titleBlock, 0);
            titleGrid.Children.Add(titleBlock);
            if (onClose is not null)
            {
                var closeButton = BuildCloseButton(titleForeground);
                closeButton.Click += (_, _) => onClose();
                Grid.SetColumn(closeButton, 1);
                titleGrid.Children.Add(closeButton);
            }
            dragHandle.Child = titleGrid;
        }

        var inner = new Grid();
        // Row 0 is fixed at 36 to match the drag handle height.
        inner.RowDefinitions.Add(new RowDefinition { Height = new GridLength(36) });
        inner.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
        // The third row exists only when there is a footer, so chromeless dialogs give all
        // remaining height to the content.
        if (footer is not null) inner.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

        Grid.SetRow(dragHandle, 0);
        Grid.SetRow(dialogContent, 1);
        inner.Children.Add(dragHandle);
        inner.Children.Add(dialogContent);

        if (footer != null)
        {
            // Grid.SetRow takes a FrameworkElement; the footers built here are panels.
            Grid.SetRow((FrameworkElement)footer, 2);
            inner.Children.Add(footer);
        }

        windowBorder.Child = inner;

        // Content with no explicit width opens at 700; otherwise the content width is used, capped
        // at 900 to match MaxWidth.
        windowBorder.Width = double.IsNaN(dialogContent.Width)
                ? 700
                : System.Math.Min(dialogContent.Width, 900);
        // The window height is the content height capped at 560, plus 100 for the 36-pixel title
        // bar, the footer and spacing. For example, content 400 high gives 500, and content with
        // no set height gives 660, which equals MaxHeight.
        windowBorder.Height = (double.IsNaN(dialogContent.Height) ? 560 : System.Math.Min(dialogContent.Height, 560)) + 100;
        windowBorder.MinWidth = 400;
        windowBorder.MinHeight = 280;
        windowBorder.MaxWidth = 900;
        windowBorder.MaxHeight = 660;
        windowBorder.Shadow = new ThemeShadow();
        // Lift the window along Z so the theme shadow is cast.
        windowBorder.Translation = new System.Numerics.Vector3(0f, 0f, 32f);
        // Custom sizing: no upper bound on the window size.
        if (sizing == DialogSizing.Custom)
        {
            // Custom sizing removes the upper bounds so the overlay fit and user resizing can grow
            // the window past 900 x 660.
            windowBorder.MaxWidth = double.PositiveInfinity;
            windowBorder.MaxHeight = double.PositiveInfinity;
        }
        // Let the inner dialog content stretch to fill the resizable window edge-to-edge rather
        // than keeping its authored size, which left a large empty gutter around the view once the
        // window was user-resized.
        dialogContent.HorizontalAlignment = HorizontalAlignment.Stretch;
        dialogContent.VerticalAlignment = VerticalAlignment.Stretch;
        // Clearing the authored size must come after the window size is read from it above;
        // otherwise the window would always fall back to 700 x 660.
        dialogContent.Width = double.NaN;
        dialogContent.Height = double.NaN;

        var resizeCanvas = new Canvas();
        resizeCanvas.Children.Add(windowBorder);

        var thumbNW = new ResizeHandle(InputSystemCursorShape.SizeNorthwestSoutheast);
        // These lengths only seed the handles; UpdateThumbs resizes and positions every handle
        // whenever the window moves or changes size.
        var thumbN = new ResizeHandle(InputSystemCursorShape.SizeNorthSouth,
            windowBorder.Width - ThumbSize, ThumbSize);
        var thumbNE = new ResizeHandle(InputSystemCursorShape.SizeNortheastSouthwest);
        var thumbW = new ResizeHandle(InputSystemCursorShape.SizeWestEast, ThumbSize,
            windowBorder.Height - ThumbSize);
        var thumbE = new ResizeHandle(InputSystemCursorShape.SizeWestEast, ThumbSize,
            windowBorder.Height - ThumbSize);
        var thumbSW = new ResizeHandle(InputSystemCursorShape.SizeNortheastSouthwest);
        var thumbS = new ResizeHandle(InputSystemCursorShape.SizeNorthSouth,
            windowBorder.Width - ThumbSize, ThumbSize);
        var thumbSE = new ResizeHandle(InputSystemCursorShape.SizeNorthwestSoutheast);
        ResizeHandle[] thumbs = [thumbNW, thumbN, thumbNE, thumbW, thumbE, thumbSW, thumbS, thumbSE];
        foreach (var thumb in thumbs) resizeCanvas.Children.Add(thumb);

        // True once the user has dragged a resize handle. With a Custom-sized dialog, the
        // size-changed handler otherwise keeps re-fitting the window to the overlay on every layout
        // pass; once the user takes over sizing, the handler must stop overriding that size.
        var userResized = false;

        void UpdateThumbs()
        {
            var left = Canvas.GetLeft(windowBorder);
            var top = Canvas.GetTop(windowBorder);
            var w = windowBorder.Width;
            var h = windowBorder.Height;

            // Each handle is 12 wide, so offsetting by 6 (half of ThumbSize) centres it on the
            // window's edge or corner.
            Canvas.SetLeft(thumbNW, left - 6);
            Canvas.SetTop(thumbNW, top - 6);

            Canvas.SetLeft(thumbNE, left + w - 6);
            Canvas.SetTop(thumbNE, top - 6);

            Canvas.SetLeft(thumbSW, left - 6);
            Canvas.SetTop(thumbSW, top + h - 6);

            Canvas.SetLeft(thumbSE, left + w - 6);
            Canvas.SetTop(thumbSE, top + h - 6);

            // Edge handles start 6 in from the corner and are w - 12 long, so they fill exactly
            // the gap between the two corner handles. For example, w 700 gives a north handle 688
            // wide at left + 6.
            thumbN.Width = w - ThumbSize;
            Canvas.SetLeft(thumbN, left + 6);
            Canvas.SetTop(thumbN, top - 6);

            thumbS.Width = w - ThumbSize;
            Canvas.SetLeft(thumbS, left + 6);
            Canvas.SetTop(thumbS, top + h - 6);

            thumbW.Height = h - ThumbSize;
            Canvas.SetLeft(thumbW, left - 6);
            Canvas.SetTop(thumbW, top + 6);

            thumbE.Height = h - ThumbSize;
            Canvas.SetLeft(thumbE, left + w - 6);
            Canvas.SetTop(thumbE, top + 6);
        }

        thumbSE.DragDelta += (s, e) =>
        {
            // Only the size changes here; Left and Top stay, so the top-left corner stays fixed.
            // Each dimension is floored at its minimum.
            windowBorder.Width = System.Math.Max(windowBorder.MinWidth, windowBorder.Width + e.HorizontalChange);
            windowBorder.Height = System.Math.Max(windowBorder.MinHeight, windowBorder.Height + e.VerticalChange);
            userResized = true;
            UpdateThumbs();
        };

        thumbE.DragDelta += (s, e) =>
        {
            windowBorder.Width = System.Math.Max(windowBorder.MinWidth, windowBorder.Width + e.HorizontalChange);
            userResized = true;
            UpdateThumbs();
        };

        thumbS.DragDelta += (s, e) =>
        {
            windowBorder.Height = System.Math.Max(windowBorder.MinHeight, windowBorder.Height + e.VerticalChange);
            userResized = true;
            UpdateThumbs();
        };

        thumbW.DragDelta += (s, e) =>
        {
            // The west edge moves while the east edge stays put. The width shrinks by dw and Left
            // shifts by the same dw. The shrink is capped so the width never drops below MinWidth.
            // For example, width 500 with MinWidth 400 and a drag of +150 gives dw 100: width 400,
            // Left +100. Dragging outward (negative change) is not capped here.
            var dw = System.Math.Min(e.HorizontalChange, windowBorder.Width - windowBorder.MinWidth);
            windowBorder.Width -= dw;
            Canvas.SetLeft(windowBorder, Canvas.GetLeft(windowBorder) + dw);
            userResized = true;
            UpdateThumbs();
        };

        thumbN.DragDelta += (s, e) =>
        {
            // This mirrors the west handle vertically: height shrinks by dh and Top moves down by
            // dh, so the bottom edge stays fixed. The shrink stops at MinHeight.
            var dh = System.Math.Min(e.VerticalChange, windowBorder.Height - windowBorder.MinHeight);
            windowBorder.Height -= dh;
            Canvas.SetTop(windowBorder, Canvas.GetTop(windowBorder) + dh);
            userResized = true;
            UpdateThumbs();
        };

        thumbNE.DragDelta += (s, e) =>
        {
            // The north-east corner combines the east rule (grow or shrink width, floored at
            // MinWidth) with the north rule (move Top, keep the bottom edge).
            windowBorder.Width = System.Math.Max(windowBorder.MinWidth, windowBorder.Width + e.HorizontalChange);
            var dh = System.Math.Min(e.VerticalChange, windowBorder.Height - windowBorder.MinHeight);
            windowBorder.Height -= dh;
            Canvas.SetTop(windowBorder, Canvas.GetTop(windowBorder) + dh);
            userResized = true;
            UpdateThumbs();
        };

        thumbSW.DragDelta += (s, e) =>
        {
            // The south-west corner combines the west rule (move Left, keep the right edge) with
            // the south rule (height floored at MinHeight).
            var dw = System.Math.Min(e.HorizontalChange, windowBorder.Width - windowBorder.MinWidth);
            windowBorder.Width -= dw;
            Canvas.SetLeft(windowBorder, Canvas.GetLeft(windowBorder) + dw);
            windowBorder.Height = System.Math.Max(windowBorder.MinHeight, windowBorder.Height + e.VerticalChange);
            userResized = true;
            UpdateThumbs();
        };

        thumbNW.DragDelta += (s, e) =>
        {
            // Both deltas are capped before anything changes, so width, height, Left and Top all
            // move by the same clamped amounts.
            var dw = System.Math.Min(e.HorizontalChange, windowBorder.Width - windowBorder.MinWidth);
            var dh = System.Math.Min(e.VerticalChange, windowBorder.Height - windowBorder.MinHeight);
            windowBorder.Width -= dw;
            windowBorder.Height -= dh;
            Canvas.SetLeft(windowBorder, Canvas.GetLeft(windowBorder) + dw);
            Canvas.SetTop(windowBorder, Canvas.GetTop(windowBorder) + dh);
            userResized = true;
            UpdateThumbs();
        };

        var dragOrigin = new global::Windows.Foundation.Point();
        var isDragging = false;

        dragHandle.PointerPressed += (s, e) =>
        {
            isDragging = true;
            // Positions are taken relative to the overlay. The origin is reset on every move, so
            // each move applies only the step since the last event.
            dragOrigin = e.GetCurrentPoint(overlay).Position;
            ((UIElement)s).CapturePointer(e.Pointer);
            // Marking the event handled stops the press from bubbling to the overlay, which could
            // otherwise treat it as a click outside the dialog.
            e.Handled = true;
        };
        dragHandle.PointerMoved += (s, e) =>
        {
            if (!isDragging) return;
            var current = e.GetCurrentPoint(overlay).Position;
            Canvas.SetLeft(windowBorder, Canvas.GetLeft(windowBorder) + (current.X - dragOrigin.X));
            Canvas.SetTop(windowBorder, Canvas.GetTop(windowBorder) + (current.Y - dragOrigin.Y));
            dragOrigin = current;
            UpdateThumbs();
            e.Handled = true;
        };
        dragHandle.PointerReleased += (s, e) =>
        {
            isDragging = false;
            ((UIElement)s).ReleasePointerCapture(e.Pointer);
            e.Handled = true;
        };

        overlay.Children.Add(resizeCanvas);

        // Custom sizing fills the overlay minus a margin until the user resizes by dragging;
        // otherwise the window is only shrunk to fit the overlay. Either way it is re-centered.
        void FitToOverlay()
        {
            // Until the user drags a handle, Custom sizing tracks the overlay with a 25-pixel
            // margin on each side (overlay minus 50). After that it falls back to the shrink-only
            // fit below.
            if (sizing == DialogSizing.Custom && !userResized)
            {
                // A zero ActualWidth or ActualHeight means no layout has happened yet, so the size
                // is left alone. The centring below still runs and is redone on the next
                // SizeChanged.
                if (overlay.ActualHeight > 0) windowBorder.Height = System.Math.Max(windowBorder.MinHeight, overlay.ActualHeight - 50);
                if (overlay.ActualWidth > 0) windowBorder.Width = System.Math.Max(windowBorder.MinWidth, overlay.ActualWidth - 50);
            }
            else
            {
                // Shrink-only fit: the window is never grown. It is trimmed to leave at least 16
                // pixels per side (overlay minus 32), but never below its minimum size.
                if (overlay.ActualHeight > 0) windowBorder.Height = System.Math.Max(windowBorder.MinHeight, System.Math.Min(windowBorder.Height, overlay.ActualHeight - 32));
                if (overlay.ActualWidth > 0) windowBorder.Width = System.Math.Max(windowBorder.MinWidth, System.Math.Min(windowBorder.Width, overlay.ActualWidth - 32));
            }
            // The window is re-centred on every overlay size change, so a position the user set by
            // dragging is reset when the host resizes.
            Canvas.SetLeft(windowBorder, (overlay.ActualWidth - windowBorder.Width) / 2);
            Canvas.SetTop(windowBorder, (overlay.ActualHeight - windowBorder.Height) / 2);
            UpdateThumbs();
        }

        void CenterHandler(object s, SizeChangedEventArgs e) => FitToOverlay();

        return new DialogShell(overlay, windowBorder, inner, resizeCanvas, thumbs, CenterHandler);
    }

    /// <summary>Shows a shell built by <see cref="BuildDialogShell"/>, awaits <paramref name="tcs"/> (OK/Cancel), then tears the window down.</summary>
    private static async Task<MessageResult> RunDialogAsync(DialogShell shell, TaskCompletionSource<MessageResult> tcs, bool topmost = false)
    {
        var overlayHost = Valdator.Ixdevik.UnoPlatform.Presentation.Shell.Current.OverlayHost;

        if (topmost)
        {
            // Raise the overlay above the other content of the overlay host.
            Canvas.SetZIndex(shell.Overlay, TopmostZIndex);
        }

        overlayHost.Visibility = Visibility.Visible;
        overlayHost.Children.Add(shell.Overlay);

        CurrentDialogRoot = shell.WindowBorder;
        // Only the most recently shown dialog is tracked here; showing a second dialog replaces
        // this delegate and CurrentDialogRoot.
        _closeCurrent = () => tcs.TrySetResult(MessageResult.Cancel);
        // The handler is attached only after the overlay is in the visual tree, so the first
        // layout pass raises SizeChanged and performs the initial fit and centring.
        shell.Overlay.SizeChanged += shell.CenterHandler;

        try
        {
            return await tcs.Task;
        }
        finally
        {
            // The static hooks are cleared first, so a CloseCurrent call after this point does
            // nothing for this dialog.
            CurrentDialogRoot = null;
            _closeCurrent = null;
            // Detaching the handler before tearing down keeps the removals below from triggering
            // another fit on a half-dismantled shell.
            shell.Overlay.SizeChanged -= shell.CenterHandler;
            // Children are detached from their parents so the caller's content can be re-parented
            // elsewhere after the dialog closes.
            shell.ContentGrid.Children.Clear();
            shell.WindowBorder.Child = null;
            shell.Container.Children.Remove(shell.WindowBorder);
            foreach (var thumb in shell.Thumbs)
                shell.Container.Children.Remove(thumb);
            shell.Overlay.Children.Clear();
            overlayHost.Children.Remove(shell.Overlay);
            // The host is collapsed only when no other overlay remains, so other dialogs or
            // overlays stay visible.
            if (overlayHost.Children.Count == 0) overlayHost.Visibility = Visibility.Collapsed;
        }
    }

    /// <summary>
    /// A small "✕" close button for the dialog's title bar, drawn as two rotated rectangles
    /// inside a <see cref="Button"/> whose foreground brush matches the title text.
    /// </summary>
    private static Button BuildCloseButton(Brush foreground)
    {
        Rectangle Bar(double angle) => new()
        {
            Width = ThumbSize,
            Height = 1.5,
            Fill = foreground,
            HorizontalAlignment = HorizontalAlignment.Center,
            VerticalAlignment = VerticalAlignment.Center,
            RenderTransformOrigin = new Point(0.5, 0.5),
            RenderTransform = new RotateTransform { Angle = angle }
        };

        var glyph = new Grid();
        glyph.Children.Add(Bar(45));
        glyph.Children.Add(Bar(-45));

        var button = new Button
        {
            Content = glyph,
            Width = 32,
            Height = 28,
            Padding = new Thickness(0),
            BorderThickness = new Thickness(0),
            Background = new SolidColorBrush(Color.FromArgb(0x00, 0x00, 0x00, 0x00)),
            Foreground = foreground,
            HorizontalAlignment = HorizontalAlignment.Right,
            VerticalAlignment = VerticalAlignment.Center
        };
        AutomationProperties.SetAutomationId(button, UiIds.Btn_Close);
        return button;
    }

    /// <summary>
    /// The built-in captions are used when no resource store is set or a lookup returns null.
    /// </summary>
    private static string OkCaption => (s_resourceStore ??= SingletonHolder<DerivedMarker>.Get())?.GetString(ResourceStrings.GetString(-1795086565)) ?? "OK";
    private static string CancelCaption => (s_resourceStore ??= SingletonHolder<DerivedMarker>.Get())?.GetString(ResourceStrings.GetString(-1795086394)) ?? "Cancel";

    /// <summary>
    /// Build footer buttons that resolve the dialog tcs directly rather than going through
    /// a view model's commands.
    /// </summary>
    private static StackPanel BuildButtonsFooter(TaskCompletionSource<MessageResult> tcs)
    {
        var okButton = new Button
        {
            Content = OkCaption,
            MinWidth = 80
        };
        if (Application.Current.Resources.TryGetValue("AccentButtonStyle", out var okStyle))
            okButton.Style = (Style)okStyle;
        // These buttons resolve the dialog directly; Ok wins only if nothing else has resolved the
        // dialog first.
        okButton.Click += (_, _) => tcs.TrySetResult(MessageResult.Ok);
        AutomationProperties.SetAutomationId(okButton, UiIds.Btn_Ok);

        var cancelButton = new Button
        {
            Content = CancelCaption,
            MinWidth = 80
        };
        cancelButton.Click += (_, _) => tcs.TrySetResult(MessageResult.Cancel);
        AutomationProperties.SetAutomationId(cancelButton, UiIds.Btn_Cancel);

        var panel = new StackPanel
        {
            Orientation = Orientation.Horizontal,
            HorizontalAlignment = HorizontalAlignment.Right,
            Spacing = 8,
            Margin = new Thickness(24, 0, 24, 24)
        };
        panel.Children.Add(okButton);
        panel.Children.Add(cancelButton);
        return panel;
    }

    /// <summary>
    /// Footer buttons bound to the view model's commands.
    /// </summary>
    private static StackPanel BuildButtonsFooter(ICommandSource vm)
    {
        var okButton = new Button
        {
            Content = OkCaption,
            MinWidth = 80,
            Command = vm.EnableCommand
        };

        // Apply the accent button style to the primary button
        if (Application.Current.Resources.TryGetValue("AccentButtonStyle", out var okStyle))
            okButton.Style = (Style)okStyle;
        AutomationProperties.SetAutomationId(okButton, UiIds.Btn_Ok);

        var cancelButton = new Button
        {
            Content = CancelCaption,
            MinWidth = 80,
            Command = vm.DisableCommand
        };
        AutomationProperties.SetAutomationId(cancelButton, UiIds.Btn_Cancel);

        var panel = new StackPanel
        {
            Orientation = Orientation.Horizontal,
            HorizontalAlignment = HorizontalAlignment.Right,
            Spacing = 8,
            Margin = new Thickness(24, 0, 24, 24)
        };
        panel.Children.Add(okButton);
        panel.Children.Add(cancelButton);
        return panel;
    }

    // Title-bar grip showing the move cursor.
    private sealed class DraggableBorder : Border
    {
        public DraggableBorder()
        {
            ProtectedCursor = InputSystemCursor.Create(InputSystemCursorShape.SizeAll);
        }
    }

    // Resize handle: direction-specific cursor plus a transparent fill so the handle still receives
    // pointer input without painting a visible line. Raises DragDelta with the pointer movement
    // since the last event.
    private sealed class ResizeHandle : Grid
    {
        /// <summary>
        /// The default size of 12 x 12 is the corner-handle size; edge handles pass their own
        /// length.
        /// </summary>
        public ResizeHandle(InputSystemCursorShape cursorShape, double w = ThumbSize, double h = ThumbSize)
        {
            Width = w;
            Height = h;
            // A null Background would not be hit-tested; a fully transparent brush keeps the
            // handle clickable.
            Background = new SolidColorBrush(HandleBackgroundColor);
            ProtectedCursor = InputSystemCursor.Create(cursorShape);

            PointerPressed += OnPressed;
            PointerMoved += OnMoved;
            PointerReleased += OnReleased;
        }

        public event EventHandler<DragDeltaEventArgs>? DragDelta;

        private Point _dragLast;
        private bool _isDragging;

        private void OnPressed(object sender, PointerRoutedEventArgs e)
        {
            _isDragging = true;
            // Window coordinates (null) are used so the deltas stay correct while the handle
            // itself moves with the window.
            _dragLast = e.GetCurrentPoint(null).Position;
            CapturePointer(e.Pointer);
            e.Handled = true;
        }

        private void OnMoved(object sender, PointerRoutedEventArgs e)
        {
            if (!_isDragging) return;
            var current = e.GetCurrentPoint(null).Position;
            DragDelta?.Invoke(this, new DragDeltaEventArgs(
                current.X - _dragLast.X, current.Y - _dragLast.Y));
            // Deltas are incremental, so subscribers add each change rather than measuring from
            // where the drag began.
            _dragLast = current;
            e.Handled = true;
        }

        private void OnReleased(object sender, PointerRoutedEventArgs e)
        {
            _isDragging = false;
            ReleasePointerCapture(e.Pointer);
            e.Handled = true;
        }
    }

    /// <summary>
    /// Everything <see cref="BuildDialogShell"/> assembles — the in-app dialog overlay plus the
    /// references <see cref="RunDialogAsync"/> needs to wire/unwire the center handler and to tear
    /// the window down afterwards.
    /// </summary>
    private sealed record DialogShell(
        Grid Overlay, Border WindowBorder, Grid ContentGrid,
        Canvas Container, ResizeHandle[] Thumbs, SizeChangedEventHandler CenterHandler);
}
