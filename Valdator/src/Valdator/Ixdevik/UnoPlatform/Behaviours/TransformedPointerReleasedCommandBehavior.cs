/*
 * Sends releases on the element to a bound command as an ElementPlacement. Its buttons come from
 * the release properties combined with the state stored for that pointer by an earlier press or
 * move. The release conversion removes that stored entry, so it is consumed once.
 */
using System.Windows.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget;

namespace Valdator.Ixdevik.UnoPlatform.Behaviours;

partial class TransformedPointerReleasedCommandBehavior : PointerActionOnTransformedCommandBehaviour
{
    public static readonly DependencyProperty CommandProperty =
        DependencyProperty.Register("Command", typeof(ICommand), typeof(TransformedPointerReleasedCommandBehavior), new PropertyMetadata(null));

    public ICommand Command
    {
        get => (ICommand)GetValue(CommandProperty);
        set => SetValue(CommandProperty, value);
    }

    protected override void AttachToPointerEvent()
    {
        this.AssociatedObject.PointerReleased += OnPointerReleased;
    }
    protected override void DettachFromPointerEvent()
    {
        this.AssociatedObject.PointerReleased -= OnPointerReleased;
    }

    private void OnPointerReleased(object sender, PointerRoutedEventArgs e)
    {
        // The entry is taken even when the command is null or CanExecute is false, so a refused
        // release still clears it.
        ElementPlacement args = ToUIMouseEventArgsFromRelease(e);
        if (Command?.CanExecute(args) ?? false)
        {
            Command.Execute(args);
        }
    }
}
