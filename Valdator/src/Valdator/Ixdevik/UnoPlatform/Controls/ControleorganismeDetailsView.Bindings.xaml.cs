/*
 * Sets up the compiled x:Bind bindings for the ControleorganismeDetailsView user control. Each
 * ComponentBinder Build method takes a freshly created element, stores it in its `_component_N`
 * field on `__that`, and then applies styles, grid placement and bindings. It sets the XAML base
 * URI and calls CreationComplete last. Bindings read values through the view's static
 * `TryGetInstance_xBind_N` helpers, and the two-way text boxes write back through
 * `TrySetInstance_xBind_N`. The nested bindings class keeps the owning view and, on Update,
 * re-applies x:Bind on a fixed list of those component fields, so the Build methods must have
 * filled them first.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Diagnostics;
using global::System.Drawing;
using global::System.Runtime.CompilerServices;
using global::System.Text.RegularExpressions;
using global::Uno.Foundation.Logging;
using global::Uno.UI;
using global::Uno.UI.Xaml;
using global::Uno.UI.Xaml.Core;
using global::Uno.UI.Xaml.Input;
using global::Uno.UI.Xaml.Media;
using global::Uno.UI.Xaml.Controls;
using global::Uno.UI.Xaml.Controls.Primitives;
using global::Uno.UI.Xaml.Markup;
using global::Microsoft.UI.Xaml;
using global::Microsoft.UI.Xaml.Controls;
using global::Microsoft.UI.Xaml.Controls.Primitives;
using global::Microsoft.UI.Xaml.Data;
using global::Microsoft.UI.Xaml.Media;
using global::Microsoft.UI.Xaml.Media.Animation;
using global::Microsoft.UI.Xaml.Shapes;
using global::Microsoft.UI.Xaml.Input;
using global::Microsoft.UI.Xaml.Documents;
using global::Microsoft.UI.Xaml.Markup;
using global::Windows.UI;
using global::Windows.UI.Text;
using Windows.UI.Xaml.Interop;
using Microsoft.UI.Xaml.Navigation;
using global::Microsoft.Extensions.DependencyInjection;
using global::Microsoft.Extensions.Configuration;
using global::System.Linq;
using global::Valdator.Ixdevik.UnoPlatform.Controls;
namespace Valdator.Ixdevik.UnoPlatform.Controls
{
	public sealed partial class ControleorganismeDetailsView : global::Microsoft.UI.Xaml.Controls.UserControl
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.Diagnostics.DebuggerNonUserCode]
		private partial class ControleorganismeDetailsView_Bindings :
			global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView.IControleorganismeDetailsView_Bindings
		{
			/// <summary>
			/// The view whose component fields Update walks; set once in the constructor and never
			/// replaced afterwards.
			/// </summary>
			private ControleorganismeDetailsView Owner { get; set; }

			/// <summary>
			/// Nothing checks `owner` here; with a null owner, Update would throw a
			/// NullReferenceException on its first field access.
			/// </summary>
			public ControleorganismeDetailsView_Bindings( ControleorganismeDetailsView owner)
			{
				this.Owner = owner;
			}

			void global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView.IControleorganismeDetailsView_Bindings.NotifyXLoad(string name)
			{
			}

			void global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView.IControleorganismeDetailsView_Bindings.Initialize()
			{
			}

			/// <summary>
			/// Re-evaluates x:Bind on each listed component of the owner, one call per field, in
			/// ascending field order. The list is not contiguous: of the fields set in this file,
			/// 57, 58, 60, 61, 63, 64 and 66 appear, while the StackPanel fields 59, 62 and 65,
			/// which carry no binding, do not.
			/// </summary>
			void global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView.IControleorganismeDetailsView_Bindings.Update()
			{
				// Reads Owner once into a local so every ApplyXBind call below works on the same
				// view instance.
				ControleorganismeDetailsView __that = Owner;
				// Each call passes the field's current value, so a field that a Build method has
				// not yet assigned is passed as whatever that field holds at this point.
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_0);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_1);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_2);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_4);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_6);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_7);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_8);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_9);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_10);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_11);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_12);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_13);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_14);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_15);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_16);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_17);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_18);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_19);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_20);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_21);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_22);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_23);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_24);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_25);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_26);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_27);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_28);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_29);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_30);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_32);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_34);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_36);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_37);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_39);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_40);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_42);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_43);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_45);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_46);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_48);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_49);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_51);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_52);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_54);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_55);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_57);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_58);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_60);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_61);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_63);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_64);
				// Last entry; the Border built in BuildBorder66 is the only element here with a
				// Visibility binding.
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(__that._component_66);
			}
		}

		private sealed partial class ComponentBinder
		{
			/// <summary>
			/// Builds the TextBlock at slot 57 and gives its Text a one-time x:Bind whose value
			/// comes from `TryGetInstance_xBind_50`. It applies the DateBlockStyle style after the
			/// binding.
			/// </summary>
			internal void BuildTextBlock57( global::Microsoft.UI.Xaml.Controls.TextBlock  __p1)
			{
				// Stores the element first so that any later lookup of `_component_57`, including
				// Update's ApplyXBind, sees this instance.
				__that._component_57 = __p1;

				// BindingApply hands the new Binding and its target to the lambda, which attaches
				// an x:Bind value provider instead of a path-based source.
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
					{
						// The converter is resolved from static resources by key at build time; if
						// the key resolves to something other than an IValueConverter, the cast
						// throws here.
						Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ZeroToVisibilityConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_),
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime
					}, __that, (___b, ___t) =>
					{
						// The provider gets the binding context and returns a (isProvided, value)
						// pair; the null setter and null path make this binding read-only with no
						// property chain to follow.
						return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
						{
							// Only a context that is the view itself can supply a value; for any
							// other context, including null, the pattern match fails.
							if (___ctx is ControleorganismeDetailsView owner)
							{
								if (!ControleorganismeDetailsView.TryGetInstance_xBind_50(owner, out var instance))
								{
									// `default` of the tuple is (false, null), which reports the
									// value as not provided rather than supplying null as a real
									// value.
									return default((bool isProvided, object value));
								}

								// A successful lookup is passed on as-is, even when `instance`
								// itself is null.
								return (true, instance);
							}
							return default((bool isProvided, object value));
						}, null, null);
					})
				);
				// Applies the style by resource key after the binding is set; the two `false`
				// flags are passed unchanged to ApplyResource.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "DateBlockStyle", false, false, GlobalStaticResources.__ParseContext_);
				// Records the view's XAML location as the element's base URI, against which
				// relative resource references are resolved.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Views/Controles/ControleorganismeDetailsView.xaml");
				// Called only after every property, style and binding is in place, so code run on
				// completion sees the fully configured element.
				__p1.CreationComplete();
			}

			/// <summary>
			/// Builds the TextBox at slot 58 and binds its Text two-way to the chain
			/// `ROrganisme.NomOrganisme`. Reads go through `TryGetInstance_xBind_51` and writes
			/// through `TrySetInstance_xBind_51`.
			/// </summary>
			internal void BuildTextBox58( global::Microsoft.UI.Xaml.Controls.TextBox  __p1)
			{
				__that._component_58 = __p1;

				// Unlike the TextBlock builders, this method applies the style before setting the
				// binding.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "DateBoxMedStyle", false, false, GlobalStaticResources.__ParseContext_);
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
					{
						// TwoWay together with the PropertyChanged trigger sends every text edit
						// back at once. For example, typing "A" calls the setter lambda with
						// `__value` "A", which reaches `TrySetInstance_xBind_51(owner, "A")`
						// without waiting for focus loss.
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay,
						UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged
					}, __that, (___b, ___t) =>
					{
						return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
						{
							if (___ctx is ControleorganismeDetailsView owner)
							{
								if (!ControleorganismeDetailsView.TryGetInstance_xBind_51(owner, out var instance))
								{
									return default((bool isProvided, object value));
								}

								return (true, instance);
							}
							return default((bool isProvided, object value));
						}, (___ctx, __value) =>
						{
							// The write-back runs only when the context is the view; for any other
							// context the edited value is dropped without error.
							if (___ctx is ControleorganismeDetailsView owner)
							{
								// The call's outcome is ignored, so a failed set leaves the text
								// box showing text the source did not accept.
								ControleorganismeDetailsView.TrySetInstance_xBind_51(owner, __value);
							}
							return;
						}, "ROrganisme.NomOrganisme");
					})
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Views/Controles/ControleorganismeDetailsView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Builds the StackPanel at slot 59 with no bindings: only a grid column, a style, the
			/// base URI and completion.
			/// </summary>
			internal void BuildStackPanel59( global::Microsoft.UI.Xaml.Controls.StackPanel  __p1)
			{
				__that._component_59 = __p1;

				// Column 0; the panels at slots 62 and 65 take columns 1 and 2, so each of the
				// three sits in its own column of its parent Grid.
				__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.ColumnProperty, 0);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "StackPanelTitreInputStyle", false, false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Views/Controles/ControleorganismeDetailsView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Same shape as BuildTextBlock57, but the one-time value comes from
			/// `TryGetInstance_xBind_52`.
			/// </summary>
			internal void BuildTextBlock60( global::Microsoft.UI.Xaml.Controls.TextBlock  __p1)
			{
				__that._component_60 = __p1;

				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
					{
						// Each TextBlock builder resolves the ZeroToVisibilityConverter key on its
						// own, once per element built.
						Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ZeroToVisibilityConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_),
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime
					}, __that, (___b, ___t) =>
					{
						return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
						{
							if (___ctx is ControleorganismeDetailsView owner)
							{
								if (!ControleorganismeDetailsView.TryGetInstance_xBind_52(owner, out var instance))
								{
									return default((bool isProvided, object value));
								}

								return (true, instance);
							}
							return default((bool isProvided, object value));
						}, null, null);
					})
				);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "DateBlockStyle", false, false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Views/Controles/ControleorganismeDetailsView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Same shape as BuildTextBox58, bound two-way to `ROrganisme.CategorieIdExterieur`
			/// through the `_53` getter and setter pair.
			/// </summary>
			internal void BuildTextBox61( global::Microsoft.UI.Xaml.Controls.TextBox  __p1)
			{
				__that._component_61 = __p1;

				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "DateBoxMedStyle", false, false, GlobalStaticResources.__ParseContext_);
				// Because the trigger is PropertyChanged, every keystroke in this box calls
				// `TrySetInstance_xBind_53` with the full current text.
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
					{
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay,
						UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged
					}, __that, (___b, ___t) =>
					{
						return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
						{
							if (___ctx is ControleorganismeDetailsView owner)
							{
								if (!ControleorganismeDetailsView.TryGetInstance_xBind_53(owner, out var instance))
								{
									return default((bool isProvided, object value));
								}

								return (true, instance);
							}
							return default((bool isProvided, object value));
						}, (___ctx, __value) =>
						{
							if (___ctx is ControleorganismeDetailsView owner)
							{
								// As with slot 58, the write happens only for a view context, and
								// its result is discarded.
								ControleorganismeDetailsView.TrySetInstance_xBind_53(owner, __value);
							}
							return;
						}, "ROrganisme.CategorieIdExterieur");
					})
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Views/Controles/ControleorganismeDetailsView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Second of the three unbound StackPanels; it differs from slot 59 only in its column.
			/// </summary>
			internal void BuildStackPanel62( global::Microsoft.UI.Xaml.Controls.StackPanel  __p1)
			{
				__that._component_62 = __p1;

				// Column 1 of the parent Grid.
				__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.ColumnProperty, 1);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "StackPanelTitreInputStyle", false, false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Views/Controles/ControleorganismeDetailsView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Same shape as BuildTextBlock57, reading its one-time value through
			/// `TryGetInstance_xBind_54`.
			/// </summary>
			internal void BuildTextBlock63( global::Microsoft.UI.Xaml.Controls.TextBlock  __p1)
			{
				__that._component_63 = __p1;

				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
					{
						Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ZeroToVisibilityConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_),
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime
					}, __that, (___b, ___t) =>
					{
						return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
						{
							if (___ctx is ControleorganismeDetailsView owner)
							{
								if (!ControleorganismeDetailsView.TryGetInstance_xBind_54(owner, out var instance))
								{
									return default((bool isProvided, object value));
								}

								return (true, instance);
							}
							return default((bool isProvided, object value));
						}, null, null);
					})
				);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "DateBlockStyle", false, false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Views/Controles/ControleorganismeDetailsView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Same shape as BuildTextBox58, bound two-way to `ROrganisme.CategorieIdInterieur`
			/// through the `_55` getter and setter pair.
			/// </summary>
			internal void BuildTextBox64( global::Microsoft.UI.Xaml.Controls.TextBox  __p1)
			{
				__that._component_64 = __p1;

				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "DateBoxMedStyle", false, false, GlobalStaticResources.__ParseContext_);
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
					{
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay,
						UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged
					}, __that, (___b, ___t) =>
					{
						return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
						{
							if (___ctx is ControleorganismeDetailsView owner)
							{
								if (!ControleorganismeDetailsView.TryGetInstance_xBind_55(owner, out var instance))
								{
									return default((bool isProvided, object value));
								}

								return (true, instance);
							}
							return default((bool isProvided, object value));
						}, (___ctx, __value) =>
						{
							if (___ctx is ControleorganismeDetailsView owner)
							{
								// The value typed by the user is passed unchanged; any conversion
								// to the property's type happens inside `TrySetInstance_xBind_55`.
								ControleorganismeDetailsView.TrySetInstance_xBind_55(owner, __value);
							}
							return;
						}, "ROrganisme.CategorieIdInterieur");
					})
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Views/Controles/ControleorganismeDetailsView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Third unbound StackPanel, placed in column 2.
			/// </summary>
			internal void BuildStackPanel65( global::Microsoft.UI.Xaml.Controls.StackPanel  __p1)
			{
				__that._component_65 = __p1;

				// Column 2; the panels use columns 0, 1 and 2, so the parent Grid needs at least
				// three columns for them to land where set.
				__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.ColumnProperty, 2);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "StackPanelTitreInputStyle", false, false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Views/Controles/ControleorganismeDetailsView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Builds the Border at slot 66 with the ToolTipStyle style and a one-way Visibility
			/// binding that uses the BoolToVisibilityConverter resource.
			/// </summary>
			internal void BuildBorder66( global::Microsoft.UI.Xaml.Controls.Border  __p1)
			{
				__that._component_66 = __p1;

				// The style is applied before the Visibility binding is set.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ToolTipStyle", false, false, GlobalStaticResources.__ParseContext_);
				// This targets the Visibility property from UIElement, not a text property, so the
				// resolved converter output must be a Visibility value.
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.UIElement.VisibilityProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
					{
						// OneWay follows changes in the source without ever writing back, which
						// matches the null setter passed below.
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
						Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("BoolToVisibilityConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_)
					}, __that, (___b, ___t) =>
					{
						return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
						{
							if (___ctx is ControleorganismeDetailsView owner)
							{
								// The value comes from `TryGetInstance_xBind_56` and passes
								// through the converter before reaching Visibility.
								if (!ControleorganismeDetailsView.TryGetInstance_xBind_56(owner, out var instance))
								{
									return default((bool isProvided, object value));
								}

								return (true, instance);
							}
							// A null setter plus the chain
							// `ROrganisme.CategorieIdExterieur.CouleurFond` gives this binding a
							// property path to follow but no way to write back.
							return default((bool isProvided, object value));
						}, null, "ROrganisme.CategorieIdExterieur.CouleurFond");
					})
				);
				// Same base URI as the other elements, so resource lookups on this Border resolve
				// against the same XAML file.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Views/Controles/ControleorganismeDetailsView.xaml");
				// Completes construction of the last element; because slot 66 is also the last
				// entry in Update, this field should be set before Update runs.
				__p1.CreationComplete();
			}
		}
	}
}
