/*
 * Draws a bindable collection of strokes, each an observable list of points, as polylines on a
 * canvas over a dot grid. Setting Strokes unhooks the old collection and clears its polylines,
 * replays each existing stroke as an Add, then watches the new collection. Each stroke's own point
 * list is also watched, so appended or replaced points update its polyline in place. The dot grid
 * is built when the canvas loads, and the child count at that moment is recorded so a reset
 * removes only children added after it.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Windows.UI;
using Valdator.Math;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;


namespace Valdator.Ixdevik.UnoPlatform.Presentation;

public sealed partial class StrokeDrawingPage : Page
{
    /// <summary>
    /// Number of canvas children right after the dot grid is built; Reset trims the canvas back
    /// down to this count.
    /// </summary>
    private int m_dotCount;
    private const int DotGridStep = 20;
    private const double DotSize = 2;

    private static readonly Color s_strokeColor = Color.FromArgb(0xF0, 0x00, 0x5A, 0x87);
    private static readonly SolidColorBrush s_dotBrush = new(Color.FromArgb(0xFF, 0xAD, 0xD8, 0xE6));

    public static readonly DependencyProperty StrokesProperty =
        DependencyProperty.Register(
            nameof(Strokes),
            typeof(ObservableCollection<ObservableCollection<Vector2D>>),
            typeof(StrokeDrawingPage),
            new PropertyMetadata(null, OnStrokesChanged));

    public ObservableCollection<ObservableCollection<Vector2D>>? Strokes
    {
        get => (ObservableCollection<ObservableCollection<Vector2D>>?)GetValue(StrokesProperty);
        set => SetValue(StrokesProperty, value);
    }

    public IStrokeDrawingPageBindeable? ViewModel => (IStrokeDrawingPageBindeable?)DataContext;

    /// <summary>
    /// Maps each stroke collection to the polyline drawing it, so point events find their polyline
    /// and Reset can unhook every stroke's handler.
    /// </summary>
    readonly Dictionary<ObservableCollection<Vector2D>, Polyline> m_strokePolylines = [];

    public StrokeDrawingPage()
    {
        InitializeComponent();

        m_drawingCanvas.Loaded += OnCanvasLoaded;

        // Refreshes compiled bindings whenever DataContext changes, since ViewModel is read
        // straight from DataContext.
        DataContextChanged += (_, _) => Bindings.Update();
    }

    void OnCanvasLoaded(object sender, RoutedEventArgs e)
    {
        AddDotPattern();
    }

    static void OnStrokesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var page = (StrokeDrawingPage)d;

        if (e.OldValue is ObservableCollection<ObservableCollection<Vector2D>> old)
        {
            old.CollectionChanged -= page.OnStrokesCollectionChanged;
            // Sending a Reset through the handler unhooks every tracked stroke and removes its
            // polyline before the new collection is drawn.
            page.OnStrokesCollectionChanged(old, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        if (e.NewValue is ObservableCollection<ObservableCollection<Vector2D>> newCollection)
        {
            foreach (var stroke in newCollection)
            {
                // Strokes already in the collection raise no events, so each goes through the Add
                // path to get a polyline; subscribing only afterwards keeps any stroke from being
                // drawn twice.
                page.OnStrokesCollectionChanged(newCollection, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, stroke));
            }

            newCollection.CollectionChanged += page.OnStrokesCollectionChanged;
        }
    }


    /// <summary>
    /// Add dot grid pattern to the canvas
    /// </summary>
    private void AddDotPattern()
    {
        // Uses a fixed fallback size when the canvas has not been measured yet.
        int width = (int)(m_drawingCanvas.ActualWidth > 0 ? m_drawingCanvas.ActualWidth : 592);
        int height = (int)(m_drawingCanvas.ActualHeight > 0 ? m_drawingCanvas.ActualHeight : 220);

        for (int x = 0; x < width; x += DotGridStep)
        {
            for (int y = 0; y < height; y += DotGridStep)
            {
                var dot = new Ellipse
                {
                    Width = DotSize, Height = DotSize, Fill = s_dotBrush,
                    IsHitTestVisible = false
                };
                
                // Offsets by half of DotSize so each dot is centred on its grid point; for
                // example, x = 20 gives Left 19, spanning 19 to 21.
                Canvas.SetLeft(dot, x - 1);
                Canvas.SetTop(dot, y - 1);
                m_drawingCanvas.Children.Add(dot);
            }
        }

        m_dotCount = m_drawingCanvas.Children.Count;
    }
    
    void OnStrokesCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        // Only Add and Reset are handled; Remove, Replace and Move events leave the canvas
        // unchanged.
        switch (e.Action)
        {
            case NotifyCollectionChangedAction.Add:
                // Copies the stroke's current points into a fresh polyline, which
                // OnStrokePointsChanged then keeps in step with later point changes.
                var newStroke = (ObservableCollection<Vector2D>)e.NewItems![0]!;
                var polyline = CreatePolyline();
                foreach (var pt in newStroke)
                {
                    polyline.Points.Add(new(pt.X, pt.Y));
                }

                m_drawingCanvas.Children.Add(polyline);
                m_strokePolylines[newStroke] = polyline;

                newStroke.CollectionChanged += OnStrokePointsChanged;
                break;

            case NotifyCollectionChangedAction.Reset:
                foreach (var (stroke, _) in m_strokePolylines)
                {
                    stroke.CollectionChanged -= OnStrokePointsChanged;
                }

                m_strokePolylines.Clear();

                // Removes children from the end until only the dot grid remains, which relies on
                // polylines being appended after the dots.
                while (m_drawingCanvas.Children.Count > m_dotCount)
                {
                    m_drawingCanvas.Children.RemoveAt(m_drawingCanvas.Children.Count - 1);
                }

                break;
        }
    }

    void OnStrokePointsChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        var stroke = (ObservableCollection<Vector2D>)sender!;
        // Ignores events from strokes that are no longer tracked.
        if (!m_strokePolylines.TryGetValue(stroke, out var polyline))
            return;

        // Add appends the new point, and Replace overwrites the polyline point at the same index;
        // other actions are ignored.
        switch (e.Action)
        {
            case NotifyCollectionChangedAction.Add:
                var point = (Vector2D)e.NewItems![0]!;
                polyline.Points.Add(new(point.X, point.Y));
                break;

            case NotifyCollectionChangedAction.Replace:
                var replaced = (Vector2D)e.NewItems![0]!;
                polyline.Points[e.NewStartingIndex] = new(replaced.X, replaced.Y);
                break;
        }
    }

    /// <summary>
    /// Each polyline gets its own brush in the shared colour, is 2.5 thick, and has rounded joins
    /// and end caps.
    /// </summary>
    private static Polyline CreatePolyline()
    {
        return new Polyline
        {
            Stroke = new SolidColorBrush(s_strokeColor),
            StrokeThickness = 2.5,
            StrokeLineJoin = PenLineJoin.Round,
            StrokeStartLineCap = PenLineCap.Round,
            StrokeEndLineCap = PenLineCap.Round,
        };
    }
}
