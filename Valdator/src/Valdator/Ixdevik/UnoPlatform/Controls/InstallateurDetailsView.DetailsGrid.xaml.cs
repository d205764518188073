/*
 * Sets up the elements of one grid inside InstallateurDetailsView through the nested
 * ComponentBinder, which holds the owning view in __that and has one Setup method per element.
 * Each method first stores the element in one of the view's _component_ fields. It then places the
 * element with Grid.SetColumn where needed and applies styles, brushes and path data by resource
 * key through ResourceResolverSingleton. It also attaches bindings whose values are read and
 * written through the view's static TryGetInstance_xBind_N and TrySetInstance_xBind_N members.
 * Every method ends by setting the same base URI and calling CreationComplete, and __that must be
 * assigned before any Setup method runs.
 */
using System;
using System.Text;

using Valdator.Ixdevik.ViewModels;
using Valdator.Ixdevik.Models.Enums;
using Valdator.Ixdevik.UnoPlatform.Services;

#pragma warning disable 105
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;
using Windows.UI.Input;
using Windows.System;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Dispatching;
#pragma warning restore 105

namespace Valdator.Ixdevik.UnoPlatform.Controls
{
    public sealed partial class InstallateurDetailsView : global::Microsoft.UI.Xaml.Controls.UserControl
    {
        /// <summary>
        /// Keeps no state besides __that. One instance can configure any number of elements, as
        /// long as they all belong to the view held in __that.
        /// </summary>
        private sealed class ComponentBinder
        {
            /// <summary>
            /// Owning view. Every Setup method writes into one of its fields and passes it as the
            /// source object of each binding, so while this is null the first statement of any
            /// Setup method throws NullReferenceException.
            /// </summary>
            public global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView __that;
            /// <summary>
            /// Editable box in column 1. It gets the shared TextBox style, a OneWay AutomationId
            /// binding read through TryGetInstance_xBind_32, and a TwoWay Text binding that reads
            /// through TryGetInstance_xBind_33 and writes through TrySetInstance_xBind_33. Each
            /// getter lambda returns a (found, value) pair and falls back to (false, null) when the
            /// context is not an InstallateurDetailsView or the Try call fails. With
            /// UpdateSourceTrigger.PropertyChanged, every change to Text, such as each keystroke,
            /// is pushed back at once rather than when focus leaves.
            /// </summary>
            internal void SetupTextBoxColumn1(global::Microsoft.UI.Xaml.Controls.TextBox __p1)
            {
                // Assigned before any other step, as in every Setup method, so the view keeps a
                // reference to the element even if a later resource lookup or binding call throws.
                __that._component_20 = __p1;
                // Grid.Column is an attached property, so it only affects layout when the parent
                // is a Grid. A value beyond the parent's column count places the element in the
                // last column.
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)__p1, 1);
                // The same style key is applied to the boxes in columns 1, 3 and 5, so changing
                // that one resource restyles all three. Any Text setter in the style is outranked
                // by the local TwoWay binding set below.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, (object)ResourceStrings.GetString(-1795121885), isThemeResourceExtension: false, isDictionaryInlineResource: false, parseContext: (object)GlobalStaticResources.__ParseContext_);
                ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, (object)__that, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView typedInstance && global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TryGetInstance_xBind_32(typedInstance, out var nestedInstance) ? (true, (object)nestedInstance) : (false, null), null, null))));
                ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged }, (object)__that, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView typedInstance && global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TryGetInstance_xBind_33(typedInstance, out var nestedInstance) ? (true, (object)nestedInstance) : (false, null), (___ctx, __value) => { if (___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView typedInstance) { global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TrySetInstance_xBind_33(typedInstance, __value); } }, [ResourceStrings.GetString(-1795121952)]))));
                // Every Setup method passes this same string, so all the elements configured here
                // share one base URI. CreationComplete follows as the final step.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, ResourceStrings.GetString(-1795126631));
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
            }

            /// <summary>
            /// Read-only text in column 2. Its Text binding is OneTime through
            /// TryGetInstance_xBind_34, so the value is read once, and later changes on the source
            /// do not reach this TextBlock.
            /// </summary>
            internal void SetupTextBlockColumn2(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
                // Stored before the binding and style are attached, so _component_21 already
                // refers to this element while they are being applied.
                __that._component_21 = __p1;
                // Across this class the Border gets column 0, the TextBoxes get columns 1, 3 and
                // 5, and these TextBlocks get columns 2 and 4.
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)__p1, 2);
                ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, (object)__that, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView typedInstance && global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TryGetInstance_xBind_34(typedInstance, out var nestedInstance) ? (true, (object)nestedInstance) : (false, null), null, [ResourceStrings.GetString(-1795122041)]))));
                // Shared with the column 4 TextBlock. Here the style comes after the Text binding,
                // the reverse of the TextBox methods; a local binding outranks style setters, so
                // either order leaves Text bound.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, (object)ResourceStrings.GetString(-1795121906), isThemeResourceExtension: false, isDictionaryInlineResource: false, parseContext: (object)GlobalStaticResources.__ParseContext_);
                // Same base URI string as the other elements, set just before the element is
                // marked complete.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, ResourceStrings.GetString(-1795126631));
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
            }

            /// <summary>
            /// Same steps as the column 1 box, for column 3. AutomationId comes from
            /// TryGetInstance_xBind_35, and Text is read through TryGetInstance_xBind_36 and
            /// written back through TrySetInstance_xBind_36 on each change.
            /// </summary>
            internal void SetupTextBoxColumn3(global::Microsoft.UI.Xaml.Controls.TextBox __p1)
            {
                // The column 3 box is kept in _component_22; the other two boxes use _component_20
                // and _component_24.
                __that._component_22 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)__p1, 3);
                // Same style key as the boxes in columns 1 and 5.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, (object)ResourceStrings.GetString(-1795121885), isThemeResourceExtension: false, isDictionaryInlineResource: false, parseContext: (object)GlobalStaticResources.__ParseContext_);
                ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, (object)__that, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView typedInstance && global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TryGetInstance_xBind_35(typedInstance, out var nestedInstance) ? (true, (object)nestedInstance) : (false, null), null, null))));
                ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged }, (object)__that, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView typedInstance && global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TryGetInstance_xBind_36(typedInstance, out var nestedInstance) ? (true, (object)nestedInstance) : (false, null), (___ctx, __value) => { if (___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView typedInstance) { global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TrySetInstance_xBind_36(typedInstance, __value); } }, [ResourceStrings.GetString(-1795122018)]))));
                // Runs after both bindings exist, keeping the order used by every Setup method.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, ResourceStrings.GetString(-1795126631));
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
            }

            /// <summary>
            /// Same steps as the column 2 text, for column 4, with its value read once through
            /// TryGetInstance_xBind_37.
            /// </summary>
            internal void SetupTextBlockColumn4(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
                // Kept in _component_23, so code in the view can reach this TextBlock after setup.
                __that._component_23 = __p1;
                // Column 4 lies between the boxes given columns 3 and 5.
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)__p1, 4);
                ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, (object)__that, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView typedInstance && global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TryGetInstance_xBind_37(typedInstance, out var nestedInstance) ? (true, (object)nestedInstance) : (false, null), null, [ResourceStrings.GetString(-1795122006)]))));
                // Same style key as the column 2 TextBlock, so those two read-only texts change
                // together.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, (object)ResourceStrings.GetString(-1795121906), isThemeResourceExtension: false, isDictionaryInlineResource: false, parseContext: (object)GlobalStaticResources.__ParseContext_);
                // Base URI and CreationComplete close the setup, as for the other TextBlock.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, ResourceStrings.GetString(-1795126631));
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
            }

            /// <summary>
            /// Last editable box, in column 5. AutomationId comes through TryGetInstance_xBind_38,
            /// and Text is TwoWay through the _39 getter and setter pair. When the getter fails it
            /// yields (false, null) rather than throwing.
            /// </summary>
            internal void SetupTextBoxColumn5(global::Microsoft.UI.Xaml.Controls.TextBox __p1)
            {
                // _component_24 holds the column 5 box.
                __that._component_24 = __p1;
                // Highest column index set in this class.
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)__p1, 5);
                // Third use of the shared TextBox style key.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, (object)ResourceStrings.GetString(-1795121885), isThemeResourceExtension: false, isDictionaryInlineResource: false, parseContext: (object)GlobalStaticResources.__ParseContext_);
                ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, (object)__that, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView typedInstance && global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TryGetInstance_xBind_38(typedInstance, out var nestedInstance) ? (true, (object)nestedInstance) : (false, null), null, null))));
                ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged }, (object)__that, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView typedInstance && global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TryGetInstance_xBind_39(typedInstance, out var nestedInstance) ? (true, (object)nestedInstance) : (false, null), (___ctx, __value) => { if (___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView typedInstance) { global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TrySetInstance_xBind_39(typedInstance, __value); } }, [ResourceStrings.GetString(-1795121841)]))));
                // Any new setup step for this box belongs above these two lines, so it runs before
                // the element is marked complete.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, ResourceStrings.GetString(-1795126631));
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
            }

            /// <summary>
            /// TextBlock with no column set, so inside a Grid it stays in the default column 0. Its
            /// Text is read once through TryGetInstance_xBind_40, and then a style is applied from
            /// its own key.
            /// </summary>
            internal void SetupPlainTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
                // _component_25 refers to this TextBlock from here on.
                __that._component_25 = __p1;
                ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, (object)__that, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView typedInstance && global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TryGetInstance_xBind_40(typedInstance, out var nestedInstance) ? (true, (object)nestedInstance) : (false, null), null, [ResourceStrings.GetString(-1795126446)]))));
                // This key differs from the one used by the column TextBlocks, so this text is
                // styled separately from them.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, (object)ResourceStrings.GetString(-1795126970), isThemeResourceExtension: false, isDictionaryInlineResource: false, parseContext: (object)GlobalStaticResources.__ParseContext_);
                // Shares the base URI string used by every other element here.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, ResourceStrings.GetString(-1795126631));
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
            }

            /// <summary>
            /// Shape set up entirely from resources: geometry goes into Data and a brush into Fill,
            /// both looked up by key. No bindings are attached, so no view property drives this
            /// Path.
            /// </summary>
            internal void SetupPathShape(global::Microsoft.UI.Xaml.Shapes.Path __p1)
            {
                // _component_26 is the only field typed for a Path in this class.
                __that._component_26 = __p1;
                // Geometry comes from this key. Fill is applied next from a separate key, so the
                // outline and its colour can be changed independently.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, (object)ResourceStrings.GetString(-1795126952), isThemeResourceExtension: false, isDictionaryInlineResource: false, parseContext: (object)GlobalStaticResources.__ParseContext_);
                // A brush resource for Fill; the call passes isThemeResourceExtension false, as do
                // all ApplyResource calls here.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, (object)ResourceStrings.GetString(-1795121716), isThemeResourceExtension: false, isDictionaryInlineResource: false, parseContext: (object)GlobalStaticResources.__ParseContext_);
                // No binding precedes this, unlike most other Setup methods.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, ResourceStrings.GetString(-1795126631));
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
            }

            /// <summary>
            /// TextBlock that only gets a OneTime Text binding, through TryGetInstance_xBind_41.
            /// Unlike SetupPlainTextBlock it applies no style, so its look comes from whatever
            /// implicit or inherited styling reaches it.
            /// </summary>
            internal void SetupBoundTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
                // Stored in _component_27 before the binding is attached.
                __that._component_27 = __p1;
                ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, (object)__that, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView typedInstance && global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TryGetInstance_xBind_41(typedInstance, out var nestedInstance) ? (true, (object)nestedInstance) : (false, null), null, [ResourceStrings.GetString(-1795126424)]))));
                // Without a style step, the base URI and CreationComplete follow straight after
                // the binding.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, ResourceStrings.GetString(-1795126631));
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
            }

            /// <summary>
            /// StackPanel whose Visibility is bound once through TryGetInstance_xBind_42, with a
            /// converter resolved by key while the binding is built. The resolved object is cast to
            /// IValueConverter, so a resource of another type throws InvalidCastException here,
            /// while a null result leaves the binding without a converter.
            /// </summary>
            internal void SetupStackPanelVisibility(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
            {
                // Assigned first, before the converter lookup that could throw.
                __that._component_28 = __p1;
                ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795121755), typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), (object)GlobalStaticResources.__ParseContext_) }, (object)__that, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView typedInstance && global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TryGetInstance_xBind_42(typedInstance, out var nestedInstance) ? (true, (object)nestedInstance) : (false, null), null, [ResourceStrings.GetString(-1795126509)]))));
                // Runs after the Visibility binding, so the panel's initial visibility is set
                // before CreationComplete.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, ResourceStrings.GetString(-1795126631));
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
            }

            /// <summary>
            /// Image with two OneTime bindings: Source through TryGetInstance_xBind_43 with one
            /// converter, and Visibility through TryGetInstance_xBind_44 with another. Both
            /// converters are resolved from GlobalStaticResources' parse context during this call.
            /// The Visibility binding names the same path string as the StackPanel's, but with a
            /// different converter key, so the two elements can show or hide differently for the
            /// same source value.
            /// </summary>
            internal void SetupImageSource(global::Microsoft.UI.Xaml.Controls.Image __p1)
            {
                // _component_29 holds the Image for use by the view.
                __that._component_29 = __p1;
                ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.Image.SourceProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795126936), typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), (object)GlobalStaticResources.__ParseContext_) }, (object)__that, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView typedInstance && global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TryGetInstance_xBind_43(typedInstance, out var nestedInstance) ? (true, (object)nestedInstance) : (false, null), null, [ResourceStrings.GetString(-1795126485)]))));
                ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795120148), typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), (object)GlobalStaticResources.__ParseContext_) }, (object)__that, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView typedInstance && global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TryGetInstance_xBind_44(typedInstance, out var nestedInstance) ? (true, (object)nestedInstance) : (false, null), null, [ResourceStrings.GetString(-1795126509)]))));
                // Base URI is set after both bindings; the Image has no style or column set here.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, ResourceStrings.GetString(-1795126631));
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
            }

            /// <summary>
            /// Border in column 0 whose edge brush and background both come from resources, with no
            /// bindings.
            /// </summary>
            internal void SetupBorderColumn0(global::Microsoft.UI.Xaml.Controls.Border __p1)
            {
                // Stored in _component_30 before any resource is applied.
                __that._component_30 = __p1;
                // Column 0 is also the default, but it is set explicitly here.
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)__p1, 0);
                // This BorderBrush key is distinct from the Background key applied next, so the
                // edge and the fill can be themed separately.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, (object)ResourceStrings.GetString(-1795120478), isThemeResourceExtension: false, isDictionaryInlineResource: false, parseContext: (object)GlobalStaticResources.__ParseContext_);
                // Background is applied through Border.BackgroundProperty and resolved
                // by resource key.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.Controls.Border.BackgroundProperty, (object)ResourceStrings.GetString(-1795127036), isThemeResourceExtension: false, isDictionaryInlineResource: false, parseContext: (object)GlobalStaticResources.__ParseContext_);
                // Same closing pair as every other Setup method.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, ResourceStrings.GetString(-1795126631));
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
            }

            /// <summary>
            /// RadioButton styled by key. Its Content is set once through TryGetInstance_xBind_45,
            /// and IsChecked is bound TwoWay through the _46 getter and setter. No
            /// UpdateSourceTrigger is given, so the default for IsChecked applies and pushes each
            /// check or uncheck back through TrySetInstance_xBind_46.
            /// </summary>
            internal void SetupRadioButton(global::Microsoft.UI.Xaml.Controls.RadioButton __p1)
            {
                // _component_31 is the last field filled by this class.
                __that._component_31 = __p1;
                // The style is applied before Content and IsChecked are bound; local bindings
                // outrank style setters, so the style cannot override either value.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, (object)ResourceStrings.GetString(-1795127134), isThemeResourceExtension: false, isDictionaryInlineResource: false, parseContext: (object)GlobalStaticResources.__ParseContext_);
                ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, (object)__that, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView typedInstance && global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TryGetInstance_xBind_45(typedInstance, out var nestedInstance) ? (true, (object)nestedInstance) : (false, null), null, [ResourceStrings.GetString(-1795126336)]))));
                ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, (object)__that, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView typedInstance && global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TryGetInstance_xBind_46(typedInstance, out var nestedInstance) ? (true, (object)nestedInstance) : (false, null), (___ctx, __value) => { if (___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView typedInstance) { global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TrySetInstance_xBind_46(typedInstance, __value); } }, [ResourceStrings.GetString(-1795126302)]))));
                // Final step here as in every Setup method: CreationComplete runs only after all
                // resources and bindings are attached.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, ResourceStrings.GetString(-1795126631));
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
            }

        }
    }
}
