using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Collections.ObjectModel;
using global::System.Linq;
using global::System.Reflection;
using global::Uno;
using global::Uno.Extensions;
using global::Uno.UI;
using global::Uno.UI.DataBinding;
using global::Uno.UI.Xaml;
using global::Uno.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

#pragma warning disable 621, 169, 8603, 8618, 612
namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
	public sealed partial class ConductorColorPickerPage : global::Microsoft.UI.Xaml.Controls.Page, global::Uno.Extensions.Navigation.IForceBindingsUpdate
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		private void InitializeComponent()
		{
			global::Microsoft.UI.Xaml.NameScope.SetNameScope(this, __nameScope);
			var __that = this;
			this.IsParsing = true;
			this.Resources["DrawingColorToBrushConverter"] = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Valdator.Ixdevik.UnoPlatform.Util.DrawingColorToBrushConverter>(new global::Valdator.Ixdevik.UnoPlatform.Util.DrawingColorToBrushConverter());
			var __child_2 = new global::Microsoft.UI.Xaml.Controls.Grid();
			__child_2.IsParsing = true;
			__child_2.RowDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.RowDefinition>(new global::Microsoft.UI.Xaml.Controls.RowDefinition ()
			{Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star)}));
			__child_2.RowDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.RowDefinition>(new global::Microsoft.UI.Xaml.Controls.RowDefinition ()
			{Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)}));
			var __child_2_Children = __child_2.Children;
			var __child_3 = new global::Microsoft.UI.Xaml.Controls.Grid();
			__child_3.IsParsing = true;
			__child_3.ColumnDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ColumnDefinition>(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition ()
			{Width = new global::Microsoft.UI.Xaml.GridLength(150, global::Microsoft.UI.Xaml.GridUnitType.Pixel)}));
			__child_3.ColumnDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ColumnDefinition>(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition ()
			{Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star)}));
			var __child_3_Children = __child_3.Children;
			var __child_5 = new global::Microsoft.UI.Xaml.Controls.ListView();
			__child_5.IsParsing = true;
			__child_5.Name = @"TabList";
			__child_5.SelectionMode = global::Microsoft.UI.Xaml.Controls.ListViewSelectionMode.Single;
			__child_5.BorderThickness = new global::Microsoft.UI.Xaml.Thickness((double)0, (double)0, (double)1, (double)0);
			__child_5.Padding = new global::Microsoft.UI.Xaml.Thickness((double)0);
			var __child_5_ItemContainerStyle = new global::Microsoft.UI.Xaml.Style()
			{TargetType = typeof(global::Microsoft.UI.Xaml.Controls.ListViewItem)};
			__child_5_ItemContainerStyle.Setters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter ()
			{Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch}));
			__child_5_ItemContainerStyle.Setters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter ()
			{Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty, Value = new global::Microsoft.UI.Xaml.Thickness((double)12, (double)10)}));
			__child_5_ItemContainerStyle.Setters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter ()
			{Property = global::Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty, Value = (double)0}));
			__child_5.ItemContainerStyle = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(__child_5_ItemContainerStyle);
			__child_5.Items.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ListViewItem>(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(new global::Microsoft.UI.Xaml.Controls.ListViewItem()
			{IsParsing = true, Content = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock()
			{IsParsing = true, TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.Wrap}, (__p1) => {
_component_0 = __p1;
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, this, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => {
if (! (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx)){return (false, default);}if (!TryGetInstance_xBind_1(___tctx, out var result)) { return (false, default); }{return (true, result);}}, null, null /* change paths name no member of the page: see ViewModelBindingsRefresher */)));
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
__p1.CreationComplete();
}))}, (__p1) => {
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
__p1.CreationComplete();
})));
			__child_5.Items.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ListViewItem>(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(new global::Microsoft.UI.Xaml.Controls.ListViewItem()
			{IsParsing = true, Content = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock()
			{IsParsing = true, TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.Wrap}, (__p1) => {
_component_1 = __p1;
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, this, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => {
if (! (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx)){return (false, default);}if (!TryGetInstance_xBind_2(___tctx, out var result)) { return (false, default);}{return (true, result);}}, null, null /* change paths name no member of the page: see ViewModelBindingsRefresher */)));
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
__p1.CreationComplete();
}))}, (__p1) => {
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
__p1.CreationComplete();
})));
			__child_5.Items.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ListViewItem>(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(new global::Microsoft.UI.Xaml.Controls.ListViewItem()
			{IsParsing = true, Content = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock()
			{IsParsing = true, TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.Wrap}, (__p1) => {
_component_2 = __p1;
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, this, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => {
if (! (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx)){return (false, default);}if (!TryGetInstance_xBind_3(___tctx, out var result)) { return (false, default);}{return (true, result);}}, null, null /* change paths name no member of the page: see ViewModelBindingsRefresher */)));
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
__p1.CreationComplete();
}))}, (__p1) => {
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
__p1.CreationComplete();
})));
			__child_3_Children.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ListView>(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(__child_5, (__p1) => {
_component_3 = __p1;
__nameScope.RegisterName("TabList", __p1);
TabList = __p1;
global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay}, this, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => {
if (! (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx)){return (false, default);}if (!TryGetInstance_xBind_4(___tctx, out var result)) { return (false, default); }{return (true, result);}}, (___ctx, __value) => {
if (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx){
TrySetInstance_xBind_4(___tctx, __value);
}}, null /* change paths name no member of the page: see ViewModelBindingsRefresher */)));
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty, "ContentBrush", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
__p1.CreationComplete();
})));
			var __child_6 = new global::Microsoft.UI.Xaml.Controls.Grid();
			__child_6.IsParsing = true;
			var __child_6_Children = __child_6.Children;
			var __child_7 = new global::Microsoft.UI.Xaml.Controls.ListView();
			__child_7.IsParsing = true;
			__child_7.Name = @"StandardPanel";
			__child_7.Padding = new global::Microsoft.UI.Xaml.Thickness((double)8);
			var __child_7_ItemContainerStyle = new global::Microsoft.UI.Xaml.Style()
			{TargetType = typeof(global::Microsoft.UI.Xaml.Controls.ListViewItem)};
			__child_7_ItemContainerStyle.Setters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter ()
			{Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch}));
			__child_7_ItemContainerStyle.Setters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter ()
			{Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty, Value = new global::Microsoft.UI.Xaml.Thickness((double)8, (double)4)}));
			__child_7_ItemContainerStyle.Setters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter ()
			{Property = global::Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty, Value = (double)0}));
			__child_7.ItemContainerStyle = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(__child_7_ItemContainerStyle);
			__child_7.ItemTemplate = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.DataTemplate>(global::Uno.UI.Helpers.MarkupHelper.CreateDataTemplate(this, Build_PagΞ0_GriΞ0_GriΞ1_GriΞ0_LisVie_IteTemΞ0_DatTem));
			__child_6_Children.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ListView>(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(__child_7, (__p1) => {
_component_4 = __p1;
__nameScope.RegisterName("StandardPanel", __p1);
StandardPanel = __p1;
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemsSourceProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, this, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => {
if (! (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx)){return (false, default);}if (!TryGetInstance_xBind_5(___tctx, out var result)) { return (false, default);}{return (true, result);}}, null, null)));
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.Selector.SelectedItemProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, this, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => {
if (! (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx)){return (false, default);}if (!TryGetInstance_xBind_6(___tctx, out var result)) { return (false, default); }{return (true, result);}}, null, null /* change paths name no member of the page: see ViewModelBindingsRefresher */)));
__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding(){Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("BooleanToVisibilityConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_), Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, this, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => {
if (! (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx)){return (false, default);}if (!TryGetInstance_xBind_7(___tctx, out var result)) { return (false, default); }{return (true, result);}}, null, null /* change paths name no member of the page: see ViewModelBindingsRefresher */)));
global::Microsoft.Xaml.Interactivity.Interaction.GetBehaviors(__p1).Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Valdator.Ixdevik.UnoPlatform.Behaviours.ListViewSelectionChangedCommandBehavior>(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(new global::Valdator.Ixdevik.UnoPlatform.Behaviours.ListViewSelectionChangedCommandBehavior(), (c) => {
_component_5 = c;
c.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Behaviours.ListViewSelectionChangedCommandBehavior.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, this, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => {
if (! (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx)){return (false, default);}if (!TryGetInstance_xBind_8(___tctx, out var result)) { return (false, default); }{return (true, result);}}, null, null)));
})));
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
__p1.CreationComplete();
})));
			var __child_9 = new global::Microsoft.UI.Xaml.Controls.ListView();
			__child_9.IsParsing = true;
			__child_9.Name = @"UtpPanel";
			__child_9.Padding = new global::Microsoft.UI.Xaml.Thickness((double)8);
			var __child_9_ItemContainerStyle = new global::Microsoft.UI.Xaml.Style()
			{TargetType = typeof(global::Microsoft.UI.Xaml.Controls.ListViewItem)};
			__child_9_ItemContainerStyle.Setters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter ()
			{Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch}));
			__child_9_ItemContainerStyle.Setters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter ()
			{Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty, Value = new global::Microsoft.UI.Xaml.Thickness((double)8, (double)4)}));
			__child_9_ItemContainerStyle.Setters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter ()
			{Property = global::Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty, Value = (double)0}));
			__child_9.ItemContainerStyle = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(__child_9_ItemContainerStyle);
			__child_9.ItemTemplate = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.DataTemplate>(global::Uno.UI.Helpers.MarkupHelper.CreateDataTemplate(this, Build_PagΞ0_GriΞ0_GriΞ1_GriΞ1_LisVie_IteTemΞ0_DatTem));
			__child_6_Children.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ListView>(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(__child_9, (__p1) => {
_component_6 = __p1;
__nameScope.RegisterName("UtpPanel", __p1);
UtpPanel = __p1;
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemsSourceProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, this, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => {
if (! (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx)){return (false, default);}if (!TryGetInstance_xBind_9(___tctx, out var result)) { return (false, default);}{return (true, result);}}, null, null)));
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.Selector.SelectedItemProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, this, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => {
if (! (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx)){return (false, default);}if (!TryGetInstance_xBind_10(___tctx, out var result)) { return (false, default); }{return (true, result);}}, null, null /* change paths name no member of the page: see ViewModelBindingsRefresher */)));
__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding(){Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("BooleanToVisibilityConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_), Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, this, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => {
if (! (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx)){return (false, default);}if (!TryGetInstance_xBind_11(___tctx, out var result)) { return (false, default); }{return (true, result);}}, null, null /* change paths name no member of the page: see ViewModelBindingsRefresher */)));
global::Microsoft.Xaml.Interactivity.Interaction.GetBehaviors(__p1).Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Valdator.Ixdevik.UnoPlatform.Behaviours.ListViewSelectionChangedCommandBehavior>(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(new global::Valdator.Ixdevik.UnoPlatform.Behaviours.ListViewSelectionChangedCommandBehavior(), (c) => {
_component_7 = c;
c.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Behaviours.ListViewSelectionChangedCommandBehavior.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, this, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => {
if (! (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx)){return (false, default);}if (!TryGetInstance_xBind_12(___tctx, out var result)) { return (false, default); }{return (true, result);}}, null, null)));
})));
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
__p1.CreationComplete();
})));
			var __child_10 = new global::Microsoft.UI.Xaml.Controls.ScrollViewer();
			__child_10.IsParsing = true;
			__child_10.Name = @"ComposePanel";
			__child_10.Padding = new global::Microsoft.UI.Xaml.Thickness((double)16, (double)12);
			var __child_10_Content = new global::Microsoft.UI.Xaml.Controls.Grid();
			__child_10_Content.IsParsing = true;
			__child_10_Content.ColumnSpacing = (double)8;
			__child_10_Content.RowSpacing = (double)12;
			__child_10_Content.ColumnDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ColumnDefinition>(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition ()
			{Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)}));
			__child_10_Content.ColumnDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ColumnDefinition>(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition ()
			{Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star)}));
			__child_10_Content.RowDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.RowDefinition>(new global::Microsoft.UI.Xaml.Controls.RowDefinition ()
			{Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)}));
			__child_10_Content.RowDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.RowDefinition>(new global::Microsoft.UI.Xaml.Controls.RowDefinition ()
			{Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)}));
			__child_10_Content.RowDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.RowDefinition>(new global::Microsoft.UI.Xaml.Controls.RowDefinition ()
			{Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)}));
			var __child_10_Content_Children = __child_10_Content.Children;
			__child_10_Content_Children.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock()
			{IsParsing = true, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center}, (__p1) => {
_component_8 = __p1;
global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, this, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => {
if (! (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx)){return (false, default);}if (!TryGetInstance_xBind_13(___tctx, out var result)) { return (false, default); }{return (true, result);}}, null, null /* change paths name no member of the page: see ViewModelBindingsRefresher */)));
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "BodyTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
__p1.CreationComplete();
})));
			var __child_13 = new global::Microsoft.UI.Xaml.Controls.Button();
			__child_13.IsParsing = true;
			__child_13.HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left;
			var __child_13_Content = new global::Microsoft.UI.Xaml.Controls.StackPanel();
			__child_13_Content.IsParsing = true;
			__child_13_Content.Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal;
			__child_13_Content.Spacing = (double)6;
			__child_13_Content.Children.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Rectangle>(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Rectangle()
			{IsParsing = true, Width = (double)20, Height = (double)20}, (__p1) => {
_component_9 = __p1;
__p1.SetBinding(global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding(){Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DrawingColorToBrushConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_), Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, this, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => {
if (! (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx)){return (false, default);}if (!TryGetInstance_xBind_14(___tctx, out var result)) { return (false, default); }{return (true, result);}}, null, null /* change paths name no member of the page: see ViewModelBindingsRefresher */)));
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
__p1.CreationComplete();
})));
			__child_13_Content.Children.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock()
			{IsParsing = true, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center}, (__p1) => {
_component_10 = __p1;
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, this, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => {
if (! (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx)){return (false, default);}if (!TryGetInstance_xBind_15(___tctx, out var result)) { return (false, default); }{return (true, result);}}, null, null /* change paths name no member of the page: see ViewModelBindingsRefresher */)));
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "StrongTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
__p1.CreationComplete();
})));
			__child_13.Content = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.StackPanel>(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(__child_13_Content, (__p1) => {
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
__p1.CreationComplete();
}));
			__child_10_Content_Children.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(__child_13, (__p1) => {
_component_11 = __p1;
global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
__p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, this, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => {
if (! (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx)){return (false, default);}if (!TryGetInstance_xBind_16(___tctx, out var result)) { return (false, default); }{return (true, result);}}, null, null)));
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, this, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => {
if (! (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx)){return (false, default);}if (!TryGetInstance_xBind_17(___tctx, out var result)) { return (false, default); }{return (true, result);}}, null, null /* change paths name no member of the page: see ViewModelBindingsRefresher */)));
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
__p1.CreationComplete();
})));
			__child_10_Content_Children.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock()
			{IsParsing = true, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center}, (__p1) => {
_component_12 = __p1;
global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, this, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => {
if (! (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx)){return (false, default);}if (!TryGetInstance_xBind_18(___tctx, out var result)) { return (false, default); }{return (true, result);}}, null, null /* change paths name no member of the page: see ViewModelBindingsRefresher */)));
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "BodyTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
__p1.CreationComplete();
})));
			var __child_14 = new global::Microsoft.UI.Xaml.Controls.StackPanel();
			__child_14.IsParsing = true;
			__child_14.Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal;
			__child_14.Spacing = (double)8;
			__child_14.VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center;
			var __child_14_Children = __child_14.Children;
			var __child_15 = new global::Microsoft.UI.Xaml.Controls.Button();
			__child_15.IsParsing = true;
			var __child_15_Content = new global::Microsoft.UI.Xaml.Controls.StackPanel();
			__child_15_Content.IsParsing = true;
			__child_15_Content.Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal;
			__child_15_Content.Spacing = (double)6;
			__child_15_Content.Children.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Rectangle>(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Rectangle()
			{IsParsing = true, Width = (double)20, Height = (double)20}, (__p1) => {
_component_13 = __p1;
__p1.SetBinding(global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding(){Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DrawingColorToBrushConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_), Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, this, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => {
if (! (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx)){return (false, default);}if (!TryGetInstance_xBind_19(___tctx, out var result)) { return (false, default); }{return (true, result);}}, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
__p1.CreationComplete();
})));
			__child_15_Content.Children.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock()
			{IsParsing = true, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center}, (__p1) => {
_component_14 = __p1;
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, this, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => {
if (! (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx)){return (false, default);}if (!TryGetInstance_xBind_20(___tctx, out var result)) { return (false, default); }{return (true, result);}}, null, null /* change paths name no member of the page: see ViewModelBindingsRefresher */)));
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "StrongTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
__p1.CreationComplete();
})));
			__child_15.Content = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.StackPanel>(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(__child_15_Content, (__p1) => {
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
__p1.CreationComplete();
}));
			__child_14_Children.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(__child_15, (__p1) => {
_component_15 = __p1;
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, this, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => {
if (! (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx)){return (false, default);}if (!TryGetInstance_xBind_21(___tctx, out var result)) { return (false, default); }{return (true, result);}}, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Control.IsEnabledProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, this, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => {
if (! (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx)){return (false, default);}if (!TryGetInstance_xBind_22(___tctx, out var result)) { return (false, default); }{return (true, result);}}, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
__p1.CreationComplete();
})));
			__child_14.Children.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.CheckBox>(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(new global::Microsoft.UI.Xaml.Controls.CheckBox()
			{IsParsing = true, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center}, (__p1) => {
_component_16 = __p1;
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding(){Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795106404), typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_), Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay}, this, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => {
if (! (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx)){return (false, default);}if (!TryGetInstance_xBind_23(___tctx, out var result)) { return (false, default); }{return (true, result);}}, (___ctx, __value) => {
if (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx){
TrySetInstance_xBind_23(___tctx, __value);
}}, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, this, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => {
if (! (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx)){return (false, default);}if (!TryGetInstance_xBind_24(___tctx, out var result)) { return (false, default); }{return (true, result);}}, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
__p1.CreationComplete();
})));
			__child_10_Content_Children.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.StackPanel>(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(__child_14, (__p1) => {
global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
__p1.CreationComplete();
})));
			__child_10_Content_Children.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock()
			{IsParsing = true, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center}, (__p1) => {
_component_17 = __p1;
global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, this, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => {
if (! (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx)){return (false, default);}if (!TryGetInstance_xBind_25(___tctx, out var result)) { return (false, default); }{return (true, result);}}, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "BodyTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
__p1.CreationComplete();
})));
			__child_10_Content_Children.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBox>(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBox()
			{IsParsing = true, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left, Width = (double)200}, (__p1) => {
_component_18 = __p1;
global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay}, this, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => {
if (! (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx)){return (false, default);}if (!TryGetInstance_xBind_26(___tctx, out var result)) { return (false, default); }{return (true, result);}}, (___ctx, __value) => {
if (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx){
TrySetInstance_xBind_26(___tctx, __value);
}}, null /* change paths name no member of the page: see ViewModelBindingsRefresher */)));
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
__p1.CreationComplete();
})));
			__child_10.Content = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(__child_10_Content, (__p1) => {
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
__p1.CreationComplete();
}));
			__child_6_Children.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ScrollViewer>(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(__child_10, (__p1) => {
_component_19 = __p1;
__nameScope.RegisterName("ComposePanel", __p1);
ComposePanel = __p1;
__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding(){Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("BooleanToVisibilityConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_), Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, this, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => {
if (! (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx)){return (false, default);}if (!TryGetInstance_xBind_27(___tctx, out var result)) { return (false, default); }{return (true, result);}}, null, null /* change paths name no member of the page: see ViewModelBindingsRefresher */)));
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
__p1.CreationComplete();
})));
			__child_3_Children.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(__child_6, (__p1) => {
global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
__p1.CreationComplete();
})));
			__child_2_Children.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(__child_3, (__p1) => {
global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
__p1.CreationComplete();
})));
			var __child_18 = new global::Microsoft.UI.Xaml.Controls.StackPanel();
			__child_18.IsParsing = true;
			__child_18.Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal;
			__child_18.HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right;
			__child_18.Spacing = (double)8;
			__child_18.Padding = new global::Microsoft.UI.Xaml.Thickness((double)16, (double)10, (double)16, (double)16);
			var __child_18_Children = __child_18.Children;
			var __child_19 = new global::Microsoft.UI.Xaml.Controls.Button();
			__child_19.IsParsing = true;
			__child_19.Name = @"CancelButton";
			__child_19.MinWidth = (double)80;
			__child_18_Children.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(__child_19, (__p1) => {
_component_20 = __p1;
__nameScope.RegisterName("CancelButton", __p1);
CancelButton = __p1;
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, this, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => {
if (! (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx)){return (false, default);}if (!TryGetInstance_xBind_28(___tctx, out var result)) { return (false, default); }{return (true, result);}}, null, null /* change paths name no member of the page: see ViewModelBindingsRefresher */)));
ConductorColorPickerPage.__ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2.__PagΞ0_GriΞ1_StaPanΞ0_But_Cli_Click_Handler handler2 = new ConductorColorPickerPage.__ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2.__PagΞ0_GriΞ1_StaPanΞ0_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(handler2.Invoke);
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
__p1.CreationComplete();
})));
			var __child_21 = new global::Microsoft.UI.Xaml.Controls.Button();
			__child_21.IsParsing = true;
			__child_21.Name = @"OkButton";
			__child_21.MinWidth = (double)80;
			__child_18_Children.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(__child_21, (__p1) => {
_component_21 = __p1;
__nameScope.RegisterName("OkButton", __p1);
OkButton = __p1;
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, this, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => {
if (! (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx)){return (false, default);}if (!TryGetInstance_xBind_29(___tctx, out var result)) { return (false, default); }{return (true, result);}}, null, null /* change paths name no member of the page: see ViewModelBindingsRefresher */)));
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "AccentButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, this, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => {
if (! (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx)){return (false, default);}if (!TryGetInstance_xBind_30(___tctx, out var result)) { return (false, default); }{return (true, result);}}, null, null)));
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
__p1.CreationComplete();
})));
			__child_2_Children.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.StackPanel>(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(__child_18, (__p1) => {
global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
__p1.CreationComplete();
})));
			base.Content = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(__child_2, (__p1) => {
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
__p1.CreationComplete();
}));
			ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(this, (__p1) => {
					__p1.Width = (double)620;
					__p1.Height = (double)420;
}), (__p1) => {
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
__p1.CreationComplete();
});
			this.Bindings = new ConductorColorPickerPage_Bindings(this);
			Loading += __UpdateBindingsAndResources;
			base.Unloaded += __StopTracking;
		}
	}
}
