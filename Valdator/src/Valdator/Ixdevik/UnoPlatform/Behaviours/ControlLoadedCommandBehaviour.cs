/*
 * Runs a bound command with a null parameter whenever the attached control raises Loaded, once
 * CanExecute(null) agrees. The handler is added in OnAttached and removed in OnDetaching, so a
 * detached behaviour no longer reacts.
 */
namespace Valdator.Ixdevik.UnoPlatform.Behaviours {
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.Xaml.Interactivity;

    internal class ControlLoadedCommandBehaviour : Behavior<Microsoft.UI.Xaml.Controls.Control> {
        #region "Constructors - Destructors"

        public ControlLoadedCommandBehaviour() { }

        #endregion
        #region "Fields - Properties"

        /// <summary>
        /// Registered as a dependency property so Command can be set by binding; its default is
        /// null, and then the Loaded handler does nothing.
        /// </summary>
        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register(
            nameof(Command),
            typeof(System.Windows.Input.ICommand),
            typeof(ControlLoadedCommandBehaviour),
            new PropertyMetadata(null));

        public System.Windows.Input.ICommand Command {
            get { return (System.Windows.Input.ICommand)this.GetValue(CommandProperty); }
            set { this.SetValue(CommandProperty, value); }
        }

        #endregion
        #region "Methods"

        protected override void OnAttached() {
            this.AssociatedObject.Loaded += this.AssociatedObject_Loaded;
        }

        protected override void OnDetaching() {
            this.AssociatedObject.Loaded -= this.AssociatedObject_Loaded;
        }

        /// <summary>
        /// Loaded can be raised again when the control re-enters the visual tree, so the command
        /// may run more than once; the IsLoaded test skips any call where the control is not
        /// actually loaded.
        /// </summary>
        private void AssociatedObject_Loaded(object sender, RoutedEventArgs e) {
            if (sender is Microsoft.UI.Xaml.Controls.Control control && control.IsLoaded) {
                if (this.Command?.CanExecute(null) == true) {
                    this.Command.Execute(null);
                }
            }
        }

        #endregion

    }
}
