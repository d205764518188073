/*
 * Wraps an inner color picker in a user control that has a tab of basic color swatches and a tab
 * for custom colors, and keeps the control's Color property and the inner picker's color in step
 * in both directions. Writes to Color reach the inner picker through ApplyColorToInnerPicker. The
 * swatch and inner-picker handlers write back into Color and raise ColorChanged. The shared
 * m_isSyncing flag stops each side's write from echoing back, and Normalize forces alpha to 255
 * whenever AllowOpacity is false. Tab captions come from a text store that is attached on load and
 * released on unload.
 */
using System;
using System.Globalization;
using Valdator.Drawing;
using Valdator.Ixdevik.UnoPlatform.Util;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Valdator.Ixdevik.UnoPlatform.Controls
{
    public sealed partial class IxdevikColorPicker : UserControl
    {
        /// <summary>
        /// Set to true while one side is writing to the other, so that ApplyColorToInnerPicker and
        /// OnInnerColorChanged return early and ignore the echo of that write.
        /// </summary>
        private bool m_isSyncing;
        /// <summary>
        /// These sizes are applied by ApplyLayout only in wide layout; narrow layout uses no margin
        /// and NaN for width and height.
        /// </summary>
        private const int WideMargin = 16;
        private const int WideTabStripHeight = 48;
        private const int WidePreferredWidth = 672;
        private const int WidePreferredHeight = 348;

        /// <summary>
        /// Raised by the swatch click and inner-picker handlers, with the color as stored in Color.
        /// </summary>
        public event EventHandler<Drawing.Color>? ColorChanged;

        /// <summary>
        /// Null before load and after unload, so RefreshTabCaptions falls back to its built-in
        /// captions.
        /// </summary>
        private ITextStore? m_resourceStore;
        /// <summary>
        /// The color of the swatch currently marked by BasicColorSelection, or null when no swatch
        /// is marked; it is used to remove the mark once the color moves away from that swatch.
        /// </summary>
        private Drawing.Color? m_selectedBasicColor;

        public IxdevikColorPicker()
        {
            InitializeComponent();
            Loaded += OnLoaded;
            Unloaded += OnUnloaded;
            // The text store is still null at this point, so the captions are fallbacks until
            // OnLoaded refreshes them; the other calls push the default property values into the
            // inner controls.
            RefreshTabCaptions();
            ApplyAllowOpacity();
            ApplyLayout();
            ApplyColorToInnerPicker();
        }

        /// <summary>
        /// The change callback sends every write, outside ones included, through
        /// ApplyColorToInnerPicker.
        /// </summary>
        public static readonly DependencyProperty ColorProperty =
            DependencyProperty.Register(nameof(Color), typeof(Drawing.Color), typeof(IxdevikColorPicker), new PropertyMetadata(default(Drawing.Color), OnColorPropertyChanged));

        public static readonly DependencyProperty AllowOpacityProperty =
            DependencyProperty.Register(nameof(AllowOpacity), typeof(bool), typeof(IxdevikColorPicker), new PropertyMetadata(false, OnAllowOpacityPropertyChanged));

        public static readonly DependencyProperty UseWideLayoutProperty =
            DependencyProperty.Register(nameof(UseWideLayout), typeof(bool), typeof(IxdevikColorPicker), new PropertyMetadata(false, OnUseWideLayoutPropertyChanged));

        public Drawing.Color Color
        {
            get => (Drawing.Color)GetValue(ColorProperty);
            set => SetValue(ColorProperty, value);
        }

        public bool AllowOpacity
        {
            get => (bool)GetValue(AllowOpacityProperty);
            set => SetValue(AllowOpacityProperty, value);
        }

        public bool UseWideLayout
        {
            get => (bool)GetValue(UseWideLayoutProperty);
            set => SetValue(UseWideLayoutProperty, value);
        }

        /// <summary>
        /// Attaches to the program's text store, so the tab captions follow its language.
        /// </summary>
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // The store is resolved on each load, and OnUnloaded removes the listener, so repeated
            // load and unload pairs do not stack listeners.
            m_resourceStore = ServiceHost.GetServiceLocator().GetRequiredService<ITextStore>();
            m_resourceStore.AddTextChangedListener(OnLanguageChanged);
            RefreshTabCaptions();
        }

        private void OnUnloaded(object sender, RoutedEventArgs e)
        {
            if (m_resourceStore is not null)
            {
                m_resourceStore.RemoveTextChangedListener(OnLanguageChanged);
                m_resourceStore = null;
            }
        }

        private void OnLanguageChanged(object? sender, EventArgs e)
        {
            // The refresh is queued on the control's dispatcher rather than run inline, and the
            // result of TryEnqueue is ignored.
            _ = DispatcherQueue.TryEnqueue(DispatcherQueuePriority.Normal, RefreshTabCaptions);
        }

        private void RefreshTabCaptions()
        {
            BasicColorsTab.Header = m_resourceStore?.GetString("colorPickerBasicTab") ?? "Basic colors";
            CustomColorsTab.Header = m_resourceStore?.GetString("colorPickerCustomTab") ?? "Custom colors";
        }

        private static void OnColorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((IxdevikColorPicker)d).ApplyColorToInnerPicker();
        }

        private static void OnAllowOpacityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var picker = (IxdevikColorPicker)d;
            picker.ApplyAllowOpacity();
            // The color is pushed again so that Normalize can strip the alpha from the current
            // color when opacity is turned off.
            picker.ApplyColorToInnerPicker();
        }

        private void ApplyAllowOpacity()
        {
            InnerPicker.IsAlphaEnabled = AllowOpacity;
        }

        private static void OnUseWideLayoutPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((IxdevikColorPicker)d).ApplyLayout();
        }

        private void OnPickerTabSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Guards against InnerPicker not being assigned yet; when the tab changes, the current
            // Color is pushed into the inner picker.
            if (InnerPicker is not null)
            {
                ApplyColorToInnerPicker();
            }
        }

        private void OnBasicColorClick(object sender, RoutedEventArgs e)
        {
            if (sender is not Button swatch)
            {
                throw new InvalidOperationException("Basic color swatch was not a button.");
            }

            var color = CreateBasicColor(swatch.Tag);
            SelectBasicSwatch(swatch, color);

            // Both targets are set directly while the flag is held, so the property callback and
            // the inner picker's event return early and ColorChanged is raised only once.
            // Normalize is skipped on this path, but swatch colors always have alpha 255.
            m_isSyncing = true;
            try
            {
                Color = color;
                InnerPicker.Color = color.ToWindowsColor();
            }
            finally
            {
                m_isSyncing = false;
            }

            ColorChanged?.Invoke(this, color);
        }

        private void SelectBasicSwatch(Button swatch, Valdator.Drawing.Color color)
        {
            // Moves the selection overlay into the same grid cell as the clicked swatch.
            Grid.SetRow(BasicColorSelection, Grid.GetRow(swatch));
            Grid.SetColumn(BasicColorSelection, Grid.GetColumn(swatch));
            BasicColorSelection.Visibility = Visibility.Visible;
            m_selectedBasicColor = color;
        }

        private void ClearBasicSwatchSelectionIfChanged(Valdator.Drawing.Color color)
        {
            // The mark stays while the color still equals the swatch's color, and is dropped on
            // the first different color.
            if (m_selectedBasicColor is { } selectedBasicColor && selectedBasicColor != color)
            {
                BasicColorSelection.Visibility = Visibility.Collapsed;
                m_selectedBasicColor = null;
            }
        }

        private static Drawing.Color CreateBasicColor(object? tag)
        {
            if (tag is not string rgb)
            {
                throw new InvalidOperationException("Basic color swatch tag was not a color.");
            }

            // The tag must be decimal "R,G,B". For example, "255,128,0" becomes FromArgb(255, 255,
            // 128, 0). NumberStyles.Integer also accepts surrounding spaces, such as "255, 128,
            // 0".
            var components = rgb.Split(',');
            if (components.Length != 3)
            {
                throw new InvalidOperationException($"Basic color swatch tag '{rgb}' must contain numeric R,G,B values.");
            }

            return Drawing.Color.FromArgb(
                255,
                ParseBasicColorComponent(components[0], rgb),
                ParseBasicColorComponent(components[1], rgb),
                ParseBasicColorComponent(components[2], rgb));
        }

        private static int ParseBasicColorComponent(string value, string rgb)
        {
            if (!int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int component))
            {
                throw new InvalidOperationException($"Basic color swatch tag '{rgb}' must contain numeric R,G,B values.");
            }

            return component;
        }

        private void ApplyLayout()
        {
            InnerPicker.Orientation = UseWideLayout
                ? Orientation.Horizontal
                : Orientation.Vertical;
            InnerPicker.Margin = UseWideLayout ? new Thickness(WideMargin) : default;
            // NaN leaves the width and height to automatic layout sizing.
            Width = UseWideLayout ? WidePreferredWidth : double.NaN;
            Height = UseWideLayout ? WidePreferredHeight : double.NaN;
        }

        private void ApplyColorToInnerPicker()
        {
            if (m_isSyncing)
            {
                return;
            }

            // If Normalize changes the color, writing Color re-enters this method through the
            // property callback, which then finds the color already normalized and continues.
            // Returning here avoids doing the work twice. For example, alpha 128 with AllowOpacity
            // false is rewritten as 255 before the inner picker is updated.
            var color = Normalize(Color);
            if (color != Color)
            {
                Color = color;
                return;
            }

            ClearBasicSwatchSelectionIfChanged(color);

            m_isSyncing = true;
            try
            {
                InnerPicker.Color = color.ToWindowsColor();
            }
            finally
            {
                m_isSyncing = false;
            }
        }

        private void OnInnerColorChanged(ColorPicker sender, ColorChangedEventArgs args)
        {
            if (m_isSyncing)
            {
                return;
            }

            // Picker input is normalized before it reaches Color, so Color never holds a partial
            // alpha while opacity is off.
            var color = Normalize(args.NewColor.FromWindowsColor());
            ClearBasicSwatchSelectionIfChanged(color);

            m_isSyncing = true;
            try
            {
                Color = color;
            }
            finally
            {
                m_isSyncing = false;
            }

            ColorChanged?.Invoke(this, color);
        }

        private Drawing.Color Normalize(Drawing.Color color)
        {
            // Keeps the RGB values and replaces only the alpha; for example, (128, 10, 20, 30)
            // becomes (255, 10, 20, 30).
            if (!AllowOpacity && color.A != 255)
            {
                return Drawing.Color.FromArgb(255, color);
            }

            return color;
        }
    }
}
