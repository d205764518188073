/*
 * Runs a bound command with a null parameter whenever the pointer leaves the element the behaviour
 * is attached to. The handler is added on attach and removed on detach, and the command runs only
 * when it is set and CanExecute(null) returns true.
 */
using System.Windows.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Microsoft.Xaml.Interactivity;

namespace Valdator.Ixdevik.UnoPlatform.Behaviours;

partial class PointerExitedCommandBehaviour : Behavior<UIElement>
{
    public static readonly DependencyProperty CommandProperty =
        DependencyProperty.Register("Command", typeof(ICommand), typeof(PointerExitedCommandBehaviour), new PropertyMetadata(null));

    public ICommand Command
    {
        get => (ICommand)GetValue(CommandProperty);
        set => SetValue(CommandProperty, value);
    }

    protected override void OnAttached()
    {
        this.AssociatedObject.PointerExited += OnPointerExited;
    }
    protected override void OnDetaching()
    {
        this.AssociatedObject.PointerExited -= OnPointerExited;
    }

    private void OnPointerExited(object sender, PointerRoutedEventArgs e)
    {
        if (Command?.CanExecute(null) ?? false)
        {
            Command.Execute(null);
        }
    }
}
