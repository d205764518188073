using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Windows.Foundation;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid;

public sealed partial class PropertygridPropertyLabel : UserControl
{
    public PropertygridPropertyLabel()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// Measures the natural single-line width of the label without applying the grid's ellipsis.
    /// </summary>
    public double MeasureNaturalTextWidth()
    {
        // Infinite width and height let the text report its full unwrapped width; measuring inside
        // the grid's slot would return the trimmed, ellipsized width instead.
        LabelText.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
        return LabelText.DesiredSize.Width;
    }
}
