using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using Microsoft.UI.Xaml.Markup;
using Valdator.Ixdevik.UnoPlatform;
using Microsoft.UI;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Interop;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Resources;
using Microsoft.UI.Xaml.Shapes;
using global::System.Reflection;
using global::Uno;
using global::Uno.Foundation;
using global::Uno.UI;
using global::Uno.UI.Helpers;
using global::Uno.UI.DataBinding;
using global::Uno.UI.Converters;

namespace Valdator.Ixdevik.UnoPlatform.__Resources
{
	#pragma warning disable 109 // new keyword hiding
	#pragma warning disable 114 // new keyword hiding
	internal partial class __AppResources_4133df67617d0dcc276ae1651627fe86
	{
		public partial class __ResDicΞ60_StyΞ10_Set_ValΞ0_ConTem
		{
			internal sealed class TemplateBinder
			{
				public global::Valdator.Ixdevik.UnoPlatform.__Resources.__AppResources_4133df67617d0dcc276ae1651627fe86.__ResDicΞ60_StyΞ10_Set_ValΞ0_ConTem Host;
				public global::Valdator.Ixdevik.UnoPlatform.__Resources.__AppResources_4133df67617d0dcc276ae1651627fe86.__ResDicΞ60_StyΞ10_Set_ValΞ0_ConTem __that;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 NormalStateHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1 PointerOverSetterHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 PointerOverStateHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1 PressedSetterHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 PressedStateHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 DisabledStateHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1 CheckedSetterHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 CheckedStateHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1 CheckedPointerOverSetterHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 CheckedPointerOverStateHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1 CheckedPressedSetterHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 CheckedPressedStateHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1 CheckedDisabledSetterHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 CheckedDisabledStateHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler11 CommonStatesGroupHandler;

				internal void ApplyRootGrid(global::Microsoft.UI.Xaml.Controls.Grid instance0)
				{
					Host.__nameScope.RegisterName("RootGrid", instance0);
					__that.RootGrid = instance0;
					instance0.SetBinding(global::Microsoft.UI.Xaml.Controls.Grid.BackgroundProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = new global::Microsoft.UI.Xaml.PropertyPath("Background"),
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
					});
					instance0.SetBinding(global::Microsoft.UI.Xaml.Controls.Grid.BorderBrushProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = new global::Microsoft.UI.Xaml.PropertyPath("BorderBrush"),
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
					});
					instance0.SetBinding(global::Microsoft.UI.Xaml.Controls.Grid.BorderThicknessProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = new global::Microsoft.UI.Xaml.PropertyPath("BorderThickness"),
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
					});
					instance0.SetBinding(global::Microsoft.UI.Xaml.Controls.Grid.CornerRadiusProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = new global::Microsoft.UI.Xaml.PropertyPath("CornerRadius"),
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
					});
					instance0.SetBinding(global::Microsoft.UI.Xaml.Controls.Grid.PaddingProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = new global::Microsoft.UI.Xaml.PropertyPath("Padding"),
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
					});

					var commonStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "CommonStates" };
					commonStates.States.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(
						AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(
							new global::Microsoft.UI.Xaml.VisualState { Name = "Normal" },
							NormalStateHandler ??= ApplyNormalState)));
					commonStates.States.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(
						AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(
							new global::Microsoft.UI.Xaml.VisualState { Name = "PointerOver" },
							PointerOverStateHandler ??= ApplyPointerOverState)));
					commonStates.States.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(
						AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(
							new global::Microsoft.UI.Xaml.VisualState { Name = "Pressed" },
							PressedStateHandler ??= ApplyPressedState)));
					commonStates.States.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(
						AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(
							new global::Microsoft.UI.Xaml.VisualState { Name = "Disabled" },
							DisabledStateHandler ??= ApplyDisabledState)));
					commonStates.States.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(
						AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(
							new global::Microsoft.UI.Xaml.VisualState { Name = "Checked" },
							CheckedStateHandler ??= ApplyCheckedState)));
					commonStates.States.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(
						AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(
							new global::Microsoft.UI.Xaml.VisualState { Name = "CheckedPointerOver" },
							CheckedPointerOverStateHandler ??= ApplyCheckedPointerOverState)));
					commonStates.States.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(
						AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(
							new global::Microsoft.UI.Xaml.VisualState { Name = "CheckedPressed" },
							CheckedPressedStateHandler ??= ApplyCheckedPressedState)));
					commonStates.States.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(
						AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(
							new global::Microsoft.UI.Xaml.VisualState { Name = "CheckedDisabled" },
							CheckedDisabledStateHandler ??= ApplyCheckedDisabledState)));

					global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(instance0,
					new global::Microsoft.UI.Xaml.VisualStateGroup[] {
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualStateGroup>(
							AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(
								commonStates,
								CommonStatesGroupHandler ??= ApplyCommonStatesGroup))
					}
					);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(instance0, "ms-appx:///Themes/AppResources.xaml");
					instance0.CreationComplete();
				}

				internal void ApplyNormalState(global::Microsoft.UI.Xaml.VisualState local)
				{
					Host.__nameScope.RegisterName("Normal", local);
					__that.Normal = local;
				}

				internal void ApplyPointerOverState(global::Microsoft.UI.Xaml.VisualState local)
				{
					Host.__nameScope.RegisterName("PointerOver", local);
					__that.PointerOver = local;

					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(local, () =>
					{

						local.Name = @"PointerOver";

						local.Setters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
							AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.Setter
							{
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(Host._RootGridSubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Background"))
							}, PointerOverSetterHandler ??= component =>
							{
								__that._component_0 = component;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_0, Host.__nameScope);
								component.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"SlideCtrlPointerOverBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86.GetParseContext());
							})));
					});
				}

				internal void ApplyPressedState(global::Microsoft.UI.Xaml.VisualState local)
				{
					Host.__nameScope.RegisterName("Pressed", local);
					__that.Pressed = local;

					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(local, () =>
					{

						local.Name = @"Pressed";

						local.Setters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
							AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.Setter
							{
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(Host._RootGridSubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Background"))
							}, PressedSetterHandler ??= component =>
							{
								__that._component_1 = component;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_1, Host.__nameScope);
								component.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"SlideCtrlPressedBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86.GetParseContext());
							})));
					});
				}

				internal void ApplyDisabledState(global::Microsoft.UI.Xaml.VisualState local)
				{
					Host.__nameScope.RegisterName("Disabled", local);
					__that.Disabled = local;

					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(local, () =>
					{

						local.Name = @"Disabled";

						local.Setters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(Host._RootGridSubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Opacity")),
							Value = @"0.5"
						}));
					});
				}

				internal void ApplyCheckedState(global::Microsoft.UI.Xaml.VisualState local)
				{
					Host.__nameScope.RegisterName("Checked", local);
					__that.Checked = local;

					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(local, () =>
					{

						local.Name = @"Checked";

						local.Setters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
							AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.Setter
							{
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(Host._RootGridSubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Background"))
							}, CheckedSetterHandler ??= component =>
							{
								__that._component_2 = component;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_2, Host.__nameScope);
								component.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"SlideCtrlPressedBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86.GetParseContext());
							})));
					});
				}

				internal void ApplyCheckedPointerOverState(global::Microsoft.UI.Xaml.VisualState local)
				{
					Host.__nameScope.RegisterName("CheckedPointerOver", local);
					__that.CheckedPointerOver = local;

					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(local, () =>
					{

						local.Name = @"CheckedPointerOver";

						local.Setters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
							AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.Setter
							{
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(Host._RootGridSubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Background"))
							}, CheckedPointerOverSetterHandler ??= component =>
							{
								__that._component_3 = component;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_3, Host.__nameScope);
								component.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"SlideCtrlPressedBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86.GetParseContext());
							})));
					});
				}

				internal void ApplyCheckedPressedState(global::Microsoft.UI.Xaml.VisualState local)
				{
					Host.__nameScope.RegisterName("CheckedPressed", local);
					__that.CheckedPressed = local;

					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(local, () =>
					{

						local.Name = @"CheckedPressed";

						local.Setters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
							AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.Setter
							{
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(Host._RootGridSubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Background"))
							}, CheckedPressedSetterHandler ??= component =>
							{
								__that._component_4 = component;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_4, Host.__nameScope);
								component.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"SlideCtrlPressedBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86.GetParseContext());
							})));
					});
				}

				internal void ApplyCheckedDisabledState(global::Microsoft.UI.Xaml.VisualState local)
				{
					Host.__nameScope.RegisterName("CheckedDisabled", local);
					__that.CheckedDisabled = local;

					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(local, () =>
					{

						local.Name = @"CheckedDisabled";

						local.Setters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
							AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.Setter
							{
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(Host._RootGridSubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Background"))
							}, CheckedDisabledSetterHandler ??= component =>
							{
								__that._component_5 = component;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_5, Host.__nameScope);
								component.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"SlideCtrlPressedBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86.GetParseContext());
							})));
						local.Setters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(Host._RootGridSubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Opacity")),
							Value = @"0.5"
						}));
					});
				}

				internal void ApplyCommonStatesGroup(global::Microsoft.UI.Xaml.VisualStateGroup local)
				{
					Host.__nameScope.RegisterName("CommonStates", local);
					__that.CommonStates = local;
				}
			}
		}
	}
}
