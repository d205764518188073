/*
 * Forwards the Tag of the newly selected tab to a bound command, wrapped in an ObjectHolder. The
 * SelectionChanged handler is added on attach and removed on detach.
 */
using System.Windows.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.Xaml.Interactivity;

namespace Valdator.Ixdevik.UnoPlatform.Behaviours;

partial class TabViewSelectionChangedCommandBehaviour : Behavior<TabView>
{
    public static readonly DependencyProperty CommandProperty =
        DependencyProperty.Register("Command", typeof(ICommand), typeof(TabViewSelectionChangedCommandBehaviour), new PropertyMetadata(null));

    public ICommand Command
    {
        get => (ICommand)GetValue(CommandProperty);
        set => SetValue(CommandProperty, value);
    }

    protected override void OnAttached()
    {
        AssociatedObject.SelectionChanged += AssociatedObject_SelectionChanged;
    }
    protected override void OnDetaching()
    {
        AssociatedObject.SelectionChanged -= AssociatedObject_SelectionChanged;
    }

    private void AssociatedObject_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // When the selected item is null or is not a TabViewItem, the command is not called.
        if (!(AssociatedObject.SelectedItem is TabViewItem item))
        {
            return;
        }

        // A new holder is built on each change, so CanExecute and Execute receive the same
        // instance, and the Tag is passed to SetValue whether or not it is null.
        var paramteter = new ObjectHolder();
        paramteter.SetValue(item.Tag);
        if (Command?.CanExecute(paramteter) ?? false)
        {
            Command.Execute(paramteter);
        }
    }
}
