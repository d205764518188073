/*
 * Wires parts of the SituationPlanView control at runtime through small helper objects that hold
 * the state their handlers and setup callbacks need. EditableValueFieldBinder connects an
 * AutoSuggestBox to a preset source and a commit callback. Picking a suggestion, submitting the
 * query and pressing the submit button all end in that one callback. ComponentBinder stores each
 * element in a numbered field of the view, then gives it icons, styles and data bindings read
 * through getter delegates on SituationPlanView. Its __that field must be set before any Bind
 * method runs, since each one dereferences it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using Microsoft.UI;
using Microsoft.UI.Input;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Shapes;
using UnoPlatformUWP;
using WW.Math;
using WW.Math.Geometry;

namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
    public sealed partial class SituationPlanView : UserControl
    {
        /// <summary>
        /// Holds setup steps for a panel and for the view's own name, and keeps no state of its
        /// own.
        /// </summary>
        private sealed class BindingCache
        {
            internal void ApplyStackPanelLayout(StackPanel panel)
            {
                // Column indices start at zero, so 2 places the panel in the third column of its
                // parent Grid.
                Grid.SetColumn(panel, 2);
            }

            internal void ApplyUserControlName(UserControl control)
            {
                // The name is looked up in the resource string table by integer key.
                control.Name = ResourceStrings.GetString(-1795120445);
            }
        }

        /// <summary>
        /// Its fields must be assigned before the handlers are attached, because each handler reads
        /// them when its event fires.
        /// </summary>
        private sealed class EditableValueFieldBinder
        {
            public AutoSuggestBox box;
            public Func<IEnumerable<string>> presets;
            public ValueCallback<string> commit;

            internal void ShowPresets(object sender, RoutedEventArgs e)
            {
                // Clearing first makes the box take the new list even when presets returns the
                // same instance, since setting a dependency property to its current value raises
                // no change.
                box.ItemsSource = null;
                box.ItemsSource = presets();
                box.IsSuggestionListOpen = true;
            }

            internal void UpdateSuggestionsOnTyping(AutoSuggestBox sender, AutoSuggestBoxTextChangedEventArgs args)
            {
                // Only typing by the user refreshes the list, so text set by code or by choosing a
                // suggestion leaves it unchanged. The typed text is not passed to presets, so the
                // full preset list comes back rather than a filtered one.
                if (args.Reason == AutoSuggestionBoxTextChangeReason.UserInput)
                {
                    sender.ItemsSource = presets();
                }
            }

            internal void OnSuggestionChosen(AutoSuggestBox sender, AutoSuggestBoxSuggestionChosenEventArgs args)
            {
                // The selected item is cast with as, so an item that is not a string commits null.
                commit.Invoke(args.SelectedItem as string);
            }

            internal void OnQuerySubmitted(AutoSuggestBox sender, AutoSuggestBoxQuerySubmittedEventArgs args)
            {
                // Commits whatever text is in the box, even if it matches no preset.
                commit.Invoke(args.QueryText);
            }

            internal void OnSubmitClicked(object sender, RoutedEventArgs e)
            {
                // A separate button commits the box's current text, just as submitting the query
                // does.
                commit.Invoke(box.Text);
            }
        }

        /// <summary>
        /// Captures the view and the editor arguments so that OpenEditor can later run with no
        /// parameters.
        /// </summary>
        private sealed class InlineEditorHandler
        {
            public SituationPlanView Owner18;
            public ItemEventArgs Editor;

            internal void OpenEditor()
            {
                Owner18.RenderTargetControl.OpenInlineEditor(Editor);
            }
        }

        /// <summary>
        /// Returns false when the view cannot supply a value, and Bind then reports that the
        /// binding has no value.
        /// </summary>
        private delegate bool ViewValueGetter(SituationPlanView view, out object value);

        private sealed class ComponentBinder
        {
            public SituationPlanView __that;
            public SituationPlanView Owner19;

            /// <summary>
            /// Returns null when the key matches no application resource, because TryGetValue
            /// leaves value at its default.
            /// </summary>
            private static object FindResource(int key)
            {
                object value;
                Application.Current.Resources.TryGetValue(ResourceStrings.GetString(key), out value);
                return value;
            }

            /// <summary>
            /// The binding's source is the view itself. The provider lambda runs the getter only
            /// when the context is a SituationPlanView. The OneWay bindings below pass
            /// propertyPaths, and the OneTime ones leave it null.
            /// </summary>
            private void Bind(FrameworkElement target, DependencyProperty property, BindingMode mode, ViewValueGetter getter, string[] propertyPaths = null, IValueConverter converter = null)
            {
                var binding = new Binding { Mode = mode, Converter = converter };
                target.SetBinding(property, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(binding, __that, (b, source) =>
                    global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, source, context =>
                    {
                        object value;
                        if (context is SituationPlanView view && getter(view, out value))
                        {
                            return (true, value);
                        }
                        return (false, null);
                    }, null, propertyPaths)));
            }

            private void ApplyIcon(Path path, int dataKey)
            {
                // If a resource is missing or has another type, the as casts leave Data or Fill
                // null.
                path.Data = FindResource(dataKey) as Geometry;
                path.Fill = FindResource(-1795120401) as Brush;
            }

            internal void BindPath0(Path path)
            {
                // Each element is first recorded in the next numbered field of the view, from
                // _component_0 to _component_10, and only then configured.
                __that._component_0 = path;
                ApplyIcon(path, -1795099410);
            }

            internal void BindTextBlock0(TextBlock text)
            {
                __that._component_1 = text;
                Bind(text, TextBlock.TextProperty, BindingMode.OneTime, SituationPlanView.TryGetInstance_xBind_1);
            }

            internal void BindToggle0(ToggleButton toggle)
            {
                __that._component_2 = toggle;
                // All three toggles use the same style resource key.
                toggle.Style = FindResource(-1795120392) as Style;
                Bind(toggle, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, SituationPlanView.TryGetInstance_xBind_2);
                // IsChecked is the only OneWay binding here, so only it gets a property path. The
                // automation id and the command are read once.
                Bind(toggle, ToggleButton.IsCheckedProperty, BindingMode.OneWay, SituationPlanView.TryGetInstance_xBind_3, new[] { ResourceStrings.GetString(-1795082207) });
                Bind(toggle, ButtonBase.CommandProperty, BindingMode.OneTime, SituationPlanView.TryGetInstance_xBind_4);
            }

            internal void BindPath1(Path path)
            {
                __that._component_3 = path;
                ApplyIcon(path, -1795147423);
            }

            internal void BindTextBlock1(TextBlock text)
            {
                __that._component_4 = text;
                Bind(text, TextBlock.TextProperty, BindingMode.OneTime, SituationPlanView.TryGetInstance_xBind_5);
            }

            internal void BindToggle1(ToggleButton toggle)
            {
                __that._component_5 = toggle;
                toggle.Style = FindResource(-1795120392) as Style;
                Bind(toggle, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, SituationPlanView.TryGetInstance_xBind_6);
                Bind(toggle, ToggleButton.IsCheckedProperty, BindingMode.OneWay, SituationPlanView.TryGetInstance_xBind_7, new[] { ResourceStrings.GetString(-1795082042) });
                Bind(toggle, ButtonBase.CommandProperty, BindingMode.OneTime, SituationPlanView.TryGetInstance_xBind_8);
                // Only this toggle binds Visibility, and it does so through a converter taken from
                // application resources, which is null if that resource is missing.
                Bind(toggle, UIElement.VisibilityProperty, BindingMode.OneWay, SituationPlanView.TryGetInstance_xBind_9, new[] { ResourceStrings.GetString(-1795082013) }, FindResource(-1795124301) as IValueConverter);
            }

            internal void BindPath2(Path path)
            {
                __that._component_6 = path;
                ApplyIcon(path, -1795147895);
            }

            internal void BindTextBlock2(TextBlock text)
            {
                __that._component_7 = text;
                Bind(text, TextBlock.TextProperty, BindingMode.OneTime, SituationPlanView.TryGetInstance_xBind_10);
            }

            internal void BindToggle2(ToggleButton toggle)
            {
                __that._component_8 = toggle;
                toggle.Style = FindResource(-1795120392) as Style;
                Bind(toggle, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, SituationPlanView.TryGetInstance_xBind_11);
                Bind(toggle, ToggleButton.IsCheckedProperty, BindingMode.OneWay, SituationPlanView.TryGetInstance_xBind_12, new[] { ResourceStrings.GetString(-1795082110) });
                Bind(toggle, ButtonBase.CommandProperty, BindingMode.OneTime, SituationPlanView.TryGetInstance_xBind_13);
            }

            internal void BindPath3(Path path)
            {
                __that._component_9 = path;
                ApplyIcon(path, -1795121679);
            }

            internal void BindTextBlock3(TextBlock text)
            {
                __that._component_10 = text;
                // Unlike the three groups before it, this last icon and text pair has no toggle.
                Bind(text, TextBlock.TextProperty, BindingMode.OneTime, SituationPlanView.TryGetInstance_xBind_14);
            }
        }
    }
}
