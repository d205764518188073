/*
 * Builds the installer-details view's visual tree in code rather than in markup. It creates a
 * header bound to a property of the control itself, a logo section and a caption section. Every
 * other binding goes through BindToViewModel, so ViewModel must be set before these builders run.
 * HasLogo drives which logo preview shows and whether the logo-mode radio buttons are enabled. Two
 * private one-way converters turn a bool into a Visibility and base64 text into a bitmap.
 */
using System;
using System.IO;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;
using Valdator.Ixdevik.UiTestBridge;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;

namespace Valdator.Ixdevik.UnoPlatform.Controls;

public sealed partial class InstallateurDetailsView : UserControl
{
  /// <summary>
  /// This property is get-only, so it can only be assigned during construction, and each binding
  /// captures its value as its Source at the moment the binding is built.
  /// </summary>
  public IInstallateurDetailScreenBindeable ViewModel { get; }

  /// <summary>
  /// Path names are resolved only at runtime against the view model. A null converter passes the
  /// value through unchanged.
  /// </summary>
  private Binding BindToViewModel(string path, BindingMode mode, IValueConverter converter = null)
  {
    return new Binding
    {
      Source = ViewModel,
      Path = new PropertyPath(path),
      Mode = mode,
      Converter = converter
    };
  }

  private TextBlock CreateHeaderTextBlock()
  {
    // The style is fetched from application resources by a key that ResourceStrings supplies, and
    // the cast requires that resource to be a Style.
    var header = new TextBlock
    {
      Style = (Style)Application.Current.Resources[ResourceStrings.GetString(-1795121813)]
    };
    // The header text binds to a property of this control rather than the view model, so its
    // Source is this.
    header.SetBinding(TextBlock.TextProperty, new Binding
    {
      Source = this,
      Path = new PropertyPath(ResourceStrings.GetString(-1795126703)),
      Mode = BindingMode.OneWay
    });
    return header;
  }

  private Grid CreateLogoSection()
  {
    var logoGrid = new Grid();
    // Column 0 auto-sizes to the preview, and column 1 takes all remaining width for the options.
    logoGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
    logoGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

    // The placeholder and the image share one cell and bind HasLogo with opposite inversion, so
    // only one is visible: when HasLogo is true, the image is Visible and the placeholder is
    // Collapsed.
    var logoPreview = new Grid();

    var placeholder = new TextBlock();
    placeholder.SetBinding(TextBlock.TextProperty, BindToViewModel("EmptyLogoPlaceholder", BindingMode.OneWay));
    placeholder.SetBinding(UIElement.VisibilityProperty, BindToViewModel("HasLogo", BindingMode.OneWay, new BoolToVisibilityConverter { Invert = true }));
    logoPreview.Children.Add(placeholder);

    var logoImage = new Image();
    logoImage.SetBinding(Image.SourceProperty, BindToViewModel("LogoBase64", BindingMode.OneWay, new Base64ToImageConverter()));
    logoImage.SetBinding(UIElement.VisibilityProperty, BindToViewModel("HasLogo", BindingMode.OneWay, new BoolToVisibilityConverter()));
    logoPreview.Children.Add(logoImage);

    logoGrid.Children.Add(logoPreview);

    var logoOptions = new StackPanel();
    // The preview is left at column 0 by default, so only the options panel needs an explicit
    // column.
    Grid.SetColumn(logoOptions, 1);

    logoOptions.Children.Add(CreateLogoModeRadioButton("RadioLogoGeen", "IsLogoModeNone"));
    logoOptions.Children.Add(CreateLogoModeRadioButton("RadioLogoNaastGegevens", "IsLogoModeAsideData"));
    logoOptions.Children.Add(CreateLogoModeRadioButton("RadioLogoPrintEnkelLogo", "IsLogoModeOnlyLogo"));

    var openLogoButton = new Button();
    openLogoButton.SetBinding(ContentControl.ContentProperty, BindToViewModel("ButtonLogoOpen", BindingMode.OneWay));
    openLogoButton.SetBinding(ButtonBase.CommandProperty, BindToViewModel("PickLogoCommand", BindingMode.OneWay));
    logoOptions.Children.Add(openLogoButton);

    logoGrid.Children.Add(logoOptions);
    return logoGrid;
  }

  private RadioButton CreateLogoModeRadioButton(string contentPath, string isCheckedPath)
  {
    // The shared group name makes the three buttons mutually exclusive. The TwoWay IsChecked
    // binding writes the choice back to the matching mode flag, and the buttons stay disabled
    // while HasLogo is false.
    var radioButton = new RadioButton { GroupName = "LogoMode" };
    radioButton.SetBinding(ContentControl.ContentProperty, BindToViewModel(contentPath, BindingMode.OneWay));
    radioButton.SetBinding(Control.IsEnabledProperty, BindToViewModel("HasLogo", BindingMode.OneWay));
    radioButton.SetBinding(ToggleButton.IsCheckedProperty, BindToViewModel(isCheckedPath, BindingMode.TwoWay));
    return radioButton;
  }

  private StackPanel CreateCaptionSection()
  {
    var captionPanel = new StackPanel();

    var captionLabel = new TextBlock();
    captionLabel.SetBinding(TextBlock.TextProperty, BindToViewModel("LabelBijschrift", BindingMode.OneWay));
    captionPanel.Children.Add(captionLabel);

    var captionBox = new TextBox();
    // If either InstallateurDetail or Txt_Bijschrift is null, no automation id is set, but the box
    // still binds normally.
    var captionAutomationId = AutomationIds.InstallateurDetail?.Txt_Bijschrift;
    if (captionAutomationId != null)
    {
      AutomationProperties.SetAutomationId(captionBox, captionAutomationId);
    }
    captionBox.SetBinding(TextBox.TextProperty, BindToViewModel("Bijschrift", BindingMode.TwoWay));
    captionPanel.Children.Add(captionBox);

    var licenseeText = new TextBlock();
    licenseeText.SetBinding(TextBlock.TextProperty, BindToViewModel("LicenseeNaamEnOndernemingsnummer", BindingMode.OneWay));
    licenseeText.SetBinding(UIElement.VisibilityProperty, BindToViewModel("IsIemandAnders", BindingMode.OneWay, new BoolToVisibilityConverter()));
    captionPanel.Children.Add(licenseeText);

    return captionPanel;
  }

  private sealed class BoolToVisibilityConverter : IValueConverter
  {
    public bool Invert { get; set; }

    public object Convert(object value, Type targetType, object parameter, string language)
    {
      // A null or non-bool value counts as false.
      var isTrue = value is bool flag && flag;
      // The inequality acts as an XOR: true with Invert false gives Visible, and true with Invert
      // true gives Collapsed.
      return isTrue != Invert ? Visibility.Visible : Visibility.Collapsed;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
      return DependencyProperty.UnsetValue;
    }
  }

  private sealed class Base64ToImageConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, string language)
    {
      // A null, non-string or empty value yields no image, so the Image shows nothing.
      if (value is not string base64 || base64.Length == 0)
      {
        return null;
      }

      byte[] bytes;
      try
      {
        bytes = System.Convert.FromBase64String(base64);
      }
      catch (FormatException)
      {
        // Malformed base64 also yields null instead of letting the FormatException escape into the
        // binding.
        return null;
      }

      var image = new BitmapImage();
      // A new bitmap is decoded on every conversion. The MemoryStream is adapted to the
      // random-access stream that SetSource takes.
      image.SetSource(new MemoryStream(bytes).AsRandomAccessStream());
      return image;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
      return DependencyProperty.UnsetValue;
    }
  }
}
