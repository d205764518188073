/*
 * Runs a bound command when the NavigationView selection changes, passing the string held in the
 * selected NavigationViewItem's Tag as the command parameter.
 */
namespace Valdator.Ixdevik.UnoPlatform.Behaviours {
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.Xaml.Interactivity;

    internal sealed class NavigationSelectionCommandBehavior : Behavior<NavigationView> {
        #region "Constructors - Destructors"

        public NavigationSelectionCommandBehavior() { }

        #endregion
        #region "Fields - Properties"

        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register(
            nameof(Command),
            typeof(System.Windows.Input.ICommand),
            typeof(NavigationSelectionCommandBehavior),
            new PropertyMetadata(null));

        public System.Windows.Input.ICommand Command {
            get { return (System.Windows.Input.ICommand)this.GetValue(CommandProperty); }
            set { this.SetValue(CommandProperty, value); }
        }

        #endregion
        #region "Methods"

        protected override void OnAttached() {
            this.AssociatedObject.SelectionChanged += this.OnSelectionChanged;
        }

        protected override void OnDetaching() {
            this.AssociatedObject.SelectionChanged -= this.OnSelectionChanged;
        }

        private void OnSelectionChanged(NavigationView sender, NavigationViewSelectionChangedEventArgs args) {
            // Nothing runs for a selection that is not a NavigationViewItem, for a null selection,
            // for a Tag that is not a string or for a key CanExecute refuses. Example: an item
            // whose Tag is the string "Home" leads to Execute("Home").
            if (args.SelectedItem is NavigationViewItem item && item.Tag is string commandKey) {
                if (this.Command?.CanExecute(commandKey) == true) {
                    this.Command.Execute(commandKey);
                }
            }
        }
        #endregion
    }
}
