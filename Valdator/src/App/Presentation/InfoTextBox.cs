/*
 * Extends TextBox with a placeholder string and a read-only HasText flag kept in step with Text,
 * so a style can show TextBoxInfo while the box is empty.
 */
using System.Windows;
using System.Windows.Controls;

namespace App.Presentation
{
    /// <summary>
    /// A TextBox with some additional properties
    /// </summary>
    public sealed class InfoTextBox : TextBox
    {
        public static readonly DependencyProperty TextBoxInfoProperty;
        private static readonly DependencyPropertyKey HasTextKey;
        public static readonly DependencyProperty HasTextProperty;

        public InfoTextBox()
        {}

        static InfoTextBox()
        {
            TextBoxInfoProperty = DependencyProperty.Register(nameof(TextBoxInfo), typeof(string), typeof(InfoTextBox), new PropertyMetadata(string.Empty));
            // HasText is registered read-only, so only code holding HasTextKey, here
            // OnTextChanged, can set it.
            HasTextKey = DependencyProperty.RegisterReadOnly(nameof(HasText), typeof(bool), typeof(InfoTextBox), new FrameworkPropertyMetadata(false));
            HasTextProperty = HasTextKey.DependencyProperty;

            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(InfoTextBox), new FrameworkPropertyMetadata(typeof(InfoTextBox)));
            // Overriding the Text metadata adds the change callback for this type only.
            TextProperty.OverrideMetadata(typeof(InfoTextBox), new FrameworkPropertyMetadata(OnTextChanged));
        }

        /// <summary>
        /// Placeholder text
        /// </summary>
        public string TextBoxInfo
        {
            get => (string)GetValue(TextBoxInfoProperty);
            set => SetValue(TextBoxInfoProperty, value);
        }

        public bool HasText => (bool)GetValue(HasTextProperty);

        private static void OnTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var x = (InfoTextBox)d;
            var hasText = x.Text.Length > 0;
            // Writes only on a real change: typing "a" into an empty box turns HasText from false
            // to true, and clearing the box turns it back.
            if (hasText != x.HasText)
                x.SetValue(HasTextKey, hasText);
        }
    }
}
