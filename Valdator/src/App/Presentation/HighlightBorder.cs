/*
 * A Border subclass that takes its look from the default style keyed by its own type.
 */
using System.Windows;
using System.Windows.Controls;

namespace App.Presentation
{
    public sealed class HighlightBorder : Border
    {
        static HighlightBorder() => FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(HighlightBorder), new FrameworkPropertyMetadata(typeof(HighlightBorder)));
    }
}
