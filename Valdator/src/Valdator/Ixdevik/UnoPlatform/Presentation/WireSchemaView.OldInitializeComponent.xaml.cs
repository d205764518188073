/*
 * Builds the control's content tree in code, binding text, checked state and commands through
 * TryGetInstance_xBind lookups.
 */
using System;
using System.Runtime.CompilerServices;
using Windows.System;
using Windows.UI.Core;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;

namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
	public sealed partial class WireSchemaView : UserControl
	{
		/// <summary>
		/// Resets _isInitialized, keeps each element in a _component_N field, then subscribes
		/// OnLoaded and OnUnloaded.
		/// </summary>
		private void InitializeComponent()
		{
			var ___that = this;
			_isInitialized = false;
			Content = global::XamlGeneratedNamespace.GeneratedExtensions.Get(
				(StackPanel __p1) =>
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/WireSchemaView.xaml");
					__p1.CreationComplete();
				}, new Func<Binding, object, Binding>((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
				{
					var ____that = ___ctx as WireSchemaView;
					if (____that == null) return (false, null);
					if (!TryGetInstance_xBind_32(____that, out var __value))
					{
						return (false, null);
					}
					return (true, __value);
				}
				, null, new[] { "Execute" })
				),new Func<Binding, object, Binding>((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
				{
					var ____that = ___ctx as WireSchemaView;
					if (____that == null) return (false, null);
					if (!TryGetInstance_xBind_33(____that, out var __value))
					{
						return (false, null);
					}
					return (true, __value);
				}
				, null, new[] { "Execute" })
				),new Func<Binding, object, Binding>((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
				{
					var ____that = ___ctx as WireSchemaView;
					if (____that == null) return (false, null);
					if (!TryGetInstance_xBind_34(____that, out var __value))
					{
						return (false, null);
					}
					return (true, __value);
				}
				, null, new[] { "Execute" })
				),new Func<Binding, object, Binding>((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
				{
					var ____that = ___ctx as WireSchemaView;
					if (____that == null) return (false, null);
					if (!TryGetInstance_xBind_35(____that, out var __value))
					{
						return (false, null);
					}
					return (true, __value);
				}
				, null, new[] { "Execute" })
				),new Func<Binding, object, Binding>((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
				{
					var ____that = ___ctx as WireSchemaView;
					if (____that == null) return (false, null);
					if (!TryGetInstance_xBind_36(____that, out var __value))
					{
						return (false, null);
					}
					return (true, __value);
				}
				, null, new[] { "Execute" })
				),new Func<Binding, object, Binding>((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
				{
					var ____that = ___ctx as WireSchemaView;
					if (____that == null) return (false, null);
					if (!TryGetInstance_xBind_37(____that, out var __value))
					{
						return (false, null);
					}
					return (true, __value);
				}
				, null, new[] { "Execute" })
				),new Func<Binding, object, Binding>((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
				{
					var ____that = ___ctx as WireSchemaView;
					if (____that == null) return (false, null);
					if (!TryGetInstance_xBind_38(____that, out var __value))
					{
						return (false, null);
					}
					return (true, __value);
				}
				,
				(object ___ctx, object __value) =>
				{
					var ____that = ___ctx as WireSchemaView;
					if (____that != null)
					{
						TrySetInstance_xBind_38(____that, __value);
					}
				}
				, new[] { "Execute" })
				),new Func<Binding, object, Binding>((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
				{
					var ____that = ___ctx as WireSchemaView;
					if (____that == null) return (false, null);
					if (!TryGetInstance_xBind_39(____that, out var __value))
					{
						return (false, null);
					}
					return (true, __value);
				}
				, null, new[] { "Execute" })
				),new Func<Binding, object, Binding>((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
				{
					var ____that = ___ctx as WireSchemaView;
					if (____that == null) return (false, null);
					if (!TryGetInstance_xBind_40(____that, out var __value))
					{
						return (false, null);
					}
					return (true, __value);
				}
				,
				(object ___ctx, object __value) =>
				{
					var ____that = ___ctx as WireSchemaView;
					if (____that != null)
					{
						TrySetInstance_xBind_40(____that, __value);
					}
				}
				, new[] { "Mode=TwoWay" })
				),
				(Grid __p1) =>
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/WireSchemaView.xaml");
					__p1.CreationComplete();
				},
				(global::Microsoft.UI.Xaml.Shapes.Path __p1) =>
				{
					___that._component_0 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Shapes.Path.DataProperty, "TextBoxIconPathGeometry", isThemeResourceExtension: false, isDictionaryResourceExtension: false, context: GlobalStaticResources.__ParseContext_);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "TextBlockForeground", isThemeResourceExtension: false, isDictionaryResourceExtension: false, context: GlobalStaticResources.__ParseContext_);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/WireSchemaView.xaml");
					__p1.CreationComplete();
				},
				(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) =>
				{
					___that._component_1 = __p1;
					__p1.SetBinding(Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Binding { Mode = BindingMode.OneWay }, ___that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
					{
						var ____that = ___ctx as WireSchemaView;
						if (____that == null) return (false, null);
						if (!TryGetInstance_xBind_1(____that, out var __value))
						{
							return (false, null);
						}
						return (true, __value);
					}
					, null, new[] { "" })));
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/WireSchemaView.xaml");
					__p1.CreationComplete();
				},
				(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton __p1) =>
				{
					___that._component_2 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TextBoxInlineToggleButtonStyle", isThemeResourceExtension: false, isDictionaryResourceExtension: false, context: GlobalStaticResources.__ParseContext_);
					__p1.SetBinding(Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Binding { Mode = BindingMode.OneWay }, ___that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
					{
						var ____that = ___ctx as WireSchemaView;
						if (____that == null) return (false, null);
						if (!TryGetInstance_xBind_2(____that, out var __value))
						{
							return (false, null);
						}
						return (true, __value);
					}
					, null, new[] { "" })));
					__p1.SetBinding(Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Binding { Mode = BindingMode.OneWay }, ___that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
					{
						var ____that = ___ctx as WireSchemaView;
						if (____that == null) return (false, null);
						if (!TryGetInstance_xBind_3(____that, out var __value))
						{
							return (false, null);
						}
						return (true, __value);
					}
					, null, new[] { "" })));
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/WireSchemaView.xaml");
					__p1.CreationComplete();
				},
				(global::Microsoft.UI.Xaml.Shapes.Path __p1) =>
				{
					___that._component_3 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Shapes.Path.DataProperty, "SelectionColorsCurveOutDataGeometry", isThemeResourceExtension: false, isDictionaryResourceExtension: false, context: GlobalStaticResources.__ParseContext_);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "TextBlockForeground", isThemeResourceExtension: false, isDictionaryResourceExtension: false, context: GlobalStaticResources.__ParseContext_);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/WireSchemaView.xaml");
					__p1.CreationComplete();
				},
				(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) =>
				{
					___that._component_4 = __p1;
					__p1.SetBinding(Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Binding { Mode = BindingMode.OneWay }, ___that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
					{
						var ____that = ___ctx as WireSchemaView;
						if (____that == null) return (false, null);
						if (!TryGetInstance_xBind_4(____that, out var __value))
						{
							return (false, null);
						}
						return (true, __value);
					}
					, null, new[] { "" })));
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/WireSchemaView.xaml");
					__p1.CreationComplete();
				},
				(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton __p1) =>
				{
					___that._component_5 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TextBoxInlineToggleButtonStyle", isThemeResourceExtension: false, isDictionaryResourceExtension: false, context: GlobalStaticResources.__ParseContext_);
					__p1.SetBinding(Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Binding { Mode = BindingMode.OneWay }, ___that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
					{
						var ____that = ___ctx as WireSchemaView;
						if (____that == null) return (false, null);
						if (!TryGetInstance_xBind_5(____that, out var __value))
						{
							return (false, null);
						}
						return (true, __value);
					}
					, null, new[] { "" })));
					__p1.SetBinding(Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Binding { Mode = BindingMode.OneWay }, ___that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
					{
						var ____that = ___ctx as WireSchemaView;
						if (____that == null) return (false, null);
						if (!TryGetInstance_xBind_6(____that, out var __value))
						{
							return (false, null);
						}
						return (true, __value);
					}
					, null, new[] { "" })));
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/WireSchemaView.xaml");
					__p1.CreationComplete();
				},
				(global::Microsoft.UI.Xaml.Shapes.Path __p1) =>
				{
					___that._component_6 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Shapes.Path.DataProperty, "TextBoxIconPathGeometry", isThemeResourceExtension: false, isDictionaryResourceExtension: false, context: GlobalStaticResources.__ParseContext_);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "TextBlockForeground", isThemeResourceExtension: false, isDictionaryResourceExtension: false, context: GlobalStaticResources.__ParseContext_);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/WireSchemaView.xaml");
					__p1.CreationComplete();
				},
				(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) =>
				{
					___that._component_7 = __p1;
					__p1.SetBinding(Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Binding { Mode = BindingMode.OneWay }, ___that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
					{
						var ____that = ___ctx as WireSchemaView;
						if (____that == null) return (false, null);
						if (!TryGetInstance_xBind_7(____that, out var __value))
						{
							return (false, null);
						}
						return (true, __value);
					}
					, null, new[] { "" })));
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/WireSchemaView.xaml");
					__p1.CreationComplete();
				},
				(global::Microsoft.UI.Xaml.Controls.Button __p1) =>
				{
					___that._component_8 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "EditTextSmallButtonStyle", isThemeResourceExtension: false, isDictionaryResourceExtension: false, context: GlobalStaticResources.__ParseContext_);
					__p1.SetBinding(Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Binding { Mode = BindingMode.OneWay }, ___that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
					{
						var ____that = ___ctx as WireSchemaView;
						if (____that == null) return (false, null);
						if (!TryGetInstance_xBind_8(____that, out var __value))
						{
							return (false, null);
						}
						return (true, __value);
					}
					, null, new[] { "" })));
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/WireSchemaView.xaml");
					__p1.CreationComplete();
				},
				(global::Microsoft.UI.Xaml.Shapes.Path __p1) =>
				{
					___that._component_9 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Shapes.Path.DataProperty, "MultiLineDataGeometry", isThemeResourceExtension: false, isDictionaryResourceExtension: false, context: GlobalStaticResources.__ParseContext_);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "TextBlockForeground", isThemeResourceExtension: false, isDictionaryResourceExtension: false, context: GlobalStaticResources.__ParseContext_);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/WireSchemaView.xaml");
					__p1.CreationComplete();
				},
				(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) =>
				{
					___that._component_10 = __p1;
					__p1.SetBinding(Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Binding { Mode = BindingMode.OneWay }, ___that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
					{
						var ____that = ___ctx as WireSchemaView;
						if (____that == null) return (false, null);
						if (!TryGetInstance_xBind_9(____that, out var __value))
						{
							return (false, null);
						}
						return (true, __value);
					}
					, null, new[] { "" })));
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/WireSchemaView.xaml");
					__p1.CreationComplete();
				},
				(global::Microsoft.UI.Xaml.Controls.Button __p1) =>
				{
					___that._component_11 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "EditTextSmallButtonStyle", isThemeResourceExtension: false, isDictionaryResourceExtension: false, context: GlobalStaticResources.__ParseContext_);
					__p1.SetBinding(Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Binding { Mode = BindingMode.OneWay }, ___that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
					{
						var ____that = ___ctx as WireSchemaView;
						if (____that == null) return (false, null);
						if (!TryGetInstance_xBind_10(____that, out var __value))
						{
							return (false, null);
						}
						return (true, __value);
					}
					, null, new[] { "" })));
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/WireSchemaView.xaml");
					__p1.CreationComplete();
				}
			).AsPanel();

			Content.GetPresentationAccessor().SetBaseUri("ms-appx:///Presentation/WireSchemaView.xaml");
			this.Loaded += OnLoaded;
			this.Unloaded += OnUnloaded;
			this.Name = @"RootControl";
		}
	}
}
