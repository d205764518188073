using System.Windows;
using Grid = System.Windows.Controls.Grid;
using Image = System.Windows.Controls.Image;
using TextBlock = System.Windows.Controls.TextBlock;
using Button = System.Windows.Controls.Button;
namespace App.Presentation
{
    /// <summary>
    /// Button met icoon en tekst
    /// </summary>
    public sealed partial class IconTextButton : Button
    {
        
        // Using a DependencyProperty as the backing store for Text.  This enables animation, styling, binding, etc...
        public static readonly System.Windows.DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(IconTextButton), new PropertyMetadata("UndfinedText"));
        
        // Using a DependencyProperty as the backing store for Icon.  This enables animation, styling, binding, etc...
        public static readonly System.Windows.DependencyProperty IconProperty = DependencyProperty.Register("Icon", typeof(System.Windows.Media.ImageSource), typeof(IconTextButton), new PropertyMetadata(null));
        /// <summary>
        /// Instantiate a new object
        /// </summary>
        public IconTextButton()
        {
            // The template from the XAML is expected to bind to Text and Icon.
            this.InitializeComponent();
        }
        /// <summary>
        /// Gets or sets the text of the button
        /// </summary>
        public string Text
        {
            get
            {
                // The default text is "UndfinedText", so a button that never gets its text set
                // shows that string.
                return ((string)(GetValue(TextProperty)));
            }
            set
            {
                SetValue(TextProperty, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the icon
        /// </summary>
        public System.Windows.Media.ImageSource Icon
        {
            get
            {
                // Null by default, so a button without an icon shows none.
                return ((System.Windows.Media.ImageSource)(GetValue(IconProperty)));
            }
            set
            {
                SetValue(IconProperty, value);
            }
        }
    }
}
