/*
 * Gives keyboard focus to an element once it is loaded by queuing a CaptureFocus call on the
 * element's dispatcher queue. Only elements that implement IKeyboardFocusTarget take focus, and
 * the call is skipped when a tab header already holds keyboard focus.
 */
namespace Valdator.Ixdevik.UnoPlatform.Behaviours {
    using Valdator.Ixdevik.UnoPlatform.Controls;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Input;
    using Microsoft.Xaml.Interactivity;

    internal class FocusOnLoadedBehaviour : Behavior<FrameworkElement> {
        #region "Constructors - Destructors"

        public FocusOnLoadedBehaviour() { }

        #endregion
        #region "Fields - Properties"

        #endregion
        #region "Methods"

        protected override void OnAttached() {
            this.AssociatedObject.Loaded += this.AssociatedObject_Loaded;

            // If the element was loaded before the behaviour attached, Loaded has already fired,
            // so the focus call is queued here as well.
            if (this.AssociatedObject.IsLoaded) {
                this.AssociatedObject.DispatcherQueue.TryEnqueue(
                    CaptureFocus
                );
            }
        }

        protected override void OnDetaching() {
            this.AssociatedObject.Loaded -= this.AssociatedObject_Loaded;
        }

        private void AssociatedObject_Loaded(object sender, RoutedEventArgs e) {
            this.AssociatedObject.DispatcherQueue.TryEnqueue(
                CaptureFocus
            );
        }

        /// <summary>
        /// This runs later, from the queue, so the element may have been detached or unloaded in
        /// the meantime; the guards return early in those cases.
        /// </summary>
        private void CaptureFocus() {
            FrameworkElement associatedObject = this.AssociatedObject;
            if (associatedObject == null ||
                !associatedObject.IsLoaded ||
                associatedObject.XamlRoot == null) {
                return;
            }

            //don't steal focus from the tab strip
            if (FocusManager.GetFocusedElement(associatedObject.XamlRoot) is TabViewItem tabHeader &&
                tabHeader.FocusState == FocusState.Keyboard) {
                return;
            }

            // else Capture focus
            if ((associatedObject as IKeyboardFocusTarget) is IKeyboardFocusTarget editor) {
                editor.CaptureFocus();
            }
        }
        #endregion
    }
}
