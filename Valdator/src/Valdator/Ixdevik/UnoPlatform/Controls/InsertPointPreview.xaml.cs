/*
 * Sizes the m_insertPoint element from InsertPointPixelSize, and on a press over m_surface shows
 * m_thumbUp or m_thumbDown depending on whether the press fell within half that size of the
 * surface center. The property callback and the constructor both go through UpdateEllipse. A press
 * captures the pointer, and the matching release hides both indicators.
 */
using System;
using System.Linq;

using Windows.Foundation;
using Windows.Foundation.Collections;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;

namespace Valdator.Ixdevik.UnoPlatform.Controls
{
    public sealed partial class InsertPointPreview : UserControl
    {
        public static readonly DependencyProperty InsertPointPixelSizeProperty =
            DependencyProperty.Register(nameof(InsertPointPixelSize), typeof(int), typeof(InsertPointPreview),
                new PropertyMetadata(10, OnInsertPointPixelSizeChanged));

        public int InsertPointPixelSize
        {
            get => (int)GetValue(InsertPointPixelSizeProperty);
            set => SetValue(InsertPointPixelSizeProperty, value);
        }

        private static void OnInsertPointPixelSizeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is InsertPointPreview self && e.NewValue is int size)
            {
                self.UpdateEllipse(size);
            }
        }

        private void UpdateEllipse(int size)
        {
            // Skips when the element is not yet created, as when the property changes before
            // InitializeComponent; the constructor reapplies the current value afterwards.
            if (m_insertPoint is null)
                return;

            // Zero or negative sizes become 1.
            var safeSize = System.Math.Max(1, size);
            m_insertPoint.Width = safeSize;
            m_insertPoint.Height = safeSize;
        }

        public InsertPointPreview()
        {
            this.InitializeComponent();
            UpdateEllipse(InsertPointPixelSize);
        }

        private void OnSurfacePointerPressed(object sender, PointerRoutedEventArgs e)
        {
            var p = e.GetCurrentPoint(m_surface);
            var centerX = m_surface.ActualWidth / 2d;
            var centerY = m_surface.ActualHeight / 2d;
            var dx = p.Position.X - centerX;
            var dy = p.Position.Y - centerY;
            // Example: size 10 gives radius 5; a press 3 right and 4 down from center lies at
            // distance 5, not less, so m_thumbDown shows.
            bool isUp = System.Math.Sqrt(dx * dx + dy * dy) < InsertPointPixelSize / 2d;

            m_thumbUp.Visibility = isUp ? Visibility.Visible : Visibility.Collapsed;
            m_thumbDown.Visibility = !isUp ? Visibility.Visible : Visibility.Collapsed;

            // Capture keeps the release on this surface even if the pointer leaves it.
            m_surface.CapturePointer(e.Pointer);
            e.Handled = true;
        }

        private void OnSurfacePointerReleased(object sender, PointerRoutedEventArgs e)
        {
            m_thumbUp.Visibility = Visibility.Collapsed;
            m_thumbDown.Visibility = Visibility.Collapsed;

            m_surface.ReleasePointerCapture(e.Pointer);
            e.Handled = true;
        }
    }
}
