/*
 * Turns pointer input on a Canvas into ICommand calls, with positions given relative to that
 * canvas. A press sends the raw position as a Vector2D and captures the pointer. Moves are clamped
 * to the canvas bounds, and release and capture loss send null. Handlers are attached in
 * OnAttached and removed in OnDetaching.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Valdator.Math;
using Windows.Foundation;
using Valdator.Ixdevik;

namespace Valdator.Ixdevik.UnoPlatform.Presentation;

public sealed partial class PointerCanvasBehavior : Microsoft.Xaml.Interactivity.Behavior<Canvas>
{
    public PointerCanvasBehavior()
    {
    }

    /// <summary>
    /// Each command is a bindable dependency property with a null default, and a null command makes
    /// its event a no-op.
    /// </summary>
    public static readonly DependencyProperty PressedCommandProperty =
        DependencyProperty.Register(
            "PressedCommand",
            typeof(System.Windows.Input.ICommand),
            typeof(PointerCanvasBehavior),
            new PropertyMetadata(null));

    public static readonly DependencyProperty MovedCommandProperty =
        DependencyProperty.Register(
            "MovedCommand",
            typeof(System.Windows.Input.ICommand),
            typeof(PointerCanvasBehavior),
            new PropertyMetadata(null));

    public static readonly DependencyProperty ReleasedCommandProperty =
        DependencyProperty.Register(
            "ReleasedCommand",
            typeof(System.Windows.Input.ICommand),
            typeof(PointerCanvasBehavior),
            new PropertyMetadata(null));

    public static readonly DependencyProperty CaptureLostCommandProperty =
        DependencyProperty.Register(
            "CaptureLostCommand",
            typeof(System.Windows.Input.ICommand),
            typeof(PointerCanvasBehavior),
            new PropertyMetadata(null));

    public System.Windows.Input.ICommand PressedCommand
    {
        get => (System.Windows.Input.ICommand)GetValue(PressedCommandProperty);
        set => SetValue(PressedCommandProperty, value);
    }

    public System.Windows.Input.ICommand MovedCommand
    {
        get => (System.Windows.Input.ICommand)GetValue(MovedCommandProperty);
        set => SetValue(MovedCommandProperty, value);
    }

    public System.Windows.Input.ICommand ReleasedCommand
    {
        get => (System.Windows.Input.ICommand)GetValue(ReleasedCommandProperty);
        set => SetValue(ReleasedCommandProperty, value);
    }

    public System.Windows.Input.ICommand CaptureLostCommand
    {
        get => (System.Windows.Input.ICommand)GetValue(CaptureLostCommandProperty);
        set => SetValue(CaptureLostCommandProperty, value);
    }

    protected override void OnAttached()
    {
        base.OnAttached();
        // All four handlers are added here and removed in OnDetaching. The canvas events therefore
        // only reach commands while the behavior is attached.
        AssociatedObject.PointerPressed += OnPointerPressed;
        AssociatedObject.PointerMoved += OnPointerMoved;
        AssociatedObject.PointerReleased += OnPointerReleased;
        AssociatedObject.PointerCaptureLost += OnPointerCaptureLost;
    }

    /// <summary>
    /// Unsubscribes before calling base.OnDetaching, while AssociatedObject still refers to the
    /// canvas.
    /// </summary>
    protected override void OnDetaching()
    {
        AssociatedObject.PointerPressed -= OnPointerPressed;
        AssociatedObject.PointerMoved -= OnPointerMoved;
        AssociatedObject.PointerReleased -= OnPointerReleased;
        AssociatedObject.PointerCaptureLost -= OnPointerCaptureLost;
        base.OnDetaching();
    }

    private void OnPointerPressed(object sender, PointerRoutedEventArgs e)
    {
        var point = e.GetCurrentPoint(AssociatedObject);
        var position = point.Position;
        // Unlike moves, the press position is passed unclamped. The command runs before the
        // pointer is captured.
        PressedCommand?.Execute(new Vector2D((float)position.X, (float)position.Y));
        // Capturing keeps move events arriving after the pointer leaves the canvas, which is why
        // OnPointerMoved clamps.
        AssociatedObject.CapturePointer(e.Pointer);
        e.Handled = true;
    }

    private void OnPointerMoved(object sender, PointerRoutedEventArgs e)
    {
        // Without a MovedCommand the event is returned early and not marked Handled, so it keeps
        // routing.
        if (MovedCommand == null)
        {
            return;
        }

        var point = e.GetCurrentPoint(AssociatedObject);
        var position = point.Position;

        double rw = AssociatedObject.ActualWidth;
        double rh = AssociatedObject.ActualHeight;

        // Clamping keeps positions inside the canvas. On a 200×100 canvas, a captured pointer at
        // (250, -10) is reported as (200, 0).
        double xPosition = System.Math.Clamp(position.X, 0, rw);
        double yPosition = System.Math.Clamp(position.Y, 0, rh);

        MovedCommand.Execute(new Vector2D((float)xPosition, (float)yPosition));
        e.Handled = true;
    }

    private void OnPointerReleased(object sender, PointerRoutedEventArgs e)
    {
        // ReleasedCommand gets null rather than a position, and the capture taken on press is then
        // released.
        ReleasedCommand?.Execute(null);
        AssociatedObject.ReleasePointerCapture(e.Pointer);
        e.Handled = true;
    }

    /// <summary>
    /// CaptureLostCommand also receives null, and this event is not marked Handled.
    /// </summary>
    private void OnPointerCaptureLost(object sender, PointerRoutedEventArgs e)
    {
        CaptureLostCommand?.Execute(null);
    }
}
