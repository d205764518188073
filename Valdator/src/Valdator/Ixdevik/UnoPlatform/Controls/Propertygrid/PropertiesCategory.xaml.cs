using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid
{
    /// <summary>
    /// User control that groups related properties into an expandable/collapsible section.
    /// Handles the width of this category's label cells and asks its host to re-fit
    /// the label column when its properties are populated or its size changes.
    /// </summary>
    public sealed partial class PropertiesCategory : UserControl
    {
        /// <summary>
        /// Matches the fixed 5-pixel column between label and value in the XAML grid.
        /// </summary>
        private const double SplitterWidth = 5.0;
        private const double ValueEditorLeftInset = 8.0;

        public PropertiesCategory()
        {
            this.InitializeComponent();
            this.PropertiesList.PropertiesPopulated += this.PropertiesList_PropertiesPopulated;
            this.PropertiesList.LabelWidthDragged += this.PropertiesList_LabelWidthDragged;
            // Resizing changes the space the clamp allows, so the host is asked to re-fit the
            // label column.
            this.SizeChanged += this.PropertiesCategory_SizeChanged;
        }

        /// <summary>
        /// Width of the label column shared across all properties in this category.
        /// Clamped to the available width and propagated down to the inner
        /// <see cref="PropertiesList"/> so its labels align as a single column.
        /// </summary>
        public static readonly DependencyProperty LabelWidthProperty =
            DependencyProperty.Register(
                "LabelWidth",
                typeof(double),
                typeof(PropertiesCategory),
                new PropertyMetadata(160.0, OnLabelWidthChanged));

        /// <summary>
        /// A drag in the list goes through this property so it is clamped like any other
        /// assignment.
        /// </summary>
        private void PropertiesList_LabelWidthDragged(object sender, double width)
        {
            this.LabelWidth = width;
        }

        public double LabelWidth
        {
            get { return (double)GetValue(LabelWidthProperty); }
            set { SetValue(LabelWidthProperty, value); }
        }

        private static void OnLabelWidthChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var category = d as PropertiesCategory;
            if (category == null)
            {
                return;
            }

            if (e.NewValue is double)
            {
                var newWidth = (double)e.NewValue;
                // The allowed width depends on the list's current ActualWidth less the splitter
                // and the value editor inset, so the same request can clamp differently after a
                // resize.
                var clamped = PropertyGridLayout.ClampLabelWidth(
                    newWidth,
                    category.PropertiesList.ActualWidth,
                    SplitterWidth,
                    ValueEditorLeftInset);

                // A clamped value is written back through the property, which re-enters this
                // callback; the second pass sees an unchanged width and only then pushes it to the
                // list, so the list never receives an out-of-range width.
                if (clamped != newWidth)
                {
                    category.LabelWidth = clamped;
                }
                else
                {
                    category.PropertiesList.LabelWidth = newWidth;
                }
            }
        }

        internal PropertiesList List => this.PropertiesList;

        internal event EventHandler? AutoFitRequested;

        internal double GetDesiredLabelWidth()
        {
            return this.PropertiesList.GetDesiredLabelWidth();
        }

        /// <summary>
        /// Newly populated properties may need a different label width, so the host re-fits.
        /// </summary>
        private void PropertiesList_PropertiesPopulated(object? sender, EventArgs e)
        {
            AutoFitRequested?.Invoke(this, EventArgs.Empty);
        }

        private void PropertiesCategory_SizeChanged(object sender, SizeChangedEventArgs args)
        {
            AutoFitRequested?.Invoke(this, EventArgs.Empty);
        }
    }
}
