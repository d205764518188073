/*
 * Sends each pointer move over the element to a bound command as an ElementPlacement with a
 * world-space position and the current button state. It shares the press helper, so moving with a
 * button held records that state for the pointer, where a later release can read it.
 */
using System.Windows.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget;

namespace Valdator.Ixdevik.UnoPlatform.Behaviours;

partial class TransformedPointerMovedCommandBehavior : PointerActionOnTransformedCommandBehaviour
{
    public static readonly DependencyProperty CommandProperty =
        DependencyProperty.Register("Command", typeof(ICommand), typeof(TransformedPointerMovedCommandBehavior), new PropertyMetadata(null));

    public ICommand Command
    {
        get => (ICommand)GetValue(CommandProperty);
        set => SetValue(CommandProperty, value);
    }

    protected override void AttachToPointerEvent()
    {
        this.AssociatedObject.PointerMoved += OnPointerMoved;
    }
    protected override void DettachFromPointerEvent()
    {
        this.AssociatedObject.PointerMoved -= OnPointerMoved;
    }

    private void OnPointerMoved(object sender, PointerRoutedEventArgs e)
    {
        // The conversion happens before CanExecute, so the button store is updated even when the
        // command is null or refuses.
        ElementPlacement args = ToUIMouseEventArgs(e);
        if (Command?.CanExecute(args) ?? false)
        {
            Command.Execute(args);
        }
    }
}
