/*
 * Builds the licence and activation part of ExtraView in code as a single StackPanel tree, and
 * binds every text, visibility, command, tooltip and foreground by path to the current
 * DataContext. BuildActivationLayout assembles the groups of panels with BoundText, BoundButton
 * and CopyButton, and each of these goes through Bind. Bind attaches every binding with the shared
 * XamlValueConverter, which turns booleans into Visibility and converts other values to the target
 * property's type. Automation ids from AutomationIds.Extra are set only when they are non-null, so
 * buttons carry ids just when that set provides them.
 */
using System;
using Valdator.Ixdevik.UiTestBridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Markup;

namespace Valdator.Ixdevik.UnoPlatform.Controls;

public sealed partial class ExtraView : UserControl
{
    /// <summary>
    /// The converter holds no state, so one static instance serves every binding of every
    /// ExtraView.
    /// </summary>
    private static readonly IValueConverter BindingValueConverter = new XamlValueConverter();

    /// <summary>
    /// Controls appear top to bottom in the order they are added to root. A group hides only
    /// through its bound visibility path, so groups without one stay in the layout at all times.
    /// </summary>
    private UIElement BuildActivationLayout()
    {
        var root = new StackPanel { Spacing = 8 };

        // The state header: the licence state and its details.
        root.Children.Add(BoundText("Header"));
        root.Children.Add(BoundText("HeaderDetails"));

        // The activation-key entry, shown while unlicensed (or entering another key), and the shop link.
        var keyEntry = new StackPanel { Spacing = 4 };
        // The binding sits on the container, so collapsing it hides the key box and the activate
        // button together.
        Bind(keyEntry, UIElement.VisibilityProperty, "EnterActivationKeyVisible");
        var keyEntryBox = new TextBox();
        Bind(keyEntryBox, TextBox.PlaceholderTextProperty, "ActivationKeyPlaceholder");
        // TwoWay with the PropertyChanged trigger writes each keystroke back to ActivationKey. The
        // key box in the dialog below binds the same path, so the two boxes show the same text.
        Bind(keyEntryBox, TextBox.TextProperty, "ActivationKey", BindingMode.TwoWay);
        keyEntry.Children.Add(keyEntryBox);
        keyEntry.Children.Add(BoundButton("ButtonActiveer", "ActivateCommand", null));
        root.Children.Add(keyEntry);

        // The shop panel shows in the states where the lease panel and the key dialog do not, so the
        // outcome of an activation shows here once.
        var shop = new StackPanel { Spacing = 4 };
        Bind(shop, UIElement.VisibilityProperty, "ShopLinkVisible");
        // LastActionDetails is added three times: here, in the renew panel and in the key dialog.
        // Each copy shows only when LastActionDetailsVisible and its parent panel's visibility are
        // both true.
        shop.Children.Add(BoundText("LastActionDetails", "LastActionDetailsVisible"));
        shop.Children.Add(BoundText("ShopInfoText"));
        shop.Children.Add(BoundButton("ButtonGaNaarWebshop", "NavigateToShopCommand", null));
        root.Children.Add(shop);

        var licensee = new StackPanel { Spacing = 4 };
        // This panel uses the same flag as the shop panel, so the licensee details and the shop
        // link appear and disappear together.
        Bind(licensee, UIElement.VisibilityProperty, "ShopLinkVisible");
        licensee.Children.Add(BoundText("LicenseeHeader"));
        licensee.Children.Add(BoundText("LicenseeName"));
        licensee.Children.Add(BoundText("LicenseeVat"));
        // The null-conditional yields null when AutomationIds.Extra is null, and the button is
        // then left without an automation id.
        licensee.Children.Add(BoundButton("ButtonBeheerLicentienemer", "NavigateToLicenseeDetailsCommand", AutomationIds.Extra?.Btn_NavigateToLicenseeDetails));
        root.Children.Add(licensee);

        var licenseCode = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 4 };
        licenseCode.Children.Add(BoundText("LicenseCodeLabel"));
        licenseCode.Children.Add(BoundText("LicenseCode"));
        licenseCode.Children.Add(CopyButton("CopyLicenseCodeCommand", AutomationIds.Extra?.Btn_CopyLicenseCode));
        root.Children.Add(licenseCode);

        var version = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 4 };
        version.Children.Add(BoundText("LicenseVersionLabel", "LicenseShowVersion"));
        version.Children.Add(BoundText("LicenseVersion", "LicenseShowVersion"));
        root.Children.Add(version);

        var expiry = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 4 };
        expiry.Children.Add(BoundText("LicenseExpiryHeaderText", "LicenseExpiryInfoVisible"));
        var expiryDate = BoundText("LicenseExpiryDateText", "LicenseExpiryInfoVisible");
        // The foreground is bound to a string. The converter hands it to
        // XamlBindingHelper.ConvertValue with the brush target type, and a null string gives a
        // null foreground.
        Bind(expiryDate, TextBlock.ForegroundProperty, "ExpiryDateColorHex");
        expiry.Children.Add(expiryDate);
        root.Children.Add(expiry);

        root.Children.Add(BoundText("CloseReason"));
        root.Children.Add(BoundButton("ButtonBeheerLicenties", "NavigateToLicenseManagementCommand", null));

        var lease = new StackPanel { Spacing = 4 };
        Bind(lease, UIElement.VisibilityProperty, "LeaseDetailsVisible");
        lease.Children.Add(BoundText("RenewHeader"));
        lease.Children.Add(BoundText("RenewLeaseText"));
        var renew = new StackPanel { Spacing = 4 };
        renew.Children.Add(BoundButton("ButtonControleerVerbinding", "RenewLeaseCommand", AutomationIds.Extra?.Btn_RenewLease));
        renew.Children.Add(BoundText("LastActionDetails", "LastActionDetailsVisible"));
        // The renew panel has its own flag inside the lease panel, so the button shows only when
        // both LeaseDetailsVisible and RenewLeaseVisible are true.
        Bind(renew, UIElement.VisibilityProperty, "RenewLeaseVisible");
        lease.Children.Add(renew);
        root.Children.Add(lease);

        var keyDialog = new StackPanel { Spacing = 4 };
        keyDialog.Children.Add(BoundText("EnterActivationKeyHeader"));
        var keyBox = new TextBox();
        Bind(keyBox, TextBox.PlaceholderTextProperty, "ActivationKeyPlaceholder");
        Bind(keyBox, TextBox.TextProperty, "ActivationKey", BindingMode.TwoWay);
        keyDialog.Children.Add(keyBox);
        keyDialog.Children.Add(BoundButton("ButtonActiveer", "ActivateCommand", null));
        keyDialog.Children.Add(BoundText("LastActionDetails", "LastActionDetailsVisible"));
        // A null content path leaves Content unbound, so the Cancel icon set next is not
        // overwritten by a binding.
        var closeKeyDialog = BoundButton(null, "CloseEnterOtherActivationKeyCommand", AutomationIds.Extra?.Btn_CloseEnterOtherActivationKey);
        closeKeyDialog.Content = new SymbolIcon(Symbol.Cancel);
        keyDialog.Children.Add(closeKeyDialog);
        Bind(keyDialog, UIElement.VisibilityProperty, "ShowEnterOtherActivationKeyDialog");
        root.Children.Add(keyDialog);

        var fingerprint = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 4 };
        fingerprint.Children.Add(BoundText("ComputerIdLabel"));
        fingerprint.Children.Add(BoundText("DeviceFingerprint"));
        fingerprint.Children.Add(CopyButton("CopyDeviceFingerprintCommand", AutomationIds.Extra?.Btn_CopyDeviceFingerprint));
        root.Children.Add(fingerprint);

        // BoundButton returns a plain Button, so this HyperlinkButton gets its visibility,
        // automation id, command and content bindings one by one.
        var otherKeyLink = new HyperlinkButton();
        Bind(otherKeyLink, UIElement.VisibilityProperty, "EnterOtherActivationKeyVisible");
        SetAutomationId(otherKeyLink, AutomationIds.Extra?.Btn_EnterOtherActivationKey);
        Bind(otherKeyLink, Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, "EnterOtherActivationKeyCommand");
        Bind(otherKeyLink, ContentControl.ContentProperty, "EnterOtherKeyLink");
        root.Children.Add(otherKeyLink);

        var debugInfo = BoundText("DebugInfo", "DebugInfoVisible");
        // Selection is enabled so the debug text can be marked and copied out of the view.
        debugInfo.IsTextSelectionEnabled = true;
        root.Children.Add(debugInfo);

        root.Children.Add(BoundButton("ButtonInstellingen", "OpenSettingsCommand", AutomationIds.Extra?.Btn_OpenSettings));
        root.Children.Add(BoundButton("ButtonHandleiding", "OpenManualCommand", AutomationIds.Extra?.Btn_OpenManual));
        root.Children.Add(BoundButton("ButtonOverzichtSymbolen", "OpenSymbolsDocumentCommand", AutomationIds.Extra?.Btn_OpenSymbolsDocument));
        root.Children.Add(BoundButton("ButtonHulpOpAfstand", "OpenRemoteHelpCommand", AutomationIds.Extra?.Btn_OpenRemoteHelp));

        return root;
    }

    /// <summary>
    /// The text always wraps. Without a visibility path the TextBlock keeps its default visibility
    /// and shows even when its text is empty.
    /// </summary>
    private TextBlock BoundText(string textPath, string? visibilityPath = null)
    {
        var text = new TextBlock { TextWrapping = TextWrapping.Wrap };
        Bind(text, TextBlock.TextProperty, textPath);
        if (visibilityPath != null)
        {
            Bind(text, UIElement.VisibilityProperty, visibilityPath);
        }
        return text;
    }

    /// <summary>
    /// Content is bound only when a path is given, and the automation id is applied only when
    /// non-null. The command binding is always set, so every button returned here is bound to a
    /// command path.
    /// </summary>
    private Button BoundButton(string? contentPath, string commandPath, string? automationId)
    {
        var button = new Button();
        if (contentPath != null)
        {
            Bind(button, ContentControl.ContentProperty, contentPath);
        }
        SetAutomationId(button, automationId);
        Bind(button, Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, commandPath);
        return button;
    }

    /// <summary>
    /// A null content path is passed on so that the local Copy icon is the button's only content.
    /// The tooltip text is bound to the view model like everything else.
    /// </summary>
    private Button CopyButton(string commandPath, string? automationId)
    {
        var button = BoundButton(null, commandPath, automationId);
        button.Content = new SymbolIcon(Symbol.Copy);
        Bind(button, ToolTipService.ToolTipProperty, "CopyToClipboardTooltip");
        return button;
    }

    /// <summary>
    /// A null id does nothing, which leaves any existing AutomationId on the target unchanged.
    /// </summary>
    private static void SetAutomationId(DependencyObject target, string? automationId)
    {
        if (automationId != null)
        {
            AutomationProperties.SetAutomationId(target, automationId);
        }
    }

    /// <summary>
    /// Every path is a member of the view model, the DataContext.
    /// </summary>
    private void Bind(DependencyObject target, DependencyProperty property, string path, BindingMode mode = BindingMode.OneWay)
    {
        // Relative to the DataContext (the view model), so the bindings follow it when it is set or
        // replaced; a path through the page's ViewModel property would be read only once.
        BindingOperations.SetBinding(target, property, new Binding
        {
            Path = new PropertyPath(path),
            Mode = mode,
            UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
            Converter = BindingValueConverter,
        });
    }

    /// <summary>
    /// Checks run in this order: null passes through, a bool bound to a Visibility target maps true
    /// to Visible and false to Collapsed, a value already of the target type is returned as is, and
    /// anything else goes to XamlBindingHelper.ConvertValue. For example, a false
    /// LicenseShowVersion collapses both version texts, and a string bound to Text is returned
    /// unchanged.
    /// </summary>
    private sealed class XamlValueConverter : IValueConverter
    {
        public object? Convert(object? value, Type targetType, object? parameter, string language)
        {
            if (value is null)
            {
                return null;
            }
            // This check is limited to Visibility targets, so a bool bound to any other property
            // falls through to the later checks.
            if (value is bool flag && targetType == typeof(Visibility))
            {
                return flag ? Visibility.Visible : Visibility.Collapsed;
            }
            if (targetType.IsInstanceOfType(value))
            {
                return value;
            }
            return XamlBindingHelper.ConvertValue(targetType, value);
        }

        /// <summary>
        /// Among these bindings only the TwoWay ActivationKey bindings write back. The box text is
        /// converted to the source type, and null stays null.
        /// </summary>
        public object? ConvertBack(object? value, Type targetType, object? parameter, string language)
        {
            return value is null ? null : XamlBindingHelper.ConvertValue(targetType, value);
        }
    }
}
