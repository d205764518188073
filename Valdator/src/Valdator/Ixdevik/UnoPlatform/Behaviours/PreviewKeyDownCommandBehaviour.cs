/*
 * Hands each PreviewKeyDown on the element to a bound command as a RenderContext built by the
 * inherited ToUIKeyEventArgs. The subscribe and unsubscribe overrides add and remove this one
 * handler.
 */
using System.Windows.Input;
using Valdator.Math;
using Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Microsoft.Xaml.Interactivity;

namespace Valdator.Ixdevik.UnoPlatform.Behaviours;

partial class PreviewKeyDownCommandBehaviour : KeyActionBehaviour
{
    public PreviewKeyDownCommandBehaviour() { }

    public static readonly DependencyProperty CommandProperty =
        DependencyProperty.Register("Command", typeof(ICommand), typeof(PreviewKeyDownCommandBehaviour), new PropertyMetadata(null));

    public ICommand Command
    {
        get => (ICommand)GetValue(CommandProperty);
        set => SetValue(CommandProperty, value);
    }

    protected override void AttachToPKeyEvent()
    {
        AssociatedObject.PreviewKeyDown += AssociatedObject_PreviewKeyDown;
    }
    protected override void DettachFromKeyEvent()
    {
        AssociatedObject.PreviewKeyDown -= AssociatedObject_PreviewKeyDown;
    }

    private void AssociatedObject_PreviewKeyDown(object sender, KeyRoutedEventArgs e)
    {
        RenderContext args = ToUIKeyEventArgs(e);
        // A null command or a false CanExecute skips both the execution and the handling.
        if (Command?.CanExecute(args) ?? false)
        {
            Command.Execute(args);

            // The key event is marked handled only when the command ran and left the context
            // dirty, so keys the command ignores keep routing to other handlers.
            if (args.GetIsDirty())
            {
                e.Handled = true;
            }
        }
    }
}
