/*
 * Hosts the plan's inner render control (RenderTargetCtrl), forwarding scale, scale limits, world
 * area, cursor and grid settings to it and redrawing after each change. On every Render event it
 * draws the plan from a snapshot of the view model. When the DataContext changes, it subscribes to
 * the new view model's view events. Two kinds of positioning request are deferred: centering a
 * pending world location, and the view model's open positioning. Both are queued on the dispatcher
 * and retried after load, resize, viewport or world-area changes until the inner control reports
 * success.
 */
using Microsoft.UI.Input;
using Microsoft.UI.Xaml.Input;
using System.Windows.Input;
using Windows.UI;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Valdator.Math;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels;
using System;
using Windows.Foundation;
using Windows.System;

namespace Valdator.Ixdevik.UnoPlatform.Controls
{
    public sealed partial class SituationPlanRenderTarget : UserControl, RenderTarget.ISpaceConverterProvider, IKeyboardFocusTarget
    {
        /// <summary>
        /// Holds the most recent center request until CenterWorldLocationInView succeeds; the flag
        /// marks that one is outstanding and is cleared on success or when the DataContext changes.
        /// </summary>
        Vector2D _pendingCenterWorldLocation;
        bool _hasPendingCenterWorldLocation;

        /// <summary>
        /// Has no change callback and is not forwarded to the inner control; the SizeChanged
        /// handler writes the world point under the screen center into it.
        /// </summary>
        public static readonly DependencyProperty CenterInWorldCoordinatesProperty = DependencyProperty.Register(
            nameof(CenterInWorldCoordinates), typeof(Vector2D), typeof(SituationPlanRenderTarget), new PropertyMetadata(null));

        /// <summary>
        /// Kept in sync both ways: setting it pushes a float copy into the inner control, and the
        /// inner control's own scale changes are written back through OnRenderTargetScaleChanged.
        /// </summary>
        public static readonly DependencyProperty RenderScaleProperty =
            DependencyProperty.Register(nameof(RenderScale), typeof(double), typeof(SituationPlanRenderTarget), new PropertyMetadata(1d, OnRenderScaleChanged));

        public static readonly DependencyProperty MinimumRenderScaleProperty = DependencyProperty.Register(
            nameof(MinimumRenderScale), typeof(double), typeof(SituationPlanRenderTarget), new PropertyMetadata(1d, OnMinimumRenderScaleChanged));

        public static readonly DependencyProperty MaximumRenderScaleProperty = DependencyProperty.Register(
            nameof(MaximumRenderScale), typeof(double), typeof(SituationPlanRenderTarget), new PropertyMetadata(10d, OnMaximumRenderScaleChanged));

        public static readonly DependencyProperty WorldAreaProperty = DependencyProperty.Register(
            nameof(WorldArea), typeof(Rectangle2D), typeof(SituationPlanRenderTarget), new PropertyMetadata(null, OnWorldAreaChanged));

        public static readonly DependencyProperty CursorProperty = DependencyProperty.Register(
            nameof(Cursor), typeof(GrondplanRenderTargetCursors), typeof(SituationPlanRenderTarget), new PropertyMetadata(GrondplanRenderTargetCursors.Cross, OnCursorChanged));

        /// <summary>
        /// The renderer reads ShowGrid from the view model snapshot, so the callback here only
        /// triggers a redraw.
        /// </summary>
        public static readonly DependencyProperty ShowGridProperty = DependencyProperty.Register(
            nameof(ShowGrid), typeof(bool), typeof(SituationPlanRenderTarget), new PropertyMetadata(true, OnShowGridChanged));

        public static readonly DependencyProperty FileDropCommandProperty = DependencyProperty.Register(
            nameof(FileDropCommand), typeof(ICommand), typeof(SituationPlanRenderTarget), new PropertyMetadata(null));

        Instellingen? _instellingen;
        public Instellingen? Instellingen { get => _instellingen; set => _instellingen = value; }

        void IKeyboardFocusTarget.CaptureFocus()
        {
            RenderTargetCtrl.CaptureFocus();
        }

        public SituationPlanRenderTarget()
        {
            InitializeComponent();
            InlineEditor.TextEdited += InlineEditor_TextEdited;
            InlineEditor.Closed += InlineEditor_Closed;

            // Recomputes the world point under the new screen center, for example (400, 300) for
            // an 800 by 600 size. It then retries a pending center request, because a location
            // that could not be centered at the old size may fit now.
            SizeChanged += (s, e) =>
            {
                var newScreenCenter = new Vector2D((float)(e.NewSize.Width / 2.0), (float)(e.NewSize.Height / 2.0));
                CenterInWorldCoordinates = Converter!.ToWorldSpace(newScreenCenter.X, newScreenCenter.Y);
                RetryPendingCenterAfterLayout();
            };
            // Once the control is in the tree, both deferred positioning requests get another
            // attempt.
            Loaded += (s, e) =>
            {
                RetryPendingCenterAfterLayout();
                RequestOpenPositioning();
            };
            RenderTargetCtrl.ViewportChanged += (_, _) =>
                RequestOpenPositioning();
            // Mirrors scale changes made inside the inner control back into RenderScale.
            RenderTargetCtrl.RegisterPropertyChangedCallback(
                RenderTarget.RenderTarget.RenderScaleProperty,
                OnRenderTargetScaleChanged);
            // Preview events arrive before the inner control handles the key, so holding Space
            // shows the pan hint and releasing it clears the hint.
            PreviewKeyDown += (sender, e) =>
            {
                if (e.Key == VirtualKey.Space)
                {
                    RenderTargetCtrl.SetSpacePanHintActive(true);
                }
            };
            PreviewKeyUp += (sender, e) =>
            {
                if (e.Key == VirtualKey.Space)
                {
                    RenderTargetCtrl.SetSpacePanHintActive(false);
                }
            };
            KeyDown += (sender, e) => 
            {
            };
        }

        public ICoordinateConverter Converter => RenderTargetCtrl.Converter;

        /// <summary>
        /// Draws the current page of the view model: paper, grid, elements, symbols and the
        /// selection and cursor overlays.
        /// </summary>
        private void RenderTarget_Render(object sender, RenderTarget.RenderEventArgs e)
        {
            // Nothing is drawn unless the DataContext is a GrondplanRenderTargetViewModel. The
            // large paper flag is true only when Instellingen is non-null with LargePaperSizes
            // set. A new renderer and a palette from the service locator are obtained on every
            // frame.
            if (DataContext is GrondplanRenderTargetViewModel viewModel)
            {
                var snapshot = new LayoutSnapshot(viewModel.ShowGrid, viewModel.Instellingen is { LargePaperSizes: true }, viewModel.PaperWidth, viewModel.PaperHeight, viewModel.GridSizeThinMM, viewModel.GridSizeThickMM, Converter, viewModel.PrintScale, viewModel.MultiSelectP1, viewModel.MultiSelectP2, viewModel.CursorPreviewImage, viewModel.CursorPreviewWorldPosition);
                new PlanRenderer().Render(e.Graphics, snapshot, viewModel, ServiceHost.GetServiceLocator().GetRequiredService<IRenderPalette>());
            }
        }

        public Vector2D CenterInWorldCoordinates
        {
            get => (Vector2D)GetValue(CenterInWorldCoordinatesProperty);
            set => SetValue(CenterInWorldCoordinatesProperty, value);
        }

        public double RenderScale
        {
            get => (double)GetValue(RenderScaleProperty);
            set => SetValue(RenderScaleProperty, value);
        }

        static void OnRenderScaleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is SituationPlanRenderTarget radRenderTarget)
            {
                // The double is narrowed to float for the inner control, then a redraw is
                // requested.
                radRenderTarget.RenderTargetCtrl.RenderScale = (float)radRenderTarget.RenderScale;
                radRenderTarget.RenderTargetCtrl.Invalidate();
            }
        }

        public double MinimumRenderScale
        {
            get => (double)GetValue(MinimumRenderScaleProperty);
            set => SetValue(MinimumRenderScaleProperty, value);
        }

        static void OnMinimumRenderScaleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is SituationPlanRenderTarget radRenderTarget)
            {
                radRenderTarget.RenderTargetCtrl.MinimumRenderScale = (float)radRenderTarget.MinimumRenderScale;
                radRenderTarget.RenderTargetCtrl.Invalidate();
            }
        }

        public double MaximumRenderScale
        {
            get => (double)GetValue(MaximumRenderScaleProperty);
            set => SetValue(MaximumRenderScaleProperty, value);
        }

        static void OnMaximumRenderScaleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is SituationPlanRenderTarget radRenderTarget)
            {
                radRenderTarget.RenderTargetCtrl.MaximumRenderScale = (float)radRenderTarget.MaximumRenderScale;
                radRenderTarget.RenderTargetCtrl.Invalidate();
            }
        }

        public Rectangle2D WorldArea
        {
            get => (Rectangle2D)GetValue(WorldAreaProperty);
            set => SetValue(WorldAreaProperty, value);
        }

        static void OnWorldAreaChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is SituationPlanRenderTarget radRenderTarget)
            {
                // The new area, which may be null, goes straight to the inner control; both
                // positioning requests are then retried against it.
                radRenderTarget.RenderTargetCtrl.WorldArea = (Rectangle2D)e.NewValue;
                radRenderTarget.RenderTargetCtrl.Invalidate();
                radRenderTarget.RetryPendingCenterAfterLayout();
                radRenderTarget.RequestOpenPositioning();
            }
        }

        public GrondplanRenderTargetCursors Cursor
        {
            get => (GrondplanRenderTargetCursors)GetValue(CursorProperty);
            set => SetValue(CursorProperty, value);
        }

        static void OnCursorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is SituationPlanRenderTarget radRenderTarget)
            {
                radRenderTarget.SetCursorAccordingToDrawingMode();
            }
        }

        public bool ShowGrid
        {
            get => (bool)GetValue(ShowGridProperty);
            set => SetValue(ShowGridProperty, value);
        }

        static void OnShowGridChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is SituationPlanRenderTarget radRenderTarget)
            {
                radRenderTarget.RenderTargetCtrl.Invalidate();
            }
        }

        protected override void OnDataContextChanged(DependencyPropertyChangedEventArgs e)
        {
            // Drops any center request made by the previous view model so it is not applied to the
            // new one. Handlers are removed from the old view model before being added to the new
            // one, so events from a replaced view model no longer reach this control.
            _hasPendingCenterWorldLocation = false;
            if (e.OldValue is IViewEvents oldViewModel)
            {
                oldViewModel.BringWorldAreaIntoView -= BringWorldAreaIntoView;
                oldViewModel.BringWorldLocationIntoView -= BringWorldLocationIntoView;
                oldViewModel.NeedInvalidate -= Invalidate;
                oldViewModel.GetScreenCenterInWorldCoordinates -= GetScreenCenterInWorldCoordinates;
            }
            if (e.NewValue is IViewEvents newViewModel)
            {
                newViewModel.BringWorldAreaIntoView += BringWorldAreaIntoView;
                newViewModel.BringWorldLocationIntoView += BringWorldLocationIntoView;
                newViewModel.NeedInvalidate += Invalidate;
                newViewModel.GetScreenCenterInWorldCoordinates += GetScreenCenterInWorldCoordinates;
            }
            base.OnDataContextChanged(e);

            // A new view model may need open positioning, so it is queued after the base handling.
            RequestOpenPositioning();
        }

        void ChangeCursor(InputCursor cursor)
        {
            RenderTargetCtrl.ChangeCursor(cursor);
        }

        void SetCursorAccordingToDrawingMode()
        {
            ChangeCursor(GetCursorForDrawingMode(Cursor));
        }

        InputCursor GetCursorForDrawingMode(GrondplanRenderTargetCursors grondplanCursor)
        {
            switch (grondplanCursor)
            {
                // Rotate maps to the hand shape, and any unlisted value falls back to the cross.
                case GrondplanRenderTargetCursors.Cross: return InputSystemCursor.Create(InputSystemCursorShape.Cross);
                case GrondplanRenderTargetCursors.Arrow: return InputSystemCursor.Create(InputSystemCursorShape.Arrow);
                case GrondplanRenderTargetCursors.No: return InputSystemCursor.Create(InputSystemCursorShape.UniversalNo);
                case GrondplanRenderTargetCursors.SizeAll: return InputSystemCursor.Create(InputSystemCursorShape.SizeAll);
                case GrondplanRenderTargetCursors.SizeNESW: return InputSystemCursor.Create(InputSystemCursorShape.SizeNortheastSouthwest);
                case GrondplanRenderTargetCursors.Rotate: return InputSystemCursor.Create(InputSystemCursorShape.Hand);
                case GrondplanRenderTargetCursors.SizeNWSE: return InputSystemCursor.Create(InputSystemCursorShape.SizeNorthwestSoutheast);
                default: return InputSystemCursor.Create(InputSystemCursorShape.Cross);
            }
        }

        void BringWorldLocationIntoView(object? sender, FindRequest e)
        {
            // Only one request is kept, so a second request arriving before the first succeeds
            // replaces it.
            _pendingCenterWorldLocation = e.WorldLocation;
            _hasPendingCenterWorldLocation = true;
            RetryPendingCenterAfterLayout();
        }

        void RetryPendingCenterAfterLayout()
        {
            if (!_hasPendingCenterWorldLocation) return;
            // Queued rather than run directly, so the attempt happens after the current event and
            // layout work has returned; the result of TryEnqueue is not checked.
            DispatcherQueue.TryEnqueue(TryCenterPendingWorldLocation);
        }

        void TryCenterPendingWorldLocation()
        {
            // Several attempts can be queued at once, so the flag is checked again; once one
            // attempt succeeds or the DataContext changes, the rest do nothing.
            if (!_hasPendingCenterWorldLocation) return;
            if (RenderTargetCtrl.CenterWorldLocationInView(_pendingCenterWorldLocation))
            {
                _hasPendingCenterWorldLocation = false;
            }
        }

        void BringWorldAreaIntoView(object? sender, BringWorldAreaIntoViewEventArgs e)
        {
            // The event arguments are not used; what happens is decided by the view model's
            // NeedsOpenPositioning flag.
            RequestOpenPositioning();
        }

        void RequestOpenPositioning()
        {
            DispatcherQueue.TryEnqueue(TryApplyOpenPositioning);
        }

        void TryApplyOpenPositioning()
        {
            // Does nothing unless the DataContext implements the bindable interface and still asks
            // for open positioning.
            if (DataContext is not Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanRenderTargetBindeable bindeable ||
                !bindeable.NeedsOpenPositioning)
            {
                return;
            }

            // The flag is cleared only when the fit succeeds. On failure it stays set, so the next
            // Loaded, ViewportChanged, WorldArea, DataContext or BringWorldAreaIntoView trigger
            // tries again.
            if (RenderTargetCtrl.FitAndCenterContentInView(bindeable.WorldArea, bindeable.ContentBoundingBoxWorld))
            {
                bindeable.NeedsOpenPositioning = false;
                RenderTargetCtrl.Invalidate();
            }
        }

        void GetScreenCenterInWorldCoordinates(object? sender, Vector2EventArgs e)
        {
            // Answers the view model's query by writing into the event arguments the world point
            // under the middle of the control's actual size.
            e.SetPosition(Converter!.ToWorldSpace((float)(this.ActualWidth / 2.0), (float)(this.ActualHeight / 2.0)));
        }
        void Invalidate(object? sender, EventArgs e)
        {
            RenderTargetCtrl.Invalidate();
        }

        /// <summary>
        /// Setting RenderScale to the value the inner control already has pushes the same float
        /// back. The forward callback therefore settles instead of cycling.
        /// </summary>
        void OnRenderTargetScaleChanged(DependencyObject sender, DependencyProperty dp)
        {
            var renderTarget = (RenderTarget.RenderTarget)sender;
            RenderScale = renderTarget.RenderScale;
        }

        public void OpenInlineEditor(ItemEventArgs? args)
        {
            // Returns early when the arguments are null or carry no first item.
            if (args?.GetFirst() == null) return;
            // Focus capture is turned off while the editor is open so the inner control does not
            // take keyboard focus from it. The view model is told that text editing has begun, and
            // the converter lets the editor place itself in screen space.
            RenderTargetCtrl.CanCaptureFocus = false;
            (DataContext as GrondplanRenderTargetViewModel)?.BeginTextEditing();
            InlineEditor.Open(args.GetFirst(), args.GetSecond(), Converter);
        }

        void InlineEditor_TextEdited(object? sender, EventArgs e)
        {
            RenderTargetCtrl.Invalidate();
        }

        /// <summary>
        /// Undoes what OpenInlineEditor set up: focus capture is turned back on, the view model is
        /// told that editing has ended, and the plan is redrawn.
        /// </summary>
        void InlineEditor_Closed(object? sender, EventArgs e)
        {
            RenderTargetCtrl.CanCaptureFocus = true;
            (DataContext as GrondplanRenderTargetViewModel)?.EndTextEditing();
            RenderTargetCtrl.Invalidate();
        }

        public ICommand FileDropCommand
        {
            get => (ICommand)GetValue(FileDropCommandProperty);
            set => SetValue(FileDropCommandProperty, value);
        }
    }
}
