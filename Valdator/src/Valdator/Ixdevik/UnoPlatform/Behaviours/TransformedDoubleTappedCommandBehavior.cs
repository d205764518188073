/*
 * Sends double taps on the element to a bound command as an ElementPlacement with the tap point in
 * world space. It uses the position-only helper from the base class, so the placement always
 * reports the left button, whatever input produced the tap, and the per-pointer button store is
 * left untouched.
 */
using System.Windows.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget;

namespace Valdator.Ixdevik.UnoPlatform.Behaviours;

partial class TransformedDoubleTappedCommandBehavior : PointerActionOnTransformedCommandBehaviour
{
    public static readonly DependencyProperty CommandProperty =
        DependencyProperty.Register("Command", typeof(ICommand), typeof(TransformedDoubleTappedCommandBehavior), new PropertyMetadata(null));

    public ICommand Command
    {
        get => (ICommand)GetValue(CommandProperty);
        set => SetValue(CommandProperty, value);
    }

    protected override void AttachToPointerEvent()
    {
        this.AssociatedObject.DoubleTapped += OnDoubleTapped;
    }
    protected override void DettachFromPointerEvent()
    {
        this.AssociatedObject.DoubleTapped -= OnDoubleTapped;
    }

    private void OnDoubleTapped(object sender, DoubleTappedRoutedEventArgs e)
    {
        // GetPosition is relative to the associated element, the space the converter expects.
        ElementPlacement args = ToUIMouseEventArgs(e.GetPosition(this.AssociatedObject));
        if (Command?.CanExecute(args) ?? false)
        {
            Command.Execute(args);
        }
    }
}
