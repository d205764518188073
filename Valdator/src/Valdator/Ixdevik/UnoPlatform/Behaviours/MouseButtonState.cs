/*
 * Holds pressed or released flags for the left, middle and right mouse buttons and builds them
 * from pointer properties. The static factories create fresh instances from explicit values or
 * from a pointer event. SetFromProperties and Reset change an existing instance in place, but they
 * act only when the given IMouseButtons is a MouseButtonState and leave any other implementation
 * untouched.
 */
namespace Valdator.Ixdevik.UnoPlatform.Behaviours {
    using Microsoft.UI.Input;

    internal class MouseButtonState : IMouseButtons, Valdator.Ixdevik.Platform.IMouseButtonProvider {

        #region "Constructors - Destructors"

        public MouseButtonState() { }

        #endregion
        #region "Fields - Properties"

        public static IMouseButtons Default() {
            return new MouseButtonState() {
                LeftButton = false,
                MiddleButton = false,
                RightButton = false
            };
        }

        public static IMouseButtons CreateFromValues(
            bool leftButton = false,
            bool middleButton = false,
            bool rightButton = false) {
            return new MouseButtonState() {
                LeftButton = leftButton,
                MiddleButton = middleButton,
                RightButton = rightButton
            };
        }

        public static IMouseButtons CreateFromProperties(PointerPointProperties properties) {
            return new MouseButtonState() {
                LeftButton = properties.IsLeftButtonPressed,
                MiddleButton = properties.IsMiddleButtonPressed,
                RightButton = properties.IsRightButtonPressed
            };
        }

        /// <summary>
        /// On a release the released button no longer reports as pressed, so the flags come from
        /// PointerUpdateKind instead: a LeftButtonReleased update gives LeftButton true and the
        /// other two false.
        /// </summary>
        public static IMouseButtons CreateFromMouseReleaseProperties(
            PointerPointProperties properties,
            IMouseButtons? buttonsWhileDown = null) {
            var releasedButtons = new MouseButtonState() {
                LeftButton = properties.PointerUpdateKind == PointerUpdateKind.LeftButtonReleased,
                MiddleButton = properties.PointerUpdateKind == PointerUpdateKind.MiddleButtonReleased,
                RightButton = properties.PointerUpdateKind == PointerUpdateKind.RightButtonReleased,
            };

            // Some platforms can report non-button release updates (for example, touch/trackpad moves).
            // Preserve the state that was actually down during that gesture in that rare path.
            if (!releasedButtons.None || buttonsWhileDown == null || buttonsWhileDown.None) {
                return releasedButtons;
            }

            return CreateFromValues(
                buttonsWhileDown.LeftButton,
                buttonsWhileDown.MiddleButton,
                buttonsWhileDown.RightButton);
        }

        /// <summary>
        /// Overwrites all three flags with the buttons held now, so a button released since the
        /// last update reads false afterwards.
        /// </summary>
        public static void SetFromProperties(IMouseButtons buttonProvider, PointerPointProperties properties) {
            if (buttonProvider is MouseButtonState state) {
                state.LeftButton = properties.IsLeftButtonPressed;
                state.MiddleButton = properties.IsMiddleButtonPressed;
                state.RightButton = properties.IsRightButtonPressed;
            }
        }

        public static void Reset(IMouseButtons buttonProvider) {
            if (buttonProvider is MouseButtonState state) {
                state.LeftButton = false;
                state.MiddleButton = false;
                state.RightButton = false;
            }
        }


        /// <summary>
        /// True only when all three flags are false.
        /// </summary>
        public bool None {
            get {
                return !this.LeftButton &&
                       !this.MiddleButton &&
                       !this.RightButton;
            }
        }

        public bool LeftButton { get; set; }

        public bool RightButton { get; set; }

        public bool MiddleButton { get; set; }

        #endregion
    }
}
