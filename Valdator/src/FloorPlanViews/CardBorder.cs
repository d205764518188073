/*
 * Gives the CardBorder type its own default style key, so WPF looks up a theme style keyed by
 * CardBorder.
 */
namespace FloorPlanViews {
    using System.Windows;
    using System.Windows.Controls;

    public sealed class CardBorder : System.Windows.Controls.Border {
        static CardBorder() {
            System.Windows.FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(CardBorder), new System.Windows.FrameworkPropertyMetadata(typeof(CardBorder)));
        }
    }
}
