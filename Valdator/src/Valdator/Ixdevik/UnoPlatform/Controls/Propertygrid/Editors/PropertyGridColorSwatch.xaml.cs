/*
 * Shows a color swatch for a property grid by filling ColorRect with a solid brush. The color
 * comes from the DrawingColorValue dependency property when it is set. When it is null, the color
 * comes from a Color found in the bound property model's RawPropertyValue. The control listens to
 * PropertyChanged on its DataContext and refreshes from the model while no explicit color is set.
 */
using System.ComponentModel;
using Valdator.Drawing;
using Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Models;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors;

public sealed partial class PropertyGridColorSwatch : UserControl
{
    public static readonly DependencyProperty DrawingColorValueProperty =
        DependencyProperty.Register(
            nameof(DrawingColorValue),
            typeof(Color?),
            typeof(PropertyGridColorSwatch),
            new PropertyMetadata(null, OnDrawingColorValueChanged));

    public Color? DrawingColorValue
    {
        get => (Color?)GetValue(DrawingColorValueProperty);
        set => SetValue(DrawingColorValueProperty, value);
    }

    /// <summary>
    /// Remembers the subscribed context so its handler can be detached when the DataContext
    /// changes, so the old model stops repainting this swatch.
    /// </summary>
    INotifyPropertyChanged m_prevContext;

    private static void OnDrawingColorValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((PropertyGridColorSwatch)d).ApplyFill((Color?)e.NewValue);
    }

    public PropertyGridColorSwatch()
    {
        InitializeComponent();
        DataContextChanged += OnDataContextChanged;
    }

    private void OnDataContextChanged(FrameworkElement sender, DataContextChangedEventArgs args)
    {
        if (m_prevContext != null)
            m_prevContext.PropertyChanged -= OnModelPropertyChanged;

        // A context that doesn't implement INotifyPropertyChanged gives null here, so no
        // subscription is made, but the fill is still read once below.
        m_prevContext = DataContext as INotifyPropertyChanged;

        if (m_prevContext != null)
            m_prevContext.PropertyChanged += OnModelPropertyChanged;

        if (DrawingColorValue is null)
            UpdateFillFromDataContext();
    }

    private void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // Every property change triggers a refresh, because e.PropertyName is never checked.
        if (DrawingColorValue is null)
            UpdateFillFromDataContext();
    }

    private void UpdateFillFromDataContext()
    {
        Color? color = null;

        if (DataContext is PropertygridPropertyBase prop)
        {
            var raw = prop.RawPropertyValue;

            // Only a boxed Color is used; any other type or null leaves color null, which clears
            // the fill.
            if (raw is Color drawingColor)
                color = drawingColor;
        }

        ApplyFill(color);
    }

    private void ApplyFill(Color? color)
    {
        // Copies A, R, G and B into a Windows.UI.Color; a null color sets Fill to null so the
        // rectangle paints nothing.
        ColorRect.Fill = color is null
            ? null
            : new SolidColorBrush(
                global::Windows.UI.Color.FromArgb(
                    color.Value.A,
                    color.Value.R,
                    color.Value.G,
                    color.Value.B));
    }
}
