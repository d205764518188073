/*
 * A property grid control takes any object through SelectedObject, hands it to a behaviour object
 * that splits it into categories, and builds one PropertiesCategory row per category in a grid.
 * Every category row shares one label width through a two-way binding to the behaviour. An
 * auto-fit sets that width to the widest desired label until a list reports a user-defined width.
 * A multiline text editor can float on a canvas over a cell; it is repositioned on scroll and
 * resize, dropped when its row leaves the view, and commits on focus loss, Escape or a grid
 * rebuild.
 */
using Microsoft.UI.Dispatching;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Valdator.Ixdevik.UnoPlatform.Util;
using Uno.Extensions;
using Windows.Foundation;
using Windows.System;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid;

public sealed partial class Propertygrid : UserControl
{
    public static readonly DependencyProperty SelectedObjectProperty =
        DependencyProperty.Register(
            nameof(SelectedObject),
            typeof(object),
            typeof(Propertygrid),
            new PropertyMetadata(null, OnSelectedPropertyChanged));

    /// <summary>
    /// Holds the category controls that were built, so RebuildGrid can unhook their events before
    /// clearing them.
    /// </summary>
    List<PropertiesCategory> m_categories = new List<PropertiesCategory>();
    ITextStore m_resourceStore;
    /// <summary>
    /// Auto-fit writes only when the change exceeds this; a widest label of 120.6 against a current
    /// 120 leaves the width alone.
    /// </summary>
    private const double LabelWidthEpsilon = 1.0;
    private Border m_overlayBorder;
    private FrameworkElement m_overlayAnchor;
    /// <summary>
    /// Pointer position in canvas coordinates at the last press or move on the resize grip; it is
    /// null when no resize is in progress.
    /// </summary>
    private Point? m_overlayResizePos;
    /// <summary>
    /// The open overlay's commit action, which RebuildGrid invokes so pending text is saved before
    /// the grid is torn down.
    /// </summary>
    private Action m_overlayCommit;
    /// <summary>
    /// Requested overlay height, reset to 120 on each open; positioning clamps it to at least 60
    /// and at most the canvas height.
    /// </summary>
    double m_overlayHeight = 120; const double OverlayMinHeight = 60, OverlayInitialHeight = 120;

    public Propertygrid()
    {
        InitializeComponent();

        var colorScheme = PropertygridColorScheme.Create();

        m_behaviour = new PropertygridBehaviour(colorScheme);
        Container.DataContext = m_behaviour;

        Loaded += OnLoaded;
        Unloaded += OnUnloaded;
        CategoryScroller.ViewChanged += OnCategoryScrollerViewChanged;
        SizeChanged += OnPropertygridSizeChanged;
    }
    PropertygridBehaviour m_behaviour { get; }

    /// <summary>
    /// Follows the text store's language from the moment the control is in the tree (OnUnloaded lets go
    /// of it): the labels are rebuilt in the new language.
    /// </summary>
    void OnLoaded(object sender, RoutedEventArgs e)
    {
        // The null check keeps a repeated Loaded from adding a second listener to the same store.
        if (m_resourceStore == null)
        {
            m_resourceStore = ServiceHost.GetServiceLocator().GetRequiredService<ITextStore>();
            m_resourceStore.AddTextChangedListener(OnLanguageChanged);
        }
    }

    void OnUnloaded(object sender, RoutedEventArgs e)
    {
        // Removes the overlay without calling its commit action, so text not yet committed is not
        // written back.
        DiscardMultilineOverlay();
        m_behaviour.Detach();
        if (m_resourceStore != null)
        {
            m_resourceStore.RemoveTextChangedListener(OnLanguageChanged);
            m_resourceStore = null;
        }
    }

    void OnLanguageChanged(object sender, EventArgs e)
    {
        // Queues the rebuild on the control's dispatcher queue, so it runs on the control's thread
        // whatever thread raised the event.
        DispatcherQueue.TryEnqueue(RefreshLabels);
    }

    void RefreshLabels()
    {
        if (SelectedObject == null) return;
        // Reanalyze must come first, because RebuildGrid builds its rows from the behaviour's
        // Categories.
        m_behaviour.Reanalyze();
        RebuildGrid();
    }

    public object SelectedObject
    {
        get => GetValue(SelectedObjectProperty);
        set => SetValue(SelectedObjectProperty, value);
    }

    public static void OnSelectedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is Propertygrid pg)
        {
            // Any new value, including null, replaces the edited object and rebuilds all rows.
            pg.m_behaviour.ObjectToEdit = e.NewValue;
            pg.RebuildGrid();
        }
    }

    void RebuildGrid()
    {
        // Commit runs before teardown; the commit itself discards the overlay, so the next discard
        // is then a no-op.
        m_overlayCommit?.Invoke();
        DiscardMultilineOverlay();

        foreach (var category in m_categories)
        {
            category.AutoFitRequested -= Category_AutoFitRequested;
            category.List.PropertyChanged -= PropertiesList_PropertyChanged;
        }
        PropertiesContainer.RowDefinitions.Clear();
        PropertiesContainer.Children.Clear();
        m_categories.Clear();
        // Each newly built grid starts in auto-fit mode again.
        m_behaviour.LabelWidthUserDefined = false;

        // One auto-height row per category, in the same order as the loop below, so row index i
        // matches Grid.SetRow(pg, i).
        PropertiesContainer.RowDefinitions.AddEach(
            m_behaviour.Categories.Select(c => new RowDefinition { Height = GridLength.Auto }));

        foreach (var (category, i) in m_behaviour.Categories.Select((value, i) => (value, i)))
        {
            var pg = new PropertiesCategory { DataContext = category };
            // The list's properties are registered under hidden-string names, which a binding cannot
            // name (a placeholder reads as an indexer path), so they are handed on here.
            pg.List.ColorScheme = category.ColorScheme;
            pg.List.Properties = category.Properties;
            // Through the two-way binding, a width written by any one category reaches the
            // behaviour and from there every other category.
            pg.SetBinding(PropertiesCategory.LabelWidthProperty, new Binding { Path = new PropertyPath(nameof(PropertygridBehaviour.LabelWidth)), Source = m_behaviour, Mode = BindingMode.TwoWay });
            pg.List.PropertyChanged += PropertiesList_PropertyChanged;
            pg.AutoFitRequested += Category_AutoFitRequested;
            Grid.SetRow(pg, i);
            PropertiesContainer.Children.Add(pg);
            m_categories.Add(pg);
        }
    }

    void Category_AutoFitRequested(object sender, EventArgs e)
    {
        AutoFitLabelWidth();
    }

    void AutoFitLabelWidth()
    {
        // A user-defined width wins over auto-fit, and the empty check keeps Max from running on
        // no categories.
        if (m_behaviour.LabelWidthUserDefined || m_categories.Count == 0) return;

        // For desired label widths of 80, 132 and 95 the shared width becomes 132.
        var widest = m_categories.Max(category => category.GetDesiredLabelWidth());
        if (System.Math.Abs(widest - m_behaviour.LabelWidth) > LabelWidthEpsilon)
            m_behaviour.LabelWidth = widest;
    }

    void PropertiesList_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // Only a width the list marks as user-defined turns auto-fit off; the flag stays set until
        // the next RebuildGrid.
        if (e.PropertyName == "LabelWidth"
            && sender is PropertiesList list
            && list.IsLabelWidthUserDefined)
        {
            m_behaviour.LabelWidthUserDefined = true;
        }
    }

    internal void ShowMultilineOverlay(FrameworkElement anchor, string currentValue, bool liveUpdate, ValueCallback<string> commitCallback)
    {
        // Only one overlay exists at a time; opening one discards the previous overlay without
        // committing it.
        DiscardMultilineOverlay();
        if (anchor == null) return;
        // Line endings are converted for the TextBox here and converted back for storage on every
        // commit.
        var initial = TextBoxLineEndings.ForTextBox(currentValue);
        var textBox = new TextBox
        {
            InputScope = new InputScope { Names = { new InputScopeName { NameValue = InputScopeNameValue.Text } } },
            AcceptsReturn = true,
            TextWrapping = TextWrapping.Wrap,
            FontSize = 12,
            VerticalAlignment = VerticalAlignment.Stretch,
            HorizontalAlignment = HorizontalAlignment.Stretch,
            Padding = new Thickness(2),
        };
        textBox.Text = initial;
        var resizeGrip = new CustomizableCursorGrid
        {
            Height = 10,
            Background = new Microsoft.UI.Xaml.Media.SolidColorBrush(Microsoft.UI.Colors.Gray),
            VerticalAlignment = VerticalAlignment.Bottom,
            HorizontalAlignment = HorizontalAlignment.Stretch
        };
        resizeGrip.PointerEntered += (s, e) => ((CustomizableCursorGrid)s).ChangeCursor(InputSystemCursor.Create(InputSystemCursorShape.SizeNorthSouth));
        resizeGrip.PointerPressed += OverlayResizeGrip_PointerPressed;
        resizeGrip.PointerMoved += OverlayResizeGrip_PointerMoved;
        resizeGrip.PointerReleased += OverlayResizeGrip_PointerReleased;

        var innerGrid = new Grid();
        // The text box takes all spare height and the grip a fixed 10-pixel row underneath it.
        innerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
        innerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(10) });
        Grid.SetRow(textBox, 0);
        Grid.SetRow(resizeGrip, 1);
        innerGrid.Children.Add(textBox);
        innerGrid.Children.Add(resizeGrip);

        m_overlayBorder = new Border
        {
            Child = innerGrid,
            Background = new Microsoft.UI.Xaml.Media.SolidColorBrush(Microsoft.UI.Colors.White),
            BorderBrush = new Microsoft.UI.Xaml.Media.SolidColorBrush(Microsoft.UI.Colors.DimGray),
            BorderThickness = new Thickness(1)
        };
        m_overlayAnchor = anchor;
        m_overlayHeight = OverlayInitialHeight;
        OverlayCanvas.Children.Add(m_overlayBorder);
        // Positioning can discard the overlay at once when the row is out of view, which leaves
        // m_overlayBorder null and so a null commit below.
        PositionMultilineOverlay();

        // committed guards against double-fire (LostFocus may arrive after Escape).
        bool committed = false;
        Action commit = () =>
        {
            if (committed) return;
            committed = true;
            commitCallback(TextBoxLineEndings.ForStorage(textBox.Text));
            DiscardMultilineOverlay();
        };

        m_overlayCommit = m_overlayBorder != null ? commit : null;
        textBox.LostFocus += (s, e) => { if (m_overlayBorder != null) commit(); };
        textBox.KeyDown += (s, e) =>
        {
            if (e.Key == VirtualKey.Escape) { e.Handled = true; commit(); }
        };
        // liveUpdate: also push value to source on each keystroke.
        if (liveUpdate)
            textBox.TextChanged += (s, e) => commitCallback(TextBoxLineEndings.ForStorage(textBox.Text));

        textBox.Focus(FocusState.Programmatic);
    }
    void DiscardMultilineOverlay()
    {
        m_overlayCommit = null;
        // Discarding is safe to repeat; a second call only clears the already empty fields.
        if (m_overlayBorder == null)
        {
            m_overlayAnchor = null;
            return;
        }
        var border = m_overlayBorder;
        m_overlayBorder = null;
        m_overlayAnchor = null;
        m_overlayResizePos = null;
        OverlayCanvas.Children.Remove(border);
    }
    void PositionMultilineOverlay()
    {
        if (m_overlayBorder == null || m_overlayAnchor == null) return;

        double overlayWidth = OverlayCanvas.ActualWidth;
        double overlayHeight = OverlayCanvas.ActualHeight;
        // A canvas that has not been measured yet leaves the overlay where it is rather than
        // removing it.
        if (overlayWidth <= 0 || overlayHeight <= 0) return;

        Point point;
        try
        {
            // Any failure to map the anchor into canvas coordinates drops the overlay.
            var transform = m_overlayAnchor.TransformToVisual(OverlayCanvas);
            point = transform.TransformPoint(new Point(0, 0));
        }
        catch (Exception)
        {
            DiscardMultilineOverlay();
            return;
        }

        var cellHeight = m_overlayAnchor.ActualHeight;
        // The row counts as visible while any part of the cell overlaps the canvas: Y of -10 with
        // a cell height of 24 gives a bottom at 14, so it is visible.
        var rowVisible = point.Y + cellHeight > 0 && point.Y < overlayHeight;
        if (!rowVisible)
        {
            DiscardMultilineOverlay();
            return;
        }

        double width = m_overlayAnchor.ActualWidth > 0 ? m_overlayAnchor.ActualWidth : overlayWidth;
        width = System.Math.Min(width, overlayWidth);

        // A requested 40 becomes 60; a requested 150 on a 100-high canvas becomes 100.
        var height = System.Math.Min(System.Math.Max(m_overlayHeight, OverlayMinHeight), overlayHeight);
        double top = point.Y;
        // If the overlay would run past the bottom edge, it opens upward with its bottom on the
        // cell's bottom: a canvas of 300, Y of 250, a cell of 24 and a height of 120 give top =
        // 154.
        if (top + height > overlayHeight) top = point.Y + cellHeight - height;
        // Left and top are clamped so the overlay stays inside the canvas; when it is wider or
        // taller than the canvas, they clamp to 0.
        double left = System.Math.Clamp(point.X, 0, System.Math.Max(0, overlayWidth - width));
        top = System.Math.Clamp(top, 0, System.Math.Max(0, overlayHeight - height));
        m_overlayBorder.Width = width;
        m_overlayBorder.Height = height;
        Canvas.SetLeft(m_overlayBorder, left);
        Canvas.SetTop(m_overlayBorder, top);
    }
    void OnCategoryScrollerViewChanged(object sender, ScrollViewerViewChangedEventArgs e)
    {
        PositionMultilineOverlay();
    }
    void OnPropertygridSizeChanged(object sender, SizeChangedEventArgs e) { 
        PositionMultilineOverlay();
    }
    void OverlayResizeGrip_PointerPressed(object sender, PointerRoutedEventArgs e)
    {
        if (sender is CustomizableCursorGrid grid)
        {
            grid.CapturePointer(e.Pointer);
            // Capturing the pointer keeps move and release events coming to the grip while the
            // pointer is outside it.
            m_overlayResizePos = e.GetCurrentPoint(OverlayCanvas).Position;
            grid.ChangeCursor(InputSystemCursor.Create(InputSystemCursorShape.SizeNorthSouth));
        }
    }

    void OverlayResizeGrip_PointerMoved(object sender, PointerRoutedEventArgs e)
    {
        if (!m_overlayResizePos.HasValue || m_overlayBorder == null) return;
        var currentPos = e.GetCurrentPoint(OverlayCanvas).Position;
        var deltaY = currentPos.Y - m_overlayResizePos.Value.Y;
        m_overlayResizePos = currentPos;

        // The height grows by the vertical movement since the last event; moves that would go
        // below 60 are ignored, though the stored position still advances.
        var newHeight = m_overlayBorder.Height + deltaY;
        if (newHeight >= OverlayMinHeight)
        {
            m_overlayHeight = newHeight;
            PositionMultilineOverlay();
        }
    }

    void OverlayResizeGrip_PointerReleased(object sender, PointerRoutedEventArgs e)
    {
        if (sender is CustomizableCursorGrid grid)
        {
            grid.ReleasePointerCapture(e.Pointer);
            // Clearing the position ends the resize, so later moves over the grip do nothing.
            m_overlayResizePos = null;
        }
    }
}
