/*
 * Runs a bound command with the data item of the list row that was double-tapped. The tap's
 * original source is walked up the visual tree to its ListViewItem container, and the container is
 * mapped back to its item. The command runs only if CanExecute accepts that item.
 */
namespace Valdator.Ixdevik.UnoPlatform.Behaviours {
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Input;
    using Microsoft.UI.Xaml.Media;
    using Microsoft.Xaml.Interactivity;

    internal sealed class ListViewItemDoubleTappedCommandBehavior : Behavior<ListView> {
        #region "Constructors - Destructors"

        public ListViewItemDoubleTappedCommandBehavior() { }

        #endregion
        #region "Fields - Properties"

        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register(
            nameof(Command),
            typeof(System.Windows.Input.ICommand),
            typeof(ListViewItemDoubleTappedCommandBehavior),
            new PropertyMetadata(null));

        public System.Windows.Input.ICommand Command {
            get { return (System.Windows.Input.ICommand)this.GetValue(CommandProperty); }
            set { this.SetValue(CommandProperty, value); }
        }

        #endregion
        #region "Methods"

        protected override void OnAttached() {
            this.AssociatedObject.DoubleTapped += this.OnDoubleTapped;
        }

        protected override void OnDetaching() {
            this.AssociatedObject.DoubleTapped -= this.OnDoubleTapped;
        }

        private void OnDoubleTapped(object sender, DoubleTappedRoutedEventArgs e) {
            object? item = this.ResolveItem(e.OriginalSource as DependencyObject);

            if (item == null) {
                return;
            }

            if (this.Command?.CanExecute(item) == true) {
                // The event is marked handled only when the command actually runs, so taps outside
                // any row, or taps CanExecute refuses, keep routing.
                e.Handled = true;
                this.Command.Execute(item);
            }
        }

        private object? ResolveItem(DependencyObject? source) {
            DependencyObject? current = source;

            while (current != null) {
                // Reaching the ListView itself means the tap landed outside every row, for example
                // on empty space or a header, so there is no item.
                if (current == this.AssociatedObject) {
                    return null;
                }

                if (current is ListViewItem listViewItem) {
                    return this.AssociatedObject.ItemFromContainer(listViewItem);
                }

                // A source that is not a DependencyObject starts the walk at null and gives no
                // item.
                current = VisualTreeHelper.GetParent(current);
            }

            return null;
        }
        #endregion
    }
}
