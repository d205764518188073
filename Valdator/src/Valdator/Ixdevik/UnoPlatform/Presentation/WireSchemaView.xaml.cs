/*
 * Code-behind for a schema screen with a drag-resizable side menu and a fly-out. When the
 * DataContext changes, the view model is type-checked, its bindings are refreshed, it gets the
 * host width and is initialized, and its text-editor requests are routed to the render target
 * control. Pointer handlers on the splitter grid turn a horizontal drag into the view model's
 * PanelWidth, and the width helpers derive the menu column sizes from that width.
 */
using CommunityToolkit.Mvvm.Messaging;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using Microsoft.UI.Input;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Uno.Extensions.Navigation;
using Windows.Foundation;
using Windows.Graphics;
using Windows.System;

namespace Valdator.Ixdevik.UnoPlatform.Presentation;

public sealed partial class WireSchemaView
{
    public WireSchemaView()
    {
        // Registered before InitializeComponent so that markup referring to this resource key can
        // find it while it loads.
        Resources["FlyOutWidthGridLength"] = new GridLength(Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.FlyOutWidth);
        this.InitializeComponent();

        // Runs after InitializeComponent, when the named column exists, and replaces whatever
        // width the markup gave it.
        MenuColumn.Width = new GridLength(370);
    }

    /// <summary>
    /// Defaults to false; only this class can change it, through the private setter.
    /// </summary>
    public static readonly DependencyProperty IsFlyOutOpenProperty =
        DependencyProperty.Register(nameof(IsFlyOutOpen),
            typeof(bool),
            typeof(WireSchemaView),
            new PropertyMetadata(false));

    public IEendraadschemaScreenBindeable? ViewModel => DataContext as IEendraadschemaScreenBindeable;

    public bool IsFlyOutOpen
    {
        get => (bool)GetValue(IsFlyOutOpenProperty);
        private set => SetValue(IsFlyOutOpenProperty, value);
    }

    public GridLength AsGridLength(double value) => new(value);

    /// <summary>
    /// Resizing is allowed when any one of the three flags is true.
    /// </summary>
    public bool CanResizePanel(bool isModeSelect, bool isModeDraw, bool isLooseNodesCategorySelected)
        => isModeSelect || isModeDraw || isLooseNodesCategorySelected;

    public GridLength CalculateMenuColumnWidth(double panelWidth, bool isLooseNodesCategorySelected)
        => new(MenuColumnWidth(panelWidth, isLooseNodesCategorySelected));

    /// <summary>
    /// For example, with panelWidth 300 and the loose nodes category selected, the result is 300
    /// plus one fly-out width; otherwise it is 300.
    /// </summary>
    private static double MenuColumnWidth(double panelWidth, bool isLooseNodesCategorySelected)
        => isLooseNodesCategorySelected
            ? panelWidth + Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.FlyOutWidth
            : panelWidth;

    /// <summary>
    /// Adds one more fly-out width when the fly-out is open, so with both flags true the width is
    /// panelWidth plus two fly-out widths.
    /// </summary>
    public double CalculateMenuWidth(double panelWidth, bool isFlyOutOpen, bool isLooseNodesCategorySelected)
    {
        var menuColumnWidth = MenuColumnWidth(panelWidth, isLooseNodesCategorySelected);
        return isFlyOutOpen ? menuColumnWidth + Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.FlyOutWidth : menuColumnWidth;
    }

    /// <summary>
    /// Both are created on the first DataContext change and reused afterwards, each re-tracking its
    /// new target.
    /// </summary>
    private Valdator.Ixdevik.UnoPlatform.Util.ViewModelBindingsRefresher _bindingsRefresher;
    private Valdator.Ixdevik.UnoPlatform.Util.ViewModelBindingsRefresher _renderTargetBindingsRefresher;

    protected override void OnDataContextChanged(Microsoft.UI.Xaml.DependencyPropertyChangedEventArgs e)
    {
        // A null DataContext is accepted and simply detaches the view.
        if (e.NewValue is not null && e.NewValue is not IEendraadschemaScreenBindeable)
            throw new InvalidOperationException("DataContext must implement " + typeof(IEendraadschemaScreenBindeable).FullName);

        // Unsubscribed so the previous view model no longer opens editors in this view.
        if (e.OldValue is IEendraadschemaScreenBindeable oldVm)
            oldVm.RequestOpenTekstEditor -= ViewModel_RequestOpenTekstEditor;

        var vm = ViewModel;
        // The view's bindings carry no change paths; they are re-read for the new view model and
        // on each of its changes, and of its render target's (the zoom buttons change its scale).
        _bindingsRefresher ??= new Valdator.Ixdevik.UnoPlatform.Util.ViewModelBindingsRefresher(DispatcherQueue, () => Bindings?.Update());
        _bindingsRefresher.TrackAndUpdate(vm);
        _renderTargetBindingsRefresher ??= new Valdator.Ixdevik.UnoPlatform.Util.ViewModelBindingsRefresher(DispatcherQueue, () => Bindings?.Update());
        _renderTargetBindingsRefresher.TrackAndUpdate(vm?.RenderTargetBindeable);
        if (vm is not null)
        {
            // The current host width is set before Initialize so that initialization sees it;
            // later changes come from CoordinateRef_SizeChanged.
            vm.PanelHostWidth = CoordinateRef.ActualWidth;
            vm.Initialize();
            vm.RequestOpenTekstEditor += ViewModel_RequestOpenTekstEditor;
        }
    }

    private void CoordinateRef_SizeChanged(object sender, SizeChangedEventArgs e)
    {
        if (ViewModel is not null)
            ViewModel.PanelHostWidth = e.NewSize.Width;
    }

    private void ViewModel_RequestOpenTekstEditor(object? sender, ItemEventArgs e)
    {
        // Queued on the UI thread because the request may arrive from another thread and the editor
        // must be touched there.
        DispatcherQueue.TryEnqueue(() =>
        {
            RenderTargetControl.OpenInlineEditor(e);
        });
    }

    private void CustomizableCursorGrid_PointerEntered(object sender, PointerRoutedEventArgs e)
    {
        if (sender is Valdator.Ixdevik.UnoPlatform.Controls.CustomizableCursorGrid elem)
            elem.ChangeCursor(InputSystemCursor.Create(InputSystemCursorShape.SizeWestEast));
    }

    /// <summary>
    /// Starts a drag: the pointer is captured so moves and the release still arrive here when the
    /// pointer leaves the splitter.
    /// </summary>
    private void CustomizableCursorGrid_PointerPressed(object sender, PointerRoutedEventArgs e)
    {
        if (sender is Valdator.Ixdevik.UnoPlatform.Controls.CustomizableCursorGrid elem)
        {
            elem.CapturePointer(e.Pointer);
            // The offset between the pointer and the panel edge keeps the edge from jumping. With
            // the pointer at x 305 and PanelWidth 300 the offset is 5, and a move to x 355 then
            // gives a width of 350.
            _grabOffset = e.GetCurrentPoint(CoordinateRef).Position.X - (ViewModel?.PanelWidth ?? 0);
            elem.ChangeCursor(InputSystemCursor.Create(InputSystemCursorShape.SizeWestEast));
            _captionElem = MenuColumn;
        }
    }

    /// <summary>
    /// Non-null only while a drag is in progress.
    /// </summary>
    private double? _grabOffset;
    private ColumnDefinition? _captionElem;

    private void CustomizableCursorGrid_PointerMoved(object sender, PointerRoutedEventArgs e)
    {
        // Moves without a preceding press on the splitter are ignored.
        if (sender is not UIElement currentSender || _grabOffset is not { } offset)
            return;
        var pos = e.GetCurrentPoint(CoordinateRef).Position;

        if (_captionElem is not null)
            if (ViewModel is not null) ViewModel.PanelWidth =  pos.X - offset;
    }

    /// <summary>
    /// Ends the drag only when the sender is a Grid, clearing the state that PointerMoved checks.
    /// </summary>
    private void CustomizableCursorGrid_PointerReleased(object sender, PointerRoutedEventArgs e)
    {
        if (sender is Grid elem)
        {
            elem.ReleasePointerCapture(e.Pointer);
            _grabOffset = null;
            _captionElem = null;
        }
    }
}
