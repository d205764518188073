/*
 * Base for behaviours that react to key events on an element. Subclasses hook and unhook their own
 * key events through the two abstract methods, which OnAttached and OnDetaching call. Each
 * KeyRoutedEventArgs is turned into a RenderContext through ToUIKeyEventArgs.
 */
namespace Valdator.Ixdevik.UnoPlatform.Behaviours {
    using System.Windows.Input;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Input;
    using Microsoft.Xaml.Interactivity;

    internal abstract class KeyActionBehaviour : Behavior<UIElement> {
        #region "Constructors - Destructors"

        protected KeyActionBehaviour() { }

        #endregion
        #region "Fields - Properties"

        #endregion
        #region "Methods"

        protected override void OnAttached() {
            this.AttachToPKeyEvent();
        }

        protected override void OnDetaching() {
            this.DettachFromKeyEvent();
        }

        protected abstract void AttachToPKeyEvent();

        protected abstract void DettachFromKeyEvent();

        /// <summary>
        /// The key event as the key commands take it: the key (read through the keyboard layout),
        /// the modifiers, and whether a text input owns the focus.
        /// </summary>
        protected RenderContext ToUIKeyEventArgs(KeyRoutedEventArgs e) {
            // The modifier provider is fetched from the service locator each time a key event is
            // converted, not cached.
            return new RenderContext(new Uno.UnoKeyCodeProvider(e.OriginalKey, e.KeyStatus.ScanCode), ServiceHost.GetServiceLocator().GetRequiredService<global::Valdator.Ixdevik.Platform.IModifierKeyProvider>(), this.TextInputHasFocus());
        }

        private bool TextInputHasFocus() {
            var xamlRoot = this.AssociatedObject?.XamlRoot;
            if (xamlRoot == null) {
                return false;
            }
            object? focusedElement = FocusManager.GetFocusedElement(xamlRoot);

            // Only TextBox and RichEditBox count as text inputs. No XamlRoot, no focused element
            // or any other focused element gives false.
            return focusedElement is TextBox || focusedElement is RichEditBox;
        }
        #endregion

    }
}
