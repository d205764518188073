/*
 * Sets up five child elements of a PrintScreen grid: a check box and combo box in row 1, another
 * check box and combo box in row 2, a border across both columns of row 3, and a radio button in
 * row 4. Each Apply method stores its element in a field of the owning PrintScreen held in __that,
 * sets its grid position and looked-up resources, and then attaches bindings. The bindings read
 * values through PrintScreen's static TryGetInstance_xBind accessors and, for two-way ones, write
 * back through the matching TrySetInstance_xBind accessor. Each method ends by setting the base
 * URI and then calling CreationComplete, so it must run only once its element has been
 * constructed.
 */
#pragma warning disable 108
#pragma warning disable 114
#pragma warning disable 649
#pragma warning disable 169

using System.Text;
using System.Buffers;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Windows.Foundation;
using Windows.UI;
using Valdator.Ixdevik.GUI.ViewModels.DSP;
using Valdator.Ixdevik;
using Valdator.Ixdevik.GUI.Contracts.ViewModels;
using Valdator.Ixdevik.GUI.ViewModels;
using Valdator.Ixdevik.GUI.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Hosting;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml.Data;
using Valdator.Ixdevik.GUI.Services.Context;
using Valdator.Ixdevik.GUI.Services.Cooling;
using Valdator.Ixdevik.GUI.Services.Cooling.Fans;
using Uno.Extensions.Navigation.Regions;
using Uno.Extensions.Navigation.Toolkit.UI;
using Uno.Extensions.Navigation.UI;
using Uno.Extensions.Localization;
using Valdator.Ixdevik.GUI.Storage;
using Uno.Extensions.Storage.UI;
using Uno.Toolkit.UI;
using Uno.UI;
using Uno.UI.Toolkit;
using Uno;
using Uno.Disposables;
using Uno.Foundation.Logging;
using Uno.UI.Xaml;
using Uno.UI.Xaml.Controls;
using Uno.UI.Xaml.Core;
using Uno.UI.Xaml.Documents;
using Uno.UI.Xaml.Input;
using Uno.UI.Xaml.Media;
using Uno.UI.Xaml.Media.Animation;
using Uno.UI.Xaml.Shapes;
using Uno.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;

namespace Valdator.Ixdevik.UnoPlatform.Controls
{
	public sealed partial class PrintScreen : Microsoft.UI.Xaml.Controls.UserControl
	{
		private sealed partial class ComponentBinder
		{
			/// <summary>
			/// Configures the row 1 check box. The column is left at its default of 0, which puts
			/// it beside the combo box that ApplyFirstComboBox places in column 1.
			/// </summary>
			internal void ApplyFirstCheckBox(Microsoft.UI.Xaml.Controls.CheckBox checkBox)
			{
				// Stores the element on the owning screen so other members of PrintScreen can
				// reach it through this field.
				__that._component_43 = checkBox;
				Microsoft.UI.Xaml.Controls.Grid.SetRow(checkBox, 1);
				// The style is resolved by resource key rather than set directly. The second check
				// box and the radio button use the same lookup with their own keys.
				ResourceResolverSingleton.Instance.ApplyResource(checkBox, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795099613), false, false, GlobalStaticResources.__ParseContext_);

				// OneTime reads the automation id once and passes null for both the setter and the
				// trailing string array. If the context is not a PrintScreen, or
				// TryGetInstance_xBind_67 fails, the getter returns (false, null) and no value is
				// supplied.
				checkBox.SetBinding(AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					new Binding { Mode = BindingMode.OneTime }, __that,
					(binding, source) => BindingHelper.SetBindingXBindProvider(binding, source,
						context => context is PrintScreen screen && PrintScreen.TryGetInstance_xBind_67(screen, out var value) ? (true, value) : (false, null),
						null, null)));

				// This two-way binding pushes the user's toggle back to the screen. The string
				// passed in the trailing array is the same one given to the row 1 combo box's
				// IsEnabled binding, so the two bindings are keyed alike.
				checkBox.SetBinding(ToggleButton.IsCheckedProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					new Binding { Mode = BindingMode.TwoWay }, __that,
					(binding, source) => BindingHelper.SetBindingXBindProvider(binding, source,
						context => context is PrintScreen screen && PrintScreen.TryGetInstance_xBind_68(screen, out var value) ? (true, value) : (false, null),
						(context, newValue) =>
						{
							// The write-back is skipped when the context is not a PrintScreen. A
							// mismatched context therefore changes nothing, and no exception is
							// thrown.
							if (context is PrintScreen screen)
							{
								PrintScreen.TrySetInstance_xBind_68(screen, newValue);
							}
						},
						new[] { ResourceStrings.GetString(-1795098910) })));

				// The label is read once, when the binding is first applied. Changing the source
				// value afterwards does not update the displayed content.
				checkBox.SetBinding(Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					new Binding { Mode = BindingMode.OneTime }, __that,
					(binding, source) => BindingHelper.SetBindingXBindProvider(binding, source,
						context => context is PrintScreen screen && PrintScreen.TryGetInstance_xBind_69(screen, out var value) ? (true, value) : (false, null),
						null, null)));

				// The base URI is set with the same resource string for every element here, so all
				// of them resolve relative references from one location.
				FrameworkElementHelper.SetBaseUri(checkBox, ResourceStrings.GetString(-1795098403));
				// This call comes last, after the grid position, resources and every binding are
				// in place.
				checkBox.CreationComplete();
			}

			/// <summary>
			/// Configures the combo box in row 1, column 1, next to the first check box.
			/// </summary>
			internal void ApplyFirstComboBox(Microsoft.UI.Xaml.Controls.ComboBox comboBox)
			{
				__that._component_44 = comboBox;
				// Without this column assignment the combo box would default to column 0 and
				// overlap the check box in the same row.
				Microsoft.UI.Xaml.Controls.Grid.SetRow(comboBox, 1);
				Microsoft.UI.Xaml.Controls.Grid.SetColumn(comboBox, 1);

				comboBox.SetBinding(AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					new Binding { Mode = BindingMode.OneTime }, __that,
					(binding, source) => BindingHelper.SetBindingXBindProvider(binding, source,
						context => context is PrintScreen screen && PrintScreen.TryGetInstance_xBind_70(screen, out var value) ? (true, value) : (false, null),
						null, null)));

				// OneWay makes the item list follow later changes on the screen. Because there is
				// no write-back, the setter argument is null.
				comboBox.SetBinding(Microsoft.UI.Xaml.Controls.ItemsControl.ItemsSourceProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					new Binding { Mode = BindingMode.OneWay }, __that,
					(binding, source) => BindingHelper.SetBindingXBindProvider(binding, source,
						context => context is PrintScreen screen && PrintScreen.TryGetInstance_xBind_71(screen, out var value) ? (true, value) : (false, null),
						null,
						new[] { ResourceStrings.GetString(-1795099005) })));

				// The enabled state is read one way through TryGetInstance_xBind_72. It is keyed
				// by the same string as the row 1 check box's IsChecked binding.
				comboBox.SetBinding(Microsoft.UI.Xaml.Controls.Control.IsEnabledProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					new Binding { Mode = BindingMode.OneWay }, __that,
					(binding, source) => BindingHelper.SetBindingXBindProvider(binding, source,
						context => context is PrintScreen screen && PrintScreen.TryGetInstance_xBind_72(screen, out var value) ? (true, value) : (false, null),
						null,
						new[] { ResourceStrings.GetString(-1795098910) })));

				// The border brush comes from the same resource key used by the second combo box
				// and by the row 3 border, so all three share one brush lookup.
				ResourceResolverSingleton.Instance.ApplyResource(comboBox, Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty, ResourceStrings.GetString(-1795120478), false, false, GlobalStaticResources.__ParseContext_);

				// The selection is two-way. When the user picks an item, TrySetInstance_xBind_73
				// writes it back, but only when the context is a PrintScreen.
				comboBox.SetBinding(Selector.SelectedItemProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					new Binding { Mode = BindingMode.TwoWay }, __that,
					(binding, source) => BindingHelper.SetBindingXBindProvider(binding, source,
						context => context is PrintScreen screen && PrintScreen.TryGetInstance_xBind_73(screen, out var value) ? (true, value) : (false, null),
						(context, newValue) =>
						{
							if (context is PrintScreen screen)
							{
								PrintScreen.TrySetInstance_xBind_73(screen, newValue);
							}
						},
						new[] { ResourceStrings.GetString(-1795098969) })));

				FrameworkElementHelper.SetBaseUri(comboBox, ResourceStrings.GetString(-1795098403));
				comboBox.CreationComplete();
			}

			/// <summary>
			/// Mirrors ApplyFirstCheckBox for row 2, using accessors 74 to 76 and its own key for
			/// the IsChecked binding.
			/// </summary>
			internal void ApplySecondCheckBox(Microsoft.UI.Xaml.Controls.CheckBox checkBox)
			{
				__that._component_45 = checkBox;
				Microsoft.UI.Xaml.Controls.Grid.SetRow(checkBox, 2);
				ResourceResolverSingleton.Instance.ApplyResource(checkBox, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795099613), false, false, GlobalStaticResources.__ParseContext_);

				checkBox.SetBinding(AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					new Binding { Mode = BindingMode.OneTime }, __that,
					(binding, source) => BindingHelper.SetBindingXBindProvider(binding, source,
						context => context is PrintScreen screen && PrintScreen.TryGetInstance_xBind_74(screen, out var value) ? (true, value) : (false, null),
						null, null)));

				// Its key string is the same one passed to the row 2 combo box's IsEnabled
				// binding, pairing the two in the same way as in row 1.
				checkBox.SetBinding(ToggleButton.IsCheckedProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					new Binding { Mode = BindingMode.TwoWay }, __that,
					(binding, source) => BindingHelper.SetBindingXBindProvider(binding, source,
						context => context is PrintScreen screen && PrintScreen.TryGetInstance_xBind_75(screen, out var value) ? (true, value) : (false, null),
						(context, newValue) =>
						{
							if (context is PrintScreen screen)
							{
								PrintScreen.TrySetInstance_xBind_75(screen, newValue);
							}
						},
						new[] { ResourceStrings.GetString(-1795098948) })));

				checkBox.SetBinding(Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					new Binding { Mode = BindingMode.OneTime }, __that,
					(binding, source) => BindingHelper.SetBindingXBindProvider(binding, source,
						context => context is PrintScreen screen && PrintScreen.TryGetInstance_xBind_76(screen, out var value) ? (true, value) : (false, null),
						null, null)));

				FrameworkElementHelper.SetBaseUri(checkBox, ResourceStrings.GetString(-1795098403));
				checkBox.CreationComplete();
			}

			/// <summary>
			/// Mirrors ApplyFirstComboBox for row 2, column 1, using accessors 77 to 80 and its own
			/// keys for the item list and the selection.
			/// </summary>
			internal void ApplySecondComboBox(Microsoft.UI.Xaml.Controls.ComboBox comboBox)
			{
				__that._component_46 = comboBox;
				Microsoft.UI.Xaml.Controls.Grid.SetRow(comboBox, 2);
				Microsoft.UI.Xaml.Controls.Grid.SetColumn(comboBox, 1);

				comboBox.SetBinding(AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					new Binding { Mode = BindingMode.OneTime }, __that,
					(binding, source) => BindingHelper.SetBindingXBindProvider(binding, source,
						context => context is PrintScreen screen && PrintScreen.TryGetInstance_xBind_77(screen, out var value) ? (true, value) : (false, null),
						null, null)));

				comboBox.SetBinding(Microsoft.UI.Xaml.Controls.ItemsControl.ItemsSourceProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					new Binding { Mode = BindingMode.OneWay }, __that,
					(binding, source) => BindingHelper.SetBindingXBindProvider(binding, source,
						context => context is PrintScreen screen && PrintScreen.TryGetInstance_xBind_78(screen, out var value) ? (true, value) : (false, null),
						null,
						new[] { ResourceStrings.GetString(-1795098786) })));

				// This is keyed by the same string as the row 2 check box's IsChecked binding,
				// matching the pairing in row 1.
				comboBox.SetBinding(Microsoft.UI.Xaml.Controls.Control.IsEnabledProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					new Binding { Mode = BindingMode.OneWay }, __that,
					(binding, source) => BindingHelper.SetBindingXBindProvider(binding, source,
						context => context is PrintScreen screen && PrintScreen.TryGetInstance_xBind_79(screen, out var value) ? (true, value) : (false, null),
						null,
						new[] { ResourceStrings.GetString(-1795098948) })));

				ResourceResolverSingleton.Instance.ApplyResource(comboBox, Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty, ResourceStrings.GetString(-1795120478), false, false, GlobalStaticResources.__ParseContext_);

				comboBox.SetBinding(Selector.SelectedItemProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					new Binding { Mode = BindingMode.TwoWay }, __that,
					(binding, source) => BindingHelper.SetBindingXBindProvider(binding, source,
						context => context is PrintScreen screen && PrintScreen.TryGetInstance_xBind_80(screen, out var value) ? (true, value) : (false, null),
						(context, newValue) =>
						{
							if (context is PrintScreen screen)
							{
								PrintScreen.TrySetInstance_xBind_80(screen, newValue);
							}
						},
						new[] { ResourceStrings.GetString(-1795098765) })));

				FrameworkElementHelper.SetBaseUri(comboBox, ResourceStrings.GetString(-1795098403));
				comboBox.CreationComplete();
			}

			/// <summary>
			/// Configures the row 3 border, which has no bindings. It only gets a grid position, a
			/// brush resource and the base URI.
			/// </summary>
			internal void ApplyBorder(Microsoft.UI.Xaml.Controls.Border border)
			{
				__that._component_47 = border;
				Microsoft.UI.Xaml.Controls.Grid.SetRow(border, 3);
				// A span of 2 stretches the border across both the check box column and the combo
				// box column.
				Microsoft.UI.Xaml.Controls.Grid.SetColumnSpan(border, 2);
				ResourceResolverSingleton.Instance.ApplyResource(border, Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, ResourceStrings.GetString(-1795120478), false, false, GlobalStaticResources.__ParseContext_);

				FrameworkElementHelper.SetBaseUri(border, ResourceStrings.GetString(-1795098403));
				border.CreationComplete();
			}

			/// <summary>
			/// Configures the row 4 radio button. Its binding pattern matches the check boxes,
			/// using accessors 81 to 83.
			/// </summary>
			internal void ApplyRadioButton(Microsoft.UI.Xaml.Controls.RadioButton radioButton)
			{
				__that._component_48 = radioButton;
				Microsoft.UI.Xaml.Controls.Grid.SetRow(radioButton, 4);
				// It uses a different style key from the check boxes, so its look is resolved
				// separately.
				ResourceResolverSingleton.Instance.ApplyResource(radioButton, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795099590), false, false, GlobalStaticResources.__ParseContext_);

				radioButton.SetBinding(AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					new Binding { Mode = BindingMode.OneTime }, __that,
					(binding, source) => BindingHelper.SetBindingXBindProvider(binding, source,
						context => context is PrintScreen screen && PrintScreen.TryGetInstance_xBind_81(screen, out var value) ? (true, value) : (false, null),
						null, null)));

				// The two-way IsChecked binding writes back through TrySetInstance_xBind_82, and
				// only when the context is a PrintScreen.
				radioButton.SetBinding(ToggleButton.IsCheckedProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					new Binding { Mode = BindingMode.TwoWay }, __that,
					(binding, source) => BindingHelper.SetBindingXBindProvider(binding, source,
						context => context is PrintScreen screen && PrintScreen.TryGetInstance_xBind_82(screen, out var value) ? (true, value) : (false, null),
						(context, newValue) =>
						{
							if (context is PrintScreen screen)
							{
								PrintScreen.TrySetInstance_xBind_82(screen, newValue);
							}
						},
						new[] { ResourceStrings.GetString(-1795098871) })));

				radioButton.SetBinding(Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					new Binding { Mode = BindingMode.OneTime }, __that,
					(binding, source) => BindingHelper.SetBindingXBindProvider(binding, source,
						context => context is PrintScreen screen && PrintScreen.TryGetInstance_xBind_83(screen, out var value) ? (true, value) : (false, null),
						null, null)));

				FrameworkElementHelper.SetBaseUri(radioButton, ResourceStrings.GetString(-1795098403));
				// As with the other elements, completion is signalled only after its three
				// bindings are attached.
				radioButton.CreationComplete();
			}
		}
	}
}
