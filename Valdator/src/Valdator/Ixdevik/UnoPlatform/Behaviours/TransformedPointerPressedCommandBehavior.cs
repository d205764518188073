/*
 * Sends presses on the element to a bound command as an ElementPlacement with a world-space
 * position and the buttons held. Converting the press stores those buttons under the pointer id,
 * and the release behaviour later takes them back and passes them into its button resolution.
 */
using System.Windows.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget;

namespace Valdator.Ixdevik.UnoPlatform.Behaviours;

partial class TransformedPointerPressedCommandBehavior : PointerActionOnTransformedCommandBehaviour
{
    public static readonly DependencyProperty CommandProperty =
        DependencyProperty.Register("Command", typeof(ICommand), typeof(TransformedPointerPressedCommandBehavior), new PropertyMetadata(null));

    public ICommand Command
    {
        get => (ICommand)GetValue(CommandProperty);
        set => SetValue(CommandProperty, value);
    }

    protected override void AttachToPointerEvent()
    {
        this.AssociatedObject.PointerPressed += OnPointerPressed;
    }
    protected override void DettachFromPointerEvent()
    {
        this.AssociatedObject.PointerPressed -= OnPointerPressed;
    }

    private void OnPointerPressed(object sender, PointerRoutedEventArgs e)
    {
        // The store is written before the command is asked, so the release side sees the buttons
        // even when this press's command does not run.
        ElementPlacement args = ToUIMouseEventArgs(e);
        if (Command?.CanExecute(args) ?? false)
        {
            Command.Execute(args);
        }
    }
}
