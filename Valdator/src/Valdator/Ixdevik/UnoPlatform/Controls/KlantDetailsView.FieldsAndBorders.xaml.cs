/*
 * Sets up one row of label and input pairs in KlantDetailsView's grid, plus a StackPanel whose
 * visibility is bound and two styled borders. Each Configure method stores its element in a field
 * of the owning view (__that) and places it in a grid column. It then applies a style looked up by
 * key, attaches bindings built by CreateXBind, and calls CompleteCreation last. CreateXBind turns
 * the view's static getter and setter functions into a binding provider that reads and writes only
 * when the binding context is a KlantDetailsView.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.Extensions.Logging;
using Valdator.Ixdevik.EditModels;
using CommunityToolkit.Mvvm.ComponentModel;
using Unified.WebRequest.DAL.EF;
using Valdator.Ixdevik.UnoPlatform.Platforms.Desktop.Helper;

namespace Valdator.Ixdevik.UnoPlatform.Controls;
public sealed partial class KlantDetailsView : UserControl
{
    private sealed partial class ComponentBinder
    {
        /// <summary>
        /// Returns false when the value can't be read, and the provider in CreateXBind then reports
        /// (false, null) to the binding.
        /// </summary>
        private delegate bool XBindGetter(KlantDetailsView view, out object value);
        /// <summary>
        /// Used only by TwoWay bindings to push an edited value back into the view.
        /// </summary>
        private delegate void XBindSetter(KlantDetailsView view, object value);

        internal void ConfigureTextBlock31(TextBlock textBlock)
        {
            // Keeping the element in the view's field lets the rest of the view reach this label
            // directly.
            __that._component_31 = textBlock;
            // Labels sit in even columns and their inputs in the next odd one, e.g. this label in
            // column 4 and ConfigureTextBox32's input in column 5.
            Grid.SetColumn(textBlock, 4);
            textBlock.SetBinding(TextBlock.TextProperty, CreateXBind(new Binding { Mode = BindingMode.OneWay }, KlantDetailsView.TryGetInstance_xBind_49, null, new[] { ResourceStrings.GetString(-1795121172) }));
            ApplyStyle(textBlock, ResourceStrings.GetString(-1795121906));
            CompleteCreation(textBlock);
        }

        /// <summary>
        /// Input for the label in column 4. AutomationId is read once, and Text is bound TwoWay
        /// with a PropertyChanged trigger, so every keystroke is written back through
        /// TrySetInstance_xBind_51 rather than only on focus loss.
        /// </summary>
        internal void ConfigureTextBox32(TextBox textBox)
        {
            __that._component_32 = textBox;
            Grid.SetColumn(textBox, 5);
            ApplyStyle(textBox, ResourceStrings.GetString(-1795121885));
            textBox.SetBinding(AutomationProperties.AutomationIdProperty, CreateXBind(new Binding { Mode = BindingMode.OneTime }, KlantDetailsView.TryGetInstance_xBind_50, null, null));
            textBox.SetBinding(TextBox.TextProperty, CreateXBind(new Binding { Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged }, KlantDetailsView.TryGetInstance_xBind_51, (view, value) => KlantDetailsView.TrySetInstance_xBind_51(view, value), new[] { ResourceStrings.GetString(-1795127586) }));
            CompleteCreation(textBox);
        }

        internal void ConfigureTextBlock33(TextBlock textBlock)
        {
            __that._component_33 = textBlock;
            // Columns 0 to 5 hold three label and input pairs (0/1, 2/3, 4/5), matching the
            // Grid.SetColumn values in methods 33 to 38.
            Grid.SetColumn(textBlock, 0);
            textBlock.SetBinding(TextBlock.TextProperty, CreateXBind(new Binding { Mode = BindingMode.OneWay }, KlantDetailsView.TryGetInstance_xBind_52, null, new[] { ResourceStrings.GetString(-1795121254) }));
            ApplyStyle(textBlock, ResourceStrings.GetString(-1795121906));
            CompleteCreation(textBlock);
        }

        internal void ConfigureTextBox34(TextBox textBox)
        {
            __that._component_34 = textBox;
            Grid.SetColumn(textBox, 1);
            ApplyStyle(textBox, ResourceStrings.GetString(-1795121885));
            textBox.SetBinding(AutomationProperties.AutomationIdProperty, CreateXBind(new Binding { Mode = BindingMode.OneTime }, KlantDetailsView.TryGetInstance_xBind_53, null, null));
            textBox.SetBinding(TextBox.TextProperty, CreateXBind(new Binding { Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged }, KlantDetailsView.TryGetInstance_xBind_54, (view, value) => KlantDetailsView.TrySetInstance_xBind_54(view, value), new[] { ResourceStrings.GetString(-1795127562) }));
            CompleteCreation(textBox);
        }

        internal void ConfigureTextBlock35(TextBlock textBlock)
        {
            __that._component_35 = textBlock;
            Grid.SetColumn(textBlock, 2);
            textBlock.SetBinding(TextBlock.TextProperty, CreateXBind(new Binding { Mode = BindingMode.OneWay }, KlantDetailsView.TryGetInstance_xBind_55, null, new[] { ResourceStrings.GetString(-1795122082) }));
            ApplyStyle(textBlock, ResourceStrings.GetString(-1795121906));
            CompleteCreation(textBlock);
        }

        internal void ConfigureTextBox36(TextBox textBox)
        {
            __that._component_36 = textBox;
            Grid.SetColumn(textBox, 3);
            ApplyStyle(textBox, ResourceStrings.GetString(-1795121885));
            textBox.SetBinding(AutomationProperties.AutomationIdProperty, CreateXBind(new Binding { Mode = BindingMode.OneTime }, KlantDetailsView.TryGetInstance_xBind_56, null, null));
            textBox.SetBinding(TextBox.TextProperty, CreateXBind(new Binding { Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged }, KlantDetailsView.TryGetInstance_xBind_57, (view, value) => KlantDetailsView.TrySetInstance_xBind_57(view, value), new[] { ResourceStrings.GetString(-1795127671) }));
            CompleteCreation(textBox);
        }

        internal void ConfigureTextBlock37(TextBlock textBlock)
        {
            __that._component_37 = textBlock;
            Grid.SetColumn(textBlock, 4);
            textBlock.SetBinding(TextBlock.TextProperty, CreateXBind(new Binding { Mode = BindingMode.OneWay }, KlantDetailsView.TryGetInstance_xBind_58, null, new[] { ResourceStrings.GetString(-1795122158) }));
            ApplyStyle(textBlock, ResourceStrings.GetString(-1795121906));
            CompleteCreation(textBlock);
        }

        internal void ConfigureTextBox38(TextBox textBox)
        {
            __that._component_38 = textBox;
            Grid.SetColumn(textBox, 5);
            ApplyStyle(textBox, ResourceStrings.GetString(-1795121885));
            textBox.SetBinding(AutomationProperties.AutomationIdProperty, CreateXBind(new Binding { Mode = BindingMode.OneTime }, KlantDetailsView.TryGetInstance_xBind_59, null, null));
            textBox.SetBinding(TextBox.TextProperty, CreateXBind(new Binding { Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged }, KlantDetailsView.TryGetInstance_xBind_60, (view, value) => KlantDetailsView.TrySetInstance_xBind_60(view, value), new[] { ResourceStrings.GetString(-1795127636) }));
            CompleteCreation(textBox);
        }

        /// <summary>
        /// StackPanel whose Visibility is bound OneWay through a converter resolved from static
        /// resources, and whose AutomationId is set once.
        /// </summary>
        internal void ConfigureStackPanel39(StackPanel stackPanel)
        {
            __that._component_39 = stackPanel;
            // The cast throws if the resolved resource is not an IValueConverter. A null result
            // passes through, leaving the binding without a converter.
            var visibilityConverter = (IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795121755), typeof(IValueConverter), GlobalStaticResources.__ParseContext_);
            stackPanel.SetBinding(UIElement.VisibilityProperty, CreateXBind(new Binding { Mode = BindingMode.OneWay, Converter = visibilityConverter }, KlantDetailsView.TryGetInstance_xBind_61, null, new[] { ResourceStrings.GetString(-1795127808) }));
            stackPanel.SetBinding(AutomationProperties.AutomationIdProperty, CreateXBind(new Binding { Mode = BindingMode.OneTime }, KlantDetailsView.TryGetInstance_xBind_62, null, null));
            CompleteCreation(stackPanel);
        }

        /// <summary>
        /// The borders get only a style and the creation steps; they carry no bindings.
        /// </summary>
        internal void ConfigureBorder40(Border border)
        {
            __that._component_40 = border;
            ApplyStyle(border, ResourceStrings.GetString(-1795127011));
            CompleteCreation(border);
        }

        internal void ConfigureBorder41(Border border)
        {
            __that._component_41 = border;
            ApplyStyle(border, ResourceStrings.GetString(-1795121792));
            CompleteCreation(border);
        }

        /// <summary>
        /// Returns the binding with an x:Bind provider attached. The setter is optional: passing
        /// null, as the OneWay and OneTime calls do, leaves setBack null, so those bindings never
        /// write to the view.
        /// </summary>
        private BindingBase CreateXBind(Binding binding, XBindGetter getter, XBindSetter setter, string[] propertyPaths)
        {
            Action<object, object> setBack = null;
            if (setter != null)
            {
                setBack = (context, value) =>
                {
                    // The type check means a context that is not a KlantDetailsView is ignored
                    // instead of throwing.
                    if (context is KlantDetailsView view)
                    {
                        setter(view, value);
                    }
                };
            }

            // BindingApply applies the binding with the owning view as the reference object. The
            // callback registers the getter, the optional write-back and the property paths on the
            // binding.
            return (BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(binding, __that, (b, target) =>
                global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, target, new Func<object, (bool, object)>(context =>
                {
                    // If the getter returns false, for example because a value along the path
                    // can't be read, the provider returns (false, null) and no value is reported
                    // as found.
                    if (context is KlantDetailsView view && getter(view, out var value))
                    {
                        return (true, value);
                    }
                    return (false, null);
                }), setBack, propertyPaths));
        }

        /// <summary>
        /// Resolves the style by key from the global static resources and assigns it to the
        /// element's Style property.
        /// </summary>
        private static void ApplyStyle(FrameworkElement element, string styleKey)
        {
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(element, FrameworkElement.StyleProperty, styleKey, false, false, GlobalStaticResources.__ParseContext_);
        }

        /// <summary>
        /// Must run after the style and bindings are in place. Every element gets the same base URI
        /// from one resource string, and then CreationComplete marks the element as fully built.
        /// </summary>
        private static void CompleteCreation(FrameworkElement element)
        {
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, ResourceStrings.GetString(-1795126905));
            element.CreationComplete();
        }
    }
}
