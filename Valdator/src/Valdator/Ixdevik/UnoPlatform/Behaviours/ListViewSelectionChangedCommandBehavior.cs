/*
 * Runs a bound command with the ListView's current SelectedItem each time its selection changes,
 * provided CanExecute accepts that item. The handler is added on attach and removed on detach.
 */
namespace Valdator.Ixdevik.UnoPlatform.Behaviours {
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.Xaml.Interactivity;

    internal sealed class ListViewSelectionChangedCommandBehavior : Behavior<ListView> {
        #region "Constructors - Destructors"

        public ListViewSelectionChangedCommandBehavior() { }

        #endregion
        #region "Fields - Properties"

        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register(
            nameof(Command),
            typeof(System.Windows.Input.ICommand),
            typeof(ListViewSelectionChangedCommandBehavior),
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

        private void OnSelectionChanged(object sender, SelectionChangedEventArgs e) {
            // This reads SelectedItem rather than the event's added items. After a deselection the
            // command is offered null, and when several rows are selected it receives only
            // SelectedItem.
            object? item = this.AssociatedObject.SelectedItem;

            if (this.Command?.CanExecute(item) == true) {
                this.Command.Execute(item);
            }
        }
        #endregion
    }
}
