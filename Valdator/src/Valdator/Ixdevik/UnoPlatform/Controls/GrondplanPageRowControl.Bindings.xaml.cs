/*
 * Attaches the data bindings of a row control in an Uno Platform UI and drives their refresh. The
 * nested `ComponentBinder` receives each created element: a text box, a grid, a text block, a
 * check box, three buttons and the root user control. It records each one in a field of the owning
 * control and attaches bindings that read values through the owner's `TryGetInstance_xBind_N`
 * helpers, writing back through `TrySetInstance_xBind_N` where the binding is two-way. The nested
 * `GrondplanPageRowControl_Bindings` keeps a reference to that owner. It walks the fields
 * `_component_0` to `_component_14` in index order to reapply, refresh resource values for, or
 * suspend their bindings.
 */
using System;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Uno.UI.Xaml;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Markup;
using System.ComponentModel;
using System.Numerics;
using Uno.UI;
using Microsoft.UI.Xaml.Shapes;
using WinRT;
using Uno.UI.Xaml.Core;
namespace Valdator.Ixdevik.UnoPlatform.Controls
{
	partial class GrondplanPageRowControl
	{
		/// <summary>
		/// Lifecycle operations on the control's bindings; `GrondplanPageRowControl_Bindings` below
		/// is the implementation, and there `Initialize` and `NotifyXLoad` do nothing.
		/// </summary>
		private interface IGrondplanPageRowControl_Bindings
		{
			void Initialize();
			void Update();
			void UpdateResources();
			void StopTracking();
			/// <summary>
			/// Takes an element name, which the implementation below ignores.
			/// </summary>
			void NotifyXLoad(string name);
		}
		/// <summary>
		/// Silences the two listed trimming-analyzer warnings for the whole class, including the
		/// three loops over the owner's fields.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.Diagnostics.DebuggerNonUserCode]
		private class GrondplanPageRowControl_Bindings : global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl.IGrondplanPageRowControl_Bindings
		{
			/// <summary>
			/// Keeps the owning control; `Update`, `UpdateResources` and `StopTracking` all read
			/// component fields through it, so a null owner makes each of them throw
			/// `NullReferenceException` on its first field access.
			/// </summary>
			public GrondplanPageRowControl_Bindings(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl owner)
			{
				Owner = owner;
			}

			private global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl Owner { get; set; }

			/// <summary>
			/// Intentionally empty: no element of this control reacts to the name passed in.
			/// </summary>
			void global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl.IGrondplanPageRowControl_Bindings.NotifyXLoad(string name)
			{
			}

			/// <summary>
			/// Empty because every binding is attached per element in `ComponentBinder`, not here.
			/// </summary>
			void global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl.IGrondplanPageRowControl_Bindings.Initialize()
			{
			}

			/// <summary>
			/// Reapplies the `x:Bind` bindings on all fifteen recorded components, from
			/// `_component_0` up to `_component_14`; the `ComponentBinder` methods below fill
			/// `_component_8` through `_component_14`.
			/// </summary>
			void global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl.IGrondplanPageRowControl_Bindings.Update()
			{
				// Reads the `Owner` property once so the fifteen calls below share one reference.
				var owner = Owner;

				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_0);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_1);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_2);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_3);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_4);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_5);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_6);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_7);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_8);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_9);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_10);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_11);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_12);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_13);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_14);
			}

			/// <summary>
			/// Refreshes resource-based values on the same fifteen components, for example the
			/// `TextBoxStyle` style applied to the input box in `ApplyInputBoxBindings`.
			/// </summary>
			void global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl.IGrondplanPageRowControl_Bindings.UpdateResources()
			{
				var owner = Owner;

				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_2);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_3);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_4);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_5);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_6);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_7);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_8);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_9);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_10);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_11);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_12);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_13);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_14);
			}
			/// <summary>
			/// Suspends `x:Bind` tracking on all fifteen components in the same order as `Update`;
			/// nothing in this class resumes it.
			/// </summary>
			void global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl.IGrondplanPageRowControl_Bindings.StopTracking()
			{
				var owner = Owner;

				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_0);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_1);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_2);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_3);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_4);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_5);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_6);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_7);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_8);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_9);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_10);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_11);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_12);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_13);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_14);
			}
		}
		/// <summary>
		/// Holds one `Apply` method per named element. Each method records the element on the
		/// owner, sets its bindings and base URI, and calls `CreationComplete` last, so the element
		/// is finished only after its bindings are in place.
		/// </summary>
		private sealed class ComponentBinder
		{
			/// <summary>
			/// Target of the component-field assignments and the source object handed to every
			/// `BindingApply` call; it must be set before any `Apply` method runs, or the first
			/// field assignment throws.
			/// </summary>
			public GrondplanPageRowControl __that;
			/// <summary>
			/// Supplies the name scope used by `ApplyRootBindings`; only that method reads it.
			/// </summary>
			public GrondplanPageRowControl Container;
			/// <summary>
			/// Records the text box as `_component_8` and gives it the static, non-theme
			/// `TextBoxStyle` style. It then binds the placeholder once and the text in both
			/// directions.
			/// </summary>
			internal void ApplyInputBoxBindings(global::Microsoft.UI.Xaml.Controls.TextBox __p1)
			{
				__that._component_8 = __p1;
				global::Uno.UI.ResourceResolverSingleton . Instance . ApplyResource ( __p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TextBoxStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				// The `OneTime` mode and null path list mean the placeholder is read once and
				// never refreshed. The accessor reports `(false, null)`, meaning no value, when
				// the context is not this control or `TryGetInstance_xBind_16` fails.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.PlaceholderTextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode= global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that , (___b, ___t) =>
					{
							return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
							{
								if(___ctx is not GrondplanPageRowControl ___owner)
								{
									return (false, null);
								}
								if(!TryGetInstance_xBind_16(___owner, out var __value))
								{
									return (false, null);
								}
								return (true, __value);
							} , null , null);
					}
				 ));
				// The `TwoWay` text binding reads through `TryGetInstance_xBind_17` and writes
				// edits back through `TrySetInstance_xBind_17`. A write whose context is not this
				// control is dropped without error. The binding watches the path `NameEdit`.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode= global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that , (___b, ___t) =>
					{
							return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
							{
								if(___ctx is not GrondplanPageRowControl ___owner)
								{
									return (false, null);
								}
								if(!TryGetInstance_xBind_17(___owner, out var __value))
								{
									return (false, null);
								}
								return (true, __value);
							}, (___ctx, __value) => 
							{
								if(___ctx is GrondplanPageRowControl ___owner)
								{
									TrySetInstance_xBind_17(___owner, __value);
								}
							} , new[] { "NameEdit" });
					}
				 ));
				// Sets the control's XAML file as the base URI for the element, as every `Apply`
				// method does before completing creation.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Controls/GrondplanPageRowControl.xaml");
				// Called after the style and bindings are set, so completion sees the element
				// fully configured.
				__p1.CreationComplete();

			}
			/// <summary>
			/// Records the grid as `_component_9` and places it in row 2, the third row since rows
			/// count from zero. Its visibility follows the path `BruggingPost.IsSelected`.
			/// </summary>
			internal void ApplyGridBindings(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				__that._component_9 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
				// The converter is looked up once by the key `BoolToVisibilityConverter` when the
				// binding is created. When `BruggingPost.IsSelected` changes,
				// `TryGetInstance_xBind_18` supplies the new value and that converter turns it
				// into the grid's `Visibility`.
				__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode= global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("BoolToVisibilityConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_) }, __that , (___b, ___t) =>
					{
							return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
							{
								if(___ctx is not GrondplanPageRowControl ___owner)
								{
									return (false, null);
								}
								if(!TryGetInstance_xBind_18(___owner, out var __value))
								{
									return (false, null);
								}
								return (true, __value);
							} , null , new[] { "BruggingPost.IsSelected" });
					}
				 ));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Controls/GrondplanPageRowControl.xaml");
				__p1.CreationComplete();

			}
			/// <summary>
			/// Records the text block as `_component_10` and shows `ViewModel.Name` one-way, so the
			/// label refreshes when that path changes but never writes back.
			/// </summary>
			internal void ApplyLabelBindings(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_10 = __p1;
				// A failed read in `TryGetInstance_xBind_19` yields `(false, null)`, so the label
				// keeps whatever the binding shows for a missing value instead of throwing.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode= global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that , (___b, ___t) =>
					{
							return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
							{
								if(___ctx is not GrondplanPageRowControl ___owner)
								{
									return (false, null);
								}
								if(!TryGetInstance_xBind_19(___owner, out var __value))
								{
									return (false, null);
								}
								return (true, __value);
							} , null , new[] { "ViewModel.Name" });
					}
				 ));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Controls/GrondplanPageRowControl.xaml");
				__p1.CreationComplete();

			}
			/// <summary>
			/// Records the check box as `_component_11` and binds `IsChecked` in both directions.
			/// Toggling it writes through `TrySetInstance_xBind_20`.
			/// </summary>
			internal void ApplyCheckBoxBindings(global::Microsoft.UI.Xaml.Controls.CheckBox __p1)
			{
				__that._component_11 = __p1;
				// Watches the same path, `BruggingPost.IsSelected`, as the grid's visibility
				// binding, so both elements react to changes of that one value.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode= global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that , (___b, ___t) =>
					{
							return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
							{
								if(___ctx is not GrondplanPageRowControl ___owner)
								{
									return (false, null);
								}
								if(!TryGetInstance_xBind_20(___owner, out var __value))
								{
									return (false, null);
								}
								return (true, __value);
							}, (___ctx, __value) => 
							{
								if(___ctx is GrondplanPageRowControl ___owner)
								{
									TrySetInstance_xBind_20(___owner, __value);
								}
							} , new[] { "BruggingPost.IsSelected" });
					}
				 ));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Controls/GrondplanPageRowControl.xaml");
				__p1.CreationComplete();

			}
			/// <summary>
			/// Records the first button as `_component_12` and binds its tooltip, command and
			/// command parameter one-way.
			/// </summary>
			internal void ApplyFirstButtonBindings(global::Microsoft.UI.Xaml.Controls.Button __p1)
			{
				__that._component_12 = __p1;
				// The tooltip and the command watch the same path, `AddKraantjeCommand`, but read
				// through separate accessors, `TryGetInstance_xBind_21` and
				// `TryGetInstance_xBind_22`, so each can fail on its own.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode= global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that , (___b, ___t) =>
					{
							return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
							{
								if(___ctx is not GrondplanPageRowControl ___owner)
								{
									return (false, null);
								}
								if(!TryGetInstance_xBind_21(___owner, out var __value))
								{
									return (false, null);
								}
								return (true, __value);
							} , null , new[] { "AddKraantjeCommand" });
					}
				 ));
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode= global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that , (___b, ___t) =>
					{
							return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
							{
								if(___ctx is not GrondplanPageRowControl ___owner)
								{
									return (false, null);
								}
								if(!TryGetInstance_xBind_22(___owner, out var __value))
								{
									return (false, null);
								}
								return (true, __value);
							} , null , new[] { "AddKraantjeCommand" });
					}
				 ));
				// The parameter is read through `TryGetInstance_xBind_23` and watches the path
				// `Self`, so the command receives whatever that path yields when the button is
				// used.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandParameterProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode= global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that , (___b, ___t) =>
					{
							return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
							{
								if(___ctx is not GrondplanPageRowControl ___owner)
								{
									return (false, null);
								}
								if(!TryGetInstance_xBind_23(___owner, out var __value))
								{
									return (false, null);
								}
								return (true, __value);
							} , null , new[] { "Self" });
					}
				 ));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Controls/GrondplanPageRowControl.xaml");
				__p1.CreationComplete();

			}
			/// <summary>
			/// Records the second button as `_component_13`, wired like the first but on the path
			/// `AddPaalMatCommand`, with accessors 24 to 26.
			/// </summary>
			internal void ApplySecondButtonBindings(global::Microsoft.UI.Xaml.Controls.Button __p1)
			{
				__that._component_13 = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode= global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that , (___b, ___t) =>
					{
							return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
							{
								if(___ctx is not GrondplanPageRowControl ___owner)
								{
									return (false, null);
								}
								if(!TryGetInstance_xBind_24(___owner, out var __value))
								{
									return (false, null);
								}
								return (true, __value);
							} , null , new[] { "AddPaalMatCommand" });
					}
				 ));
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode= global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that , (___b, ___t) =>
					{
							return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
							{
								if(___ctx is not GrondplanPageRowControl ___owner)
								{
									return (false, null);
								}
								if(!TryGetInstance_xBind_25(___owner, out var __value))
								{
									return (false, null);
								}
								return (true, __value);
							} , null , new[] { "AddPaalMatCommand" });
					}
				 ));
				// The parameter again watches `Self`, read through `TryGetInstance_xBind_26`.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandParameterProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode= global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that , (___b, ___t) =>
					{
							return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
							{
								if(___ctx is not GrondplanPageRowControl ___owner)
								{
									return (false, null);
								}
								if(!TryGetInstance_xBind_26(___owner, out var __value))
								{
									return (false, null);
								}
								return (true, __value);
							} , null , new[] { "Self" });
					}
				 ));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Controls/GrondplanPageRowControl.xaml");
				__p1.CreationComplete();

			}
			/// <summary>
			/// Records the third button as `_component_14`, wired like the other two but on the
			/// path `TremieBuizeCommand`, with accessors 27 to 29.
			/// </summary>
			internal void ApplyThirdButtonBindings(global::Microsoft.UI.Xaml.Controls.Button __p1)
			{
				__that._component_14 = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode= global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that , (___b, ___t) =>
					{
							return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
							{
								if(___ctx is not GrondplanPageRowControl ___owner)
								{
									return (false, null);
								}
								if(!TryGetInstance_xBind_27(___owner, out var __value))
								{
									return (false, null);
								}
								return (true, __value);
							} , null , new[] { "TremieBuizeCommand" });
					}
				 ));
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode= global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that , (___b, ___t) =>
					{
							return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
							{
								if(___ctx is not GrondplanPageRowControl ___owner)
								{
									return (false, null);
								}
								if(!TryGetInstance_xBind_28(___owner, out var __value))
								{
									return (false, null);
								}
								return (true, __value);
							} , null , new[] { "TremieBuizeCommand" });
					}
				 ));
				// Uses the same `Self` path for the parameter, read through
				// `TryGetInstance_xBind_29`.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandParameterProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode= global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that , (___b, ___t) =>
					{
							return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
							{
								if(___ctx is not GrondplanPageRowControl ___owner)
								{
									return (false, null);
								}
								if(!TryGetInstance_xBind_29(___owner, out var __value))
								{
									return (false, null);
								}
								return (true, __value);
							} , null , new[] { "Self" });
					}
				 ));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Controls/GrondplanPageRowControl.xaml");
				__p1.CreationComplete();

			}
			/// <summary>
			/// Registers the root user control under the name `root` in the container's name scope,
			/// so name lookups find it, then stores it in `Root`; it gets no bindings.
			/// </summary>
			internal void ApplyRootBindings(global::Microsoft.UI.Xaml.Controls.UserControl __p1)
			{
				// Needs `Container` to be set, otherwise this first step throws before `Root` is
				// assigned.
				Container.__nameScope.RegisterName("root", __p1);
				__that.Root = __p1;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Controls/GrondplanPageRowControl.xaml");
				// Completes creation only after the name registration and base URI are in place,
				// matching the order of the other `Apply` methods.
				__p1.CreationComplete();

			}
		}
	}
}
