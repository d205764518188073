namespace Valdator.Ixdevik.Views {
    using System.Windows;
    using System.Windows.Controls;
            
    /// <summary>
    /// Border that takes its look from the default style of the theme.
    /// </summary>
    public sealed class ThemedBorder : System.Windows.Controls.Border {
        
        /// <summary>
        /// Points the default style key at this type, so the theme's style for ThemedBorder is
        /// applied instead of the plain Border style.
        /// </summary>
        static ThemedBorder() {
            System.Windows.FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ThemedBorder), new System.Windows.FrameworkPropertyMetadata(typeof(ThemedBorder)));
        }
    }
}
