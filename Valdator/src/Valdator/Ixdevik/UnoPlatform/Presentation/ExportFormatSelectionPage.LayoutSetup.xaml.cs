/*
 * Prepares the visual elements of the export format selection page through two nested helpers that
 * receive elements already created. ElementInitializer handles layout-only elements: it assigns
 * Grid columns, gives each element the page's XAML path as its base URI and then calls
 * CreationComplete, and separately fixes the page width at 460. ComponentBinder holds a
 * back-reference to the page. Besides the same base URI and completion steps, it builds a Button
 * style whose border and background brushes come from theme resources, records particular setters
 * and text blocks in the page's _component_ fields, and attaches bindings whose values come from
 * the page itself. In every initializer here that calls CreationComplete, that call comes after
 * all other property and binding assignments for that element.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Uno.UI;
using Valdator.Ixdevik.UnoPlatform.Presentation;
namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
	public sealed partial class ExportFormatSelectionPage : global::Microsoft.UI.Xaml.Controls.Page, global::Uno.Extensions.Navigation.IForceBindingsUpdate
	{
		#region Sub-elements
		private sealed partial class ElementInitializer
		{
			/// <summary>
			/// Places the panel in the second column of its parent Grid. Columns are zero-based, so
			/// GetInt turns the text "1" into index 1. The attached column value only has an effect
			/// when the parent is a Grid.
			/// </summary>
			internal void InitializeSecondColumnStackPanel(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
			{
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, global::Uno.UI.Helpers.Xaml.TypeConversionHelper.GetInt("1"));
				// The concatenation gives "Presentation/ExportFormatSelectionPage.xaml". Pointing
				// the element's BaseUri at the page's XAML makes relative URIs used by the element
				// resolve from that location.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Presentation" + "/ExportFormatSelectionPage.xaml");
				// Called last, so the element is completed only after its column and base URI are
				// in place; the initializers below follow the same order.
				__p1.CreationComplete();
			}
			/// <summary>
			/// The root grid takes no attached layout values, so it only receives the shared base
			/// URI and the completion call.
			/// </summary>
			internal void InitializeRootGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Presentation" + "/ExportFormatSelectionPage.xaml");
				__p1.CreationComplete();
			}
			/// <summary>
			/// Only the base URI and completion are applied to the image. The same two-step body is
			/// repeated for the plain Border, TextBlock, StackPanel and Grid initializers below.
			/// </summary>
			internal void InitializeImage(global::Microsoft.UI.Xaml.Controls.Image __p1)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Presentation" + "/ExportFormatSelectionPage.xaml");
				__p1.CreationComplete();
			}
			/// <summary>
			/// Column index 0 puts this border in the first column. A Grid child that never calls
			/// SetColumn also lands in column 0, so this value matches the default.
			/// </summary>
			internal void InitializeFirstColumnBorder(global::Microsoft.UI.Xaml.Controls.Border __p1)
			{
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, global::Uno.UI.Helpers.Xaml.TypeConversionHelper.GetInt("0"));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Presentation" + "/ExportFormatSelectionPage.xaml");
				__p1.CreationComplete();
			}
			internal void InitializeTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Presentation" + "/ExportFormatSelectionPage.xaml");
				__p1.CreationComplete();
			}
			internal void InitializeBorder(global::Microsoft.UI.Xaml.Controls.Border __p1)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Presentation" + "/ExportFormatSelectionPage.xaml");
				__p1.CreationComplete();
			}
			internal void InitializeStackPanel(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Presentation" + "/ExportFormatSelectionPage.xaml");
				__p1.CreationComplete();
			}
			/// <summary>
			/// Same body as InitializeSecondColumnStackPanel: column index 1 of the parent Grid,
			/// then the base URI, then completion.
			/// </summary>
			internal void InitializeSecondColumnPanel(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
			{
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, global::Uno.UI.Helpers.Xaml.TypeConversionHelper.GetInt("1"));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Presentation" + "/ExportFormatSelectionPage.xaml");
				__p1.CreationComplete();
			}
			/// <summary>
			/// The second grid carries no attached layout values, only the base URI and completion.
			/// </summary>
			internal void InitializeGrid2(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Presentation" + "/ExportFormatSelectionPage.xaml");
				__p1.CreationComplete();
			}
			/// <summary>
			/// The options and list panels get the same base URI and completion steps, with no
			/// layout values.
			/// </summary>
			internal void InitializeOptionsStackPanel(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Presentation" + "/ExportFormatSelectionPage.xaml");
				__p1.CreationComplete();
			}
			internal void InitializeListStackPanel(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Presentation" + "/ExportFormatSelectionPage.xaml");
				__p1.CreationComplete();
			}
			/// <summary>
			/// Width is in device-independent pixels, and 460d fixes it regardless of content.
			/// Unlike the other initializers, this one neither sets a base URI nor calls
			/// CreationComplete; InitializePage below does both for a Page.
			/// </summary>
			internal void SetPageWidth(global::Microsoft.UI.Xaml.Controls.Page __p1)
			{
				__p1.Width = 460d;
			}
			/// <summary>
			/// For the page itself, the base URI is set and then completion is called, in the same
			/// order as for its child elements.
			/// </summary>
			internal void InitializePage(global::Microsoft.UI.Xaml.Controls.Page __p1)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Presentation" + "/ExportFormatSelectionPage.xaml");
				__p1.CreationComplete();
			}
		}
		private sealed partial class ComponentBinder
		{
			/// <summary>
			/// Back-reference to the page that owns the bound elements. The Apply and Initialize
			/// methods write the page's _component_ fields through it, and the bindings use it as
			/// their source. It must therefore be assigned before any of them runs, or they throw
			/// NullReferenceException.
			/// </summary>
			public Valdator.Ixdevik.UnoPlatform.Presentation.ExportFormatSelectionPage __that;
			/// <summary>
			/// Created on first use in CreateButtonStyle and reused afterwards, so this binder
			/// hands over the same delegate instance each time it builds the style.
			/// </summary>
			public ExportFormatSelectionPage_b3f987efaf68b2f406d3bb77e543294eXamlApplyExtensions.XamlApplyHandler0 BorderBrushApplyHandler;
			public ExportFormatSelectionPage_b3f987efaf68b2f406d3bb77e543294eXamlApplyExtensions.XamlApplyHandler0 BackgroundApplyHandler;
			/// <summary>
			/// Leaves all three fields null. The caller must assign __that, and the two handlers
			/// are filled lazily.
			/// </summary>
			public ComponentBinder()
			{
			}
			/// <summary>
			/// Builds a new Style for Button on each call, so separate calls return distinct
			/// objects. Each setter, and the style itself, passes through __PreserveProperties.
			/// Five setters carry fixed values. The last two start without a Value and receive one
			/// from a theme resource through the handlers.
			/// </summary>
			internal object CreateButtonStyle(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style _Resources0_Style_0 = new global::Microsoft.UI.Xaml.Style
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Button),
					Setters =
					{
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
						new global::Microsoft.UI.Xaml.Setter
						{
							// Stretch makes the button fill the width its container offers.
							// HorizontalContentAlignment set to Stretch below then makes the
							// content fill the button in turn.
							Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
							Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch
						}),
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
						new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty,
							Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch
						}),
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
						new global::Microsoft.UI.Xaml.Setter
						{
							// Thickness order is left, top, right, bottom: 12 on both sides and 10
							// above and below.
							Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty,
							Value = new global::Microsoft.UI.Xaml.Thickness((Double)12, (Double)10, (Double)12, (Double)10)
						}),
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
						new global::Microsoft.UI.Xaml.Setter
						{
							// A single value applies a radius of 8 to all four corners.
							Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty,
							Value = new global::Microsoft.UI.Xaml.CornerRadius((Double)8)
						}),
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
						new global::Microsoft.UI.Xaml.Setter
						{
							// A single value gives a border of 1 on all four sides.
							Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty,
							Value = new global::Microsoft.UI.Xaml.Thickness((Double)1)
						}),
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
						ExportFormatSelectionPage_b3f987efaf68b2f406d3bb77e543294eXamlApplyExtensions.ExportFormatSelectionPage_b3f987efaf68b2f406d3bb77e543294e_XamlApply(
						global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(
						new global::Microsoft.UI.Xaml.Setter
						{
							// The setter is built without a Value. ApplyThemeResourceUpdateValues
							// ties it to the theme resource "DarkerGray2Brush", and the handler
							// passed next receives the setter so it can store it and resolve its
							// brush.
							Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty
						}, "DarkerGray2Brush", GlobalStaticResources.__ParseContext_, true, false)
						, BorderBrushApplyHandler ?? (BorderBrushApplyHandler = new ExportFormatSelectionPage_b3f987efaf68b2f406d3bb77e543294eXamlApplyExtensions.XamlApplyHandler0(ApplyBorderBrushResource)))),
					global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
						ExportFormatSelectionPage_b3f987efaf68b2f406d3bb77e543294eXamlApplyExtensions.ExportFormatSelectionPage_b3f987efaf68b2f406d3bb77e543294e_XamlApply(
						global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(
						new global::Microsoft.UI.Xaml.Setter
						{
							// Same pattern for the background, keyed on "NeutralBrush" and handled
							// by ApplyBackgroundResource.
							Property = global::Microsoft.UI.Xaml.Controls.Control.BackgroundProperty
						}, "NeutralBrush", GlobalStaticResources.__ParseContext_, true, false)
						, BackgroundApplyHandler ?? (BackgroundApplyHandler = new ExportFormatSelectionPage_b3f987efaf68b2f406d3bb77e543294eXamlApplyExtensions.XamlApplyHandler0(ApplyBackgroundResource))))
					}
				};
				// The finished style also passes through __PreserveProperties before it is
				// returned as object.
				return global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(_Resources0_Style_0);
			}
			/// <summary>
			/// Keeps the border-brush setter in the page's _component_0. It then sets the setter's
			/// Value by a static lookup of "DarkerGray2Brush", with object as the requested type
			/// and the shared parse context.
			/// </summary>
			internal void ApplyBorderBrushResource(global::Microsoft.UI.Xaml.Setter __p1)
			{
				__that._component_0 = __p1;
				__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
				"DarkerGray2Brush"
				, typeof(global::System.Object)
				, GlobalStaticResources.__ParseContext_);
			}
			/// <summary>
			/// Same steps for the background setter, which is stored in _component_1 and resolved
			/// from "NeutralBrush".
			/// </summary>
			internal void ApplyBackgroundResource(global::Microsoft.UI.Xaml.Setter __p1)
			{
				__that._component_1 = __p1;
				__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
				"NeutralBrush"
				, typeof(global::System.Object)
				, GlobalStaticResources.__ParseContext_);
			}
			/// <summary>
			/// Stores the text block in _component_2, then binds it to the page. The provider
			/// lambda returns (true, value) only when the binding context is an
			/// ExportFormatSelectionPage and TryGetInstance_xBind_1 succeeds; otherwise it returns
			/// (false, null). The text binding is OneWay and lists "Query" as the property path it
			/// watches, so the text follows changes to that property.
			/// </summary>
			internal void InitializeFirstBoundTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_2 = __p1;
				__p1.SetBinding(
				global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
				global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, Object ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) => {if ((___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ExportFormatSelectionPage ___typedCtx) && TryGetInstance_xBind_1(___typedCtx, out var ___nestedCtx)) {return (true, ___nestedCtx); } else {return (false, null); }}, null, new[] { "Query" })
				));
				// OneTime with a null path list means the automation id is evaluated once through
				// TryGetInstance_xBind_2, and no property is watched afterwards.
				__p1.SetBinding(
				global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty,
				global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, Object ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) => {if ((___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ExportFormatSelectionPage ___typedCtx) && TryGetInstance_xBind_2(___typedCtx, out var ___nestedCtx)) {return (true, ___nestedCtx); } else {return (false, null); }}, null, null)
				));
				// The base URI and completion come after both bindings, keeping the same order as
				// the layout-only initializers.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Presentation" + "/ExportFormatSelectionPage.xaml");
				__p1.CreationComplete();
			}
			/// <summary>
			/// Same two bindings as the first bound text block, watching "OutputExtension" through
			/// TryGetInstance_xBind_3 and _4. The block is stored in _component_3 and also takes a
			/// themed foreground.
			/// </summary>
			internal void InitializeSecondBoundTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_3 = __p1;
				__p1.SetBinding(
				global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
				global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, Object ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) => {if ((___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ExportFormatSelectionPage ___typedCtx) && TryGetInstance_xBind_3(___typedCtx, out var ___nestedCtx)) {return (true, ___nestedCtx); } else {return (false, null); }}, null, new[] { "OutputExtension" })
				));
				__p1.SetBinding(
				global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty,
				global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, Object ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) => {if ((___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ExportFormatSelectionPage ___typedCtx) && TryGetInstance_xBind_4(___typedCtx, out var ___nestedCtx)) {return (true, ___nestedCtx); } else {return (false, null); }}, null, null)
				));
				// With isThemeResourceExtension set to true, the foreground is treated as a theme
				// resource and follows "ExportFormatQueryForegroundBrush" when the theme changes.
				// Hot reload support is turned off.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
				(global::Microsoft.UI.Xaml.DependencyObject)__p1,
				global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty,
				"ExportFormatQueryForegroundBrush",
				isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Presentation" + "/ExportFormatSelectionPage.xaml");
				__p1.CreationComplete();
			}
			/// <summary>
			/// Watches "OutputPath" via TryGetInstance_xBind_5 and _6, is stored in _component_4,
			/// and takes the same themed foreground as the second bound text block.
			/// </summary>
			internal void InitializeThirdBoundTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_4 = __p1;
				__p1.SetBinding(
				global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
				global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, Object ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) => {if ((___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ExportFormatSelectionPage ___typedCtx) && TryGetInstance_xBind_5(___typedCtx, out var ___nestedCtx)) {return (true, ___nestedCtx); } else {return (false, null); }}, null, new[] { "OutputPath" })
				));
				__p1.SetBinding(
				global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty,
				global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, Object ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) => {if ((___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ExportFormatSelectionPage ___typedCtx) && TryGetInstance_xBind_6(___typedCtx, out var ___nestedCtx)) {return (true, ___nestedCtx); } else {return (false, null); }}, null, null)
				));
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
				(global::Microsoft.UI.Xaml.DependencyObject)__p1,
				global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty,
				"ExportFormatQueryForegroundBrush",
				isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Presentation" + "/ExportFormatSelectionPage.xaml");
				__p1.CreationComplete();
			}
			/// <summary>
			/// Watches "OutputFolderDisplay" via TryGetInstance_xBind_7 and _8 and is stored in
			/// _component_5. Unlike the second and third bound text blocks, it applies no
			/// foreground resource, so its colour is not set here.
			/// </summary>
			internal void InitializeFourthBoundTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_5 = __p1;
				__p1.SetBinding(
				global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
				global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, Object ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) => {if ((___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ExportFormatSelectionPage ___typedCtx) && TryGetInstance_xBind_7(___typedCtx, out var ___nestedCtx)) {return (true, ___nestedCtx); } else {return (false, null); }}, null, new[] { "OutputFolderDisplay" })
				));
				__p1.SetBinding(
				global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty,
				global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, Object ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) => {if ((___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ExportFormatSelectionPage ___typedCtx) && TryGetInstance_xBind_8(___typedCtx, out var ___nestedCtx)) {return (true, ___nestedCtx); } else {return (false, null); }}, null, null)
				));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Presentation" + "/ExportFormatSelectionPage.xaml");
				__p1.CreationComplete();
			}
			/// <summary>
			/// Has no bindings; this text block, kept in _component_6, only receives the themed
			/// query foreground.
			/// </summary>
			internal void InitializeForegroundTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_6 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
				(global::Microsoft.UI.Xaml.DependencyObject)__p1,
				global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty,
				"ExportFormatQueryForegroundBrush",
				isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Presentation" + "/ExportFormatSelectionPage.xaml");
				__p1.CreationComplete();
			}
			/// <summary>
			/// The border is kept in _component_7, and its background comes from the theme resource
			/// "ExportSelectionInfoBackgroundBrush".
			/// </summary>
			internal void InitializeBackgroundBorder(global::Microsoft.UI.Xaml.Controls.Border __p1)
			{
				__that._component_7 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
				(global::Microsoft.UI.Xaml.DependencyObject)__p1,
				global::Microsoft.UI.Xaml.Controls.Border.BackgroundProperty,
				"ExportSelectionInfoBackgroundBrush",
				isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Presentation" + "/ExportFormatSelectionPage.xaml");
				__p1.CreationComplete();
			}
			/// <summary>
			/// Watches "QueryLabel" via TryGetInstance_xBind_9 and _10, is stored in _component_8,
			/// and takes the themed query foreground.
			/// </summary>
			internal void InitializeFifthBoundTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_8 = __p1;
				__p1.SetBinding(
				global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
				global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, Object ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) => {if ((___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ExportFormatSelectionPage ___typedCtx) && TryGetInstance_xBind_9(___typedCtx, out var ___nestedCtx)) {return (true, ___nestedCtx); } else {return (false, null); }}, null, new[] { "QueryLabel" })
				));
				__p1.SetBinding(
				global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty,
				global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, Object ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) => {if ((___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.ExportFormatSelectionPage ___typedCtx) && TryGetInstance_xBind_10(___typedCtx, out var ___nestedCtx)) {return (true, ___nestedCtx); } else {return (false, null); }}, null, null)
				));
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
				(global::Microsoft.UI.Xaml.DependencyObject)__p1,
				global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty,
				"ExportFormatQueryForegroundBrush",
				isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Presentation" + "/ExportFormatSelectionPage.xaml");
				__p1.CreationComplete();
			}
			/// <summary>
			/// Stored in _component_9 and placed at column index 2, the third column of its parent
			/// Grid.
			/// </summary>
			internal void InitializeColumnTwoTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_9 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, global::Uno.UI.Helpers.Xaml.TypeConversionHelper.GetInt("2"));
				// The foreground key comes from ResourceStrings by numeric id instead of a literal
				// name, and it is applied as a theme resource like the other foregrounds.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
				(global::Microsoft.UI.Xaml.DependencyObject)__p1,
				global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty,
				global::ResourceStrings.GetString(-1795040562),
				isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Presentation" + "/ExportFormatSelectionPage.xaml");
				// Completion follows the column, foreground and base URI steps, as in every other
				// initializer here that calls it.
				__p1.CreationComplete();
			}
		}
		#endregion
	}
}
