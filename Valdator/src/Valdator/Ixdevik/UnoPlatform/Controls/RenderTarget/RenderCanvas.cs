/*
 * Draws a Skia canvas whose content comes from Render subscribers, and turns mouse, wheel and
 * keyboard input into pan, scroll and zoom on a shared ScrollCalculator. Init must hand over that
 * calculator first, because the size, wheel, move and render handlers use it directly. In turn,
 * the calculator invalidates the canvas when its translation or scale changes. A pan starts on a
 * middle press, or on a left press with Space held or PanWithLeftButton set, and follows the
 * pointer under capture until release; a quick second such press asks for fit-to-view instead.
 * While any pan mode is live, a move cursor replaces the element's own, which is kept aside and
 * restored afterwards.
 */
using Valdator.Math;
using Valdator.Ixdevik.UnoPlatform.Uno;
using Valdator.Ixdevik.UnoPlatform.Util;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using SkiaSharp;
using System;
using Uno.WinUI.Graphics2DSK;
using Windows.System;
using Windows.UI.Core;

namespace Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget
{
    internal partial class RenderCanvas : SKCanvasElement
    {
        private ScrollCalculator? _scrollCalculator;
        private Vector2D _panLastPosition = Vector2D.NullVector;
        private bool _isPanning;
        /// <summary>
        /// Time of the last pan-starting press, cleared after a double press so that a third press
        /// counts as a new first one.
        /// </summary>
        private long? _lastNavigationPressAtTicks;
        /// <summary>
        /// 2,000,000 ticks of 100 ns each is 200 ms, the longest gap between two presses that still
        /// counts as a double press.
        /// </summary>
        private static readonly long TicksCountForDoublePress = 2000000;
        private readonly WheelInputNormalizer _wheelNormalizer = WheelInputNormalizer.ForCurrentPlatform();
        private bool _spacePanHintActive;
        private bool _panWithLeftButton;
        /// <summary>
        /// True while the move cursor replaces the element's own cursor; only
        /// UpdateNavigationCursor sets or clears it.
        /// </summary>
        private bool _navigationCursorApplied;
        /// <summary>
        /// Tracked from PointerEntered and PointerExited so that the window cursor is changed only
        /// while the pointer is over this element.
        /// </summary>
        private bool _isPointerOver;
        /// <summary>
        /// Holds the element's cursor while the move cursor is shown; during that time ChangeCursor
        /// writes here instead of to ProtectedCursor.
        /// </summary>
        private InputCursor? _cursorBeforeNavigation;

        public event RenderEventHandler? Render;
        public event EventHandler? FitToViewRequested;

        internal event EventHandler<RenderCanvasWheelEventArgs>? WheelNavigationRequested;

        public RenderCanvas()
        {
            PointerPressed += RenderCanvas_PointerPressed;
            PointerMoved += RenderCanvas_PointerMoved;
            PointerReleased += RenderCanvas_PointerReleased;
            PointerCaptureLost += RenderCanvas_PointerCaptureLost;
            PointerWheelChanged += RenderCanvas_PointerWheelChanged;
            SizeChanged += RenderCanvas_SizeChanged;

            IsTabStop = true;
            // A second PointerPressed handler; it takes focus, if allowed, so that Space key
            // events reach this element.
            PointerPressed += (sender, e) =>
            {
                CaptureFocus();
            };

            PointerEntered += (_, _) => _isPointerOver = true;
            PointerExited += (_, _) => _isPointerOver = false;

            LosingFocus += (sender, e) =>
            {
                // Focus moving to nothing, or to this same element, is cancelled, which keeps the
                // canvas focused and its key handlers live.
                if (e.NewFocusedElement is null || e.OldFocusedElement == e.NewFocusedElement)
                {
                    e.TryCancel();
                }
            };
            LostFocus += (_, _) => { };
            KeyDown += (sender, e) =>
            {
                if (e.Key == VirtualKey.Space)
                {
                    SetSpacePanHintActive(true);
                }
            };
            KeyUp += (sender, e) =>
            {
                if (e.Key == VirtualKey.Space)
                {
                    SetSpacePanHintActive(false);
                }
            };
            // Clears the Space hint on focus loss, since the matching KeyUp would then go to
            // another element and the move cursor would stay.
            LostFocus += (_, _) => SetSpacePanHintActive(false);
            PreviewKeyDown += (sender, e) =>
            {
            };
            new TextBox();
        }

        internal void ChangeCursor(InputCursor cursor)
        {
            // While the move cursor is shown, the requested cursor is stored and only applied when
            // navigation ends.
            if (_navigationCursorApplied)
            {
                _cursorBeforeNavigation = cursor;
                return;
            }

            this.ProtectedCursor = cursor;
        }

        internal void SetSpacePanHintActive(bool isActive)
        {
            // Equal values return early, so repeated KeyDown events from a held Space key do not
            // recompute the cursor.
            if (_spacePanHintActive == isActive)
            {
                return;
            }

            _spacePanHintActive = isActive;
            UpdateNavigationCursor();
        }

        /// <summary>
        /// Reports the cursor the element will show once navigation ends, not the move cursor
        /// showing now.
        /// </summary>
        internal InputCursor? CurrentCursor => _navigationCursorApplied
            ? _cursorBeforeNavigation
            : ProtectedCursor;

        /// <summary>
        /// Defaults to false, so CaptureFocus does nothing until a host enables it.
        /// </summary>
        public bool CanCaptureFocus { get; set; } = false;

        public bool PanWithLeftButton
        {
            get => _panWithLeftButton;
            set
            {
                if (_panWithLeftButton == value)
                {
                    return;
                }

                _panWithLeftButton = value;
                UpdateNavigationCursor();
            }
        }

        public void CaptureFocus()
        {
            if (CanCaptureFocus)
            {
                Focus(FocusState.Programmatic);
            }
        }

        public void Init(ScrollCalculator scrollCalculator)
        {
            _scrollCalculator = scrollCalculator;
            // Only Translation and RenderScale changes trigger a redraw; other calculator
            // properties are ignored here.
            _scrollCalculator.PropertyChanged += (_, prop) =>
            {
                switch (prop.PropertyName)
                {
                    case nameof(ScrollCalculator.Translation):
                    case nameof(ScrollCalculator.RenderScale):
                        Invalidate();
                        break;
                }
            };
            // Seeds the view area from the current size; later sizes come from
            // RenderCanvas_SizeChanged.
            _scrollCalculator.ViewArea = new Valdator.Math.Rectangle2D(0, 0, (float)ActualWidth, (float)ActualHeight);
        }

        protected override void RenderOverride(SKCanvas canvas, global::Windows.Foundation.Size area)
        {
            // Without a Render subscriber the frame is left as is, not even cleared.
            if (Render is null) return;
            canvas.Clear(SKColors.White);
            // Translation is applied before the canvas is wrapped, so subscribers draw in scrolled
            // coordinates; RenderScale is not applied here.
            canvas.Translate(_scrollCalculator.Translation.X, _scrollCalculator.Translation.Y);
            var graphics = SkiaInterop.WrapCanvas(canvas);
            Render.Invoke(this, new RenderEventArgs
            {
                Graphics = graphics,
                Canvas = canvas
            });
        }

        void RenderCanvas_SizeChanged(object sender, SizeChangedEventArgs args)
        {
            _scrollCalculator.ViewArea = new Valdator.Math.Rectangle2D(0, 0, (float)ActualWidth, (float)ActualHeight);
        }

        void RenderCanvas_PointerWheelChanged(object sender, PointerRoutedEventArgs e)
        {
            if (sender is not RenderCanvas renderCanvas)
            {
                return;
            }

            PointerPoint point = e.GetCurrentPoint(renderCanvas);
            // Wheel events positioned left of or above the element are ignored.
            if (point.Position.X < 0 || point.Position.Y < 0)
            {
                return;
            }

            PointerPointProperties properties = point.Properties;
            RenderCanvasWheelEventArgs wheelArgs = new RenderCanvasWheelEventArgs(
                point.Position.ToVector2D,
                properties.MouseWheelDelta,
                properties.IsHorizontalMouseWheel);
            // Subscribers see the raw delta first; setting Handled on the args ends processing
            // before the normalizer accumulates anything.
            WheelNavigationRequested?.Invoke(this, wheelArgs);

            if (wheelArgs.Handled)
            {
                e.Handled = true;
                return;
            }

            (int deltaWheel, int deltaCnt) = _wheelNormalizer.Accumulate(
                properties.MouseWheelDelta,
                properties.IsHorizontalMouseWheel);

            // When Accumulate returns zero for both counts, the event stays unhandled and nothing
            // scrolls.
            if (deltaWheel == 0 && deltaCnt == 0) return;
            // A nonzero deltaWheel always goes to the first ScrollXTimes argument, whatever
            // modifiers are held. Otherwise deltaCnt is routed by modifier: Shift sends it to the
            // first argument, Command to the second, and no modifier zooms around the pointer.
            if (deltaWheel != 0)
            {
                _scrollCalculator.ScrollXTimes(deltaWheel, 0);
                e.Handled = true;
            }
            else
            {
                bool hasShift = GlobalModifierKeyProvider.HasShiftKey;
                bool hasControl = GlobalModifierKeyProvider.HasCommandKey;
                if (hasShift)
                {
                    _scrollCalculator.ScrollXTimes(deltaCnt, 0);
                }
                else if (hasControl)
                {
                    _scrollCalculator.ScrollXTimes(0, deltaCnt);
                }
                else
                {
                    _scrollCalculator.ZoomXTimes(deltaCnt, point.Position.ToVector2D);
                }
                e.Handled = true;
            }
        }
        void RenderCanvas_PointerPressed(object sender, PointerRoutedEventArgs e)
        {
            // Only mouse pointers pan; touch and pen presses pass through unhandled.
            if (e.Pointer.PointerDeviceType != Microsoft.UI.Input.PointerDeviceType.Mouse)
            {
                return;
            }

            PointerPoint point = e.GetCurrentPoint(this);
            PointerPointProperties properties = point.Properties;

            // Space is read from GlobalModifierKeyProvider rather than from _spacePanHintActive,
            // so this does not depend on the element having seen the KeyDown.
            bool startsPan = properties.IsLeftButtonPressed &&
                (GlobalModifierKeyProvider.HasKey(VirtualKey.Space) || _panWithLeftButton);

            if (!properties.IsMiddleButtonPressed && !startsPan)
            {
                return;
            }

            // Every qualifying press is timed; a second one within 200 ms ends any pan, requests
            // fit-to-view and does not start a new pan.
            if (RegisterPressForDoublePressDetection())
            {
                StopPanning(e.Pointer);
                FitToViewRequested?.Invoke(this, EventArgs.Empty);
                e.Handled = true;
                return;
            }

            StartPanning(point.Position.ToVector2D);
            // Capture keeps move and release events coming when the pointer leaves the element
            // mid-pan.
            CapturePointer(e.Pointer);
            e.Handled = true;
        }

        void RenderCanvas_PointerReleased(object sender, PointerRoutedEventArgs e)
        {
            // Releases that do not end a pan are left unhandled.
            if (!_isPanning)
            {
                return;
            }

            StopPanning(e.Pointer);
            e.Handled = true;
        }

        void RenderCanvas_PointerCaptureLost(object sender, PointerRoutedEventArgs e)
        {
            if (_isPanning)
            {
                // Capture is already gone here, so no pointer is passed for release.
                StopPanning(null);
            }
        }

        private void UpdateNavigationCursor()
        {
            // Any of three sources keeps the move cursor: an active pan, a held Space key, or
            // left-button pan mode.
            bool shouldShowPanCursor = _isPanning || _spacePanHintActive || _panWithLeftButton;

            // Only transitions act: entering saves the current cursor before showing SizeAll, and
            // leaving restores it. With no transition, the window cursor is not touched.
            if (shouldShowPanCursor && !_navigationCursorApplied)
            {
                _cursorBeforeNavigation = ProtectedCursor;
                ProtectedCursor = InputSystemCursor.Create(InputSystemCursorShape.SizeAll);
                _navigationCursorApplied = true;
            }
            else if (!shouldShowPanCursor && _navigationCursorApplied)
            {
                ProtectedCursor = _cursorBeforeNavigation;
                _cursorBeforeNavigation = null;
                _navigationCursorApplied = false;
            }
            else
            {
                return;
            }

            SyncOsCursorWhilePointerOver();
        }

        private void SyncOsCursorWhilePointerOver()
        {
            // The window cursor is set too, but only when the pointer is over the element and the
            // thread has a CoreWindow.
            if (!_isPointerOver || CoreWindow.GetForCurrentThread() is not CoreWindow window)
            {
                return;
            }

            window.PointerCursor = ToCoreCursor(ProtectedCursor);
        }

        /// <summary>
        /// The window cursor for the element's cursor: a system cursor maps to the core cursor of the same
        /// shape; anything else (no cursor, a custom one) shows the arrow.
        /// </summary>
        private static CoreCursor ToCoreCursor(InputCursor? cursor)
        {
            CoreCursorType type = CoreCursorType.Arrow;
            // The match is by enum member name, so SizeAll maps to CoreCursorType.SizeAll; a shape
            // name with no such member falls back to Arrow.
            if (cursor is InputSystemCursor systemCursor
                && Enum.TryParse(systemCursor.CursorShape.ToString(), out CoreCursorType sameShape))
            {
                type = sameShape;
            }

            return new CoreCursor(type, 0);
        }

        private void StartPanning(Vector2D position)
        {
            _isPanning = true;
            // The start position is the reference for the first move delta.
            _panLastPosition = position;
            UpdateNavigationCursor();
        }

        private void StopPanning(Pointer? pointer)
        {
            // Returns early when not panning, so both the release path and the capture-lost path
            // can call it.
            if (!_isPanning)
            {
                return;
            }

            // Panning is cleared before the cursor update so the move cursor can be dropped if no
            // other mode holds it; capture is released last.
            _isPanning = false;
            UpdateNavigationCursor();

            if (pointer is not null)
            {
                ReleasePointerCapture(pointer);
            }
        }

        private bool RegisterPressForDoublePressDetection()
        {
            DateTime now = DateTime.UtcNow;
            long nowTicks = now.Ticks;
            // Example: presses 150 ms apart (1,500,000 ticks) form a double press and clear the
            // stored time. Presses 250 ms apart do not, and the second press is stored as a new
            // first press.
            bool isDoublePress = _lastNavigationPressAtTicks.HasValue &&
                nowTicks - _lastNavigationPressAtTicks.Value < TicksCountForDoublePress;
            _lastNavigationPressAtTicks = isDoublePress ? null : nowTicks;
            return isDoublePress;
        }

        void RenderCanvas_PointerMoved(object sender, PointerRoutedEventArgs e)
        {
            if (!_isPanning)
            {
                return;
            }

            Vector2D position = e.GetCurrentPoint(this).Position.ToVector2D;
            // Example: last (100, 50) and now (110, 45) give AddTranslation(10, -5), so content
            // follows the pointer. Storing the position makes each move add only its own step.
            Vector2D delta = position - _panLastPosition;
            _scrollCalculator.AddTranslation(delta.X, delta.Y);
            _panLastPosition = position;
            e.Handled = true;
        }
    }
}
