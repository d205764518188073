/*
 * Builds part of a control template at run time. It hooks a ContentPresenter to the templated
 * parent and gives the root Grid two visual state groups, whose states change properties on an
 * overlay, a box, two glyphs and the grid itself. Each Apply method takes a freshly created
 * element, registers it under a name in the shared Outer.__nameScope, stores it in a field of
 * __that, and then configures it. ApplyRootGrid drives everything else: it creates every
 * VisualState and VisualStateGroup, passes each one through a handler delegate kept in a field,
 * and finally attaches both groups to the grid. The nested class further down holds only base URI
 * constants and two fields.
 */
using global::Microsoft.UI.Xaml;
using global::Microsoft.UI.Xaml.Controls;
using global::System;
using global::System.Collections.Generic;
using global::System.Linq;
using global::Microsoft.UI.Xaml.Shapes;
using Uno.Toolkit.UI;
using global::Microsoft.UI.Xaml.Media.Animation;
using global::Microsoft.UI.Xaml.Media;
using global::Windows.UI;
using global::Microsoft.UI.Text;
using Windows.System;
using global::Uno.UI;
#pragma warning restore 108
#pragma warning restore 105

namespace Valdator.Ixdevik.UnoPlatform.__Resources
{
	internal partial class __AppResources_4133df67617d0dcc276ae1651627fe86
	{
		public partial class __ResDicΞ47_StyΞ6_Set_ValΞ0_ConTem
		{
				internal sealed partial class ElementInitializer
				{
					/// <summary>
					/// Configures the template's content presenter. It registers the presenter by
					/// name and keeps it in __that.ContentPresenter. It places the presenter in
					/// grid column 1, which is the second column because Grid columns count from
					/// zero. It then binds six properties (content, content template, margin,
					/// foreground and both alignments) so that they follow the control the template
					/// is applied to.
					/// </summary>
					internal void ApplyContentPresenter(global::Microsoft.UI.Xaml.Controls.ContentPresenter __p1)
					{
						// Registration comes first, so the presenter is findable by name in the
						// template's shared scope before any of its properties are set.
						Outer.__nameScope.RegisterName(ResourceStrings.GetString(-1795088119), (object)__p1);
						// Keeping the instance in a field lets other code reach the presenter
						// directly, without a name lookup.
						__that.ContentPresenter = __p1;
						global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
						// Each binding uses RelativeSourceMode.TemplatedParent, so its path
						// resolves against the control that uses the template rather than against
						// the DataContext. Later changes on that control flow through to the
						// presenter.
						__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = (global::Microsoft.UI.Xaml.PropertyPath) ResourceStrings.GetString(-1795044316), RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource( global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
						__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTemplateProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = (global::Microsoft.UI.Xaml.PropertyPath) ResourceStrings.GetString(-1795088094), RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource( global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
						__p1.SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = (global::Microsoft.UI.Xaml.PropertyPath) ResourceStrings.GetString(-1794918246), RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource( global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
						__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.ForegroundProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = (global::Microsoft.UI.Xaml.PropertyPath) ResourceStrings.GetString(-1795101541), RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource( global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
						__p1.SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = (global::Microsoft.UI.Xaml.PropertyPath) ResourceStrings.GetString(-1795088068), RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource( global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
						__p1.SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = (global::Microsoft.UI.Xaml.PropertyPath) ResourceStrings.GetString(-1795087909), RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource( global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
						// This is the same base URI string the root grid receives, so both
						// elements resolve relative references from one location.
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795055953));
						// CreationComplete is called last, after the name, column and all six
						// bindings are in place.
						__p1.CreationComplete();
					}

					/// <summary>
					/// Configures the root grid and builds its visual states. It registers the grid
					/// and binds MinHeight to the templated parent. It then creates two
					/// VisualStateGroup objects and fills each one with states in a fixed order.
					/// Every state and group passes through a handler delegate held in a field; the
					/// delegate is created only when that field is null and reused on later calls.
					/// Both groups are handed to VisualStateManager.SetVisualStateGroups at the
					/// end.
					/// </summary>
					internal void ApplyRootGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
					{
						Outer.__nameScope.RegisterName(ResourceStrings.GetString(-1795087876), (object)__p1);
						__that.RootGrid = __p1;
						// MinHeight comes from the templated parent, so the grid's minimum height
						// follows the control rather than a fixed value.
						__p1.SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = (global::Microsoft.UI.Xaml.PropertyPath) ResourceStrings.GetString(-1795087987), RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource( global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
						global::Microsoft.UI.Xaml.Controls.Grid rootGrid = __p1;
						// The array has exactly two slots. Index 0 receives the group built first
						// and index 1 the group built second. Both slots are filled before the
						// whole array goes to SetVisualStateGroups.
						global::Microsoft.UI.Xaml.VisualStateGroup[] groups = new global::Microsoft.UI.Xaml.VisualStateGroup[2];
						global::Microsoft.UI.Xaml.VisualStateGroup[] commonGroupSlot = groups;
						int commonGroupIndex = 0;
						global::Microsoft.UI.Xaml.VisualStateGroup commonStates = new global::Microsoft.UI.Xaml.VisualStateGroup()
						{
							Name = ResourceStrings.GetString(-1795105659)
						}
;
						// Each of the four list locals is read from commonStates.States. The
						// states are added in the order Normal, PointerOver, Pressed, Disabled.
						global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.VisualState> normalList = commonStates.States;
						global::Microsoft.UI.Xaml.VisualState normalState = new global::Microsoft.UI.Xaml.VisualState();
						normalState.Name = ResourceStrings.GetString(-1795105646);
						// This is the handler caching pattern used for every state. The field is
						// read; if it is null, a new delegate bound to ApplyNormalState is stored
						// both in the field and in stateHandler. stateHandler acts as one scratch
						// variable shared by all six state handlers.
						AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 normalHandler = BorderHandlerA;
						AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 stateHandler;
						if (normalHandler == null)
						{
							BorderHandlerA = stateHandler = new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10(ApplyNormalState);
							normalHandler = stateHandler;
						}

						// The XamlApply extension runs the handler on the new state, which here
						// registers its name and stores it in __that.Normal. The returned
						// VisualState is passed through __PreserveProperties and then added to the
						// group.
						normalList.Add( global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(normalState, normalHandler)));
						global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.VisualState> pointerOverList = commonStates.States;
						global::Microsoft.UI.Xaml.VisualState pointerOverState = new global::Microsoft.UI.Xaml.VisualState();
						pointerOverState.Name = ResourceStrings.GetString(-1795105627);
						// Same pattern as above, with the BorderHandlerB field and
						// ApplyPointerOverState.
						AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 pointerOverHandler = BorderHandlerB;
						if (pointerOverHandler == null)
						{
							BorderHandlerB = stateHandler = new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10(ApplyPointerOverState);
							pointerOverHandler = stateHandler;
						}

						pointerOverList.Add( global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(pointerOverState, pointerOverHandler)));
						global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.VisualState> pressedList = commonStates.States;
						global::Microsoft.UI.Xaml.VisualState pressedState = new global::Microsoft.UI.Xaml.VisualState();
						pressedState.Name = ResourceStrings.GetString(-1795105613);
						AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 pressedHandler = BorderHandlerC;
						if (pressedHandler == null)
						{
							BorderHandlerC = stateHandler = new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10(ApplyPressedState);
							pressedHandler = stateHandler;
						}

						pressedList.Add( global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(pressedState, pressedHandler)));
						global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.VisualState> disabledList = commonStates.States;
						global::Microsoft.UI.Xaml.VisualState disabledState = new global::Microsoft.UI.Xaml.VisualState();
						disabledState.Name = ResourceStrings.GetString(-1795105467);
						AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 disabledHandler = BorderHandlerD;
						if (disabledHandler == null)
						{
							BorderHandlerD = stateHandler = new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10(ApplyDisabledState);
							disabledHandler = stateHandler;
						}

						disabledList.Add( global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(disabledState, disabledHandler)));
						// Groups use the XamlApplyHandler11 delegate type because their handlers
						// take a VisualStateGroup. groupHandler plays the same scratch role for
						// groups that stateHandler plays for states.
						AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler11 commonStatesHandler = ElementHandlerC;
						AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler11 groupHandler;
						if (commonStatesHandler == null)
						{
							ElementHandlerC = groupHandler = new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler11(ApplyCommonStates);
							commonStatesHandler = groupHandler;
						}

						// The group is applied only after all four of its states have been added.
						// By the time ApplyCommonStates stores it in __that.CommonStates, the
						// group is complete.
						commonGroupSlot[commonGroupIndex] = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualStateGroup>(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(commonStates, commonStatesHandler));
						global::Microsoft.UI.Xaml.VisualStateGroup[] checkGroupSlot = groups;
						int checkGroupIndex = 1;
						// The second group receives Unchecked, Checked and Indeterminate, in that
						// order, and goes into slot 1.
						global::Microsoft.UI.Xaml.VisualStateGroup checkStates = new global::Microsoft.UI.Xaml.VisualStateGroup()
						{
							Name = ResourceStrings.GetString(-1795087971)
						}
;
						global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.VisualState> uncheckedList = checkStates.States;
						global::Microsoft.UI.Xaml.VisualState uncheckedState = new global::Microsoft.UI.Xaml.VisualState();
						uncheckedState.Name = ResourceStrings.GetString(-1795087957);
						AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 uncheckedHandler = BorderHandlerE;
						if (uncheckedHandler == null)
						{
							BorderHandlerE = stateHandler = new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10(ApplyUncheckedState);
							uncheckedHandler = stateHandler;
						}

						uncheckedList.Add( global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(uncheckedState, uncheckedHandler)));
						global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.VisualState> checkedList = checkStates.States;
						global::Microsoft.UI.Xaml.VisualState checkedState = new global::Microsoft.UI.Xaml.VisualState();
						checkedState.Name = ResourceStrings.GetString(-1795087941);
						AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 checkedHandler = BorderHandlerF;
						if (checkedHandler == null)
						{
							BorderHandlerF = stateHandler = new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10(ApplyCheckedState);
							checkedHandler = stateHandler;
						}

						checkedList.Add( global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(checkedState, checkedHandler)));
						global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.VisualState> indeterminateList = checkStates.States;
						global::Microsoft.UI.Xaml.VisualState indeterminateState = new global::Microsoft.UI.Xaml.VisualState();
						indeterminateState.Name = ResourceStrings.GetString(-1795088819);
						AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 indeterminateHandler = BorderHandlerG;
						if (indeterminateHandler == null)
						{
							BorderHandlerG = stateHandler = new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10(ApplyIndeterminateState);
							indeterminateHandler = stateHandler;
						}

						indeterminateList.Add( global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(indeterminateState, indeterminateHandler)));
						// The GridHandler field caches the delegate for ApplyCheckStates,
						// following the same null-check pattern as the other handler fields.
						AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler11 checkStatesHandler = GridHandler;
						if (checkStatesHandler == null)
						{
							GridHandler = groupHandler = new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler11(ApplyCheckStates);
							checkStatesHandler = groupHandler;
						}

						checkGroupSlot[checkGroupIndex] = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualStateGroup>(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(checkStates, checkStatesHandler));
						// Both groups are attached together here, only after each one has been
						// fully built and run through its handler.
						global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(rootGrid, groups);
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795055953));
						// As with the presenter, CreationComplete comes after all configuration,
						// including the attached state groups.
						__p1.CreationComplete();
					}

					/// <summary>
					/// Normal has no setters; the method only registers the state and stores it.
					/// Entering Normal therefore applies no values of its own, and the
					/// VisualStateManager removes any values that PointerOver, Pressed or Disabled
					/// had set in this group.
					/// </summary>
					internal void ApplyNormalState(global::Microsoft.UI.Xaml.VisualState __p1)
					{
						Outer.__nameScope.RegisterName(ResourceStrings.GetString(-1795105646), (object)__p1);
						__that.Normal = __p1;
					}

					/// <summary>
					/// PointerOver registers and stores the state, then passes a callback to
					/// MarkupHelper.SetVisualStateLazy. Inside that callback the state's name is
					/// set again and one setter is built. The setter targets a property of
					/// Outer._HoverOverlaySubject, and its value comes from a static resource.
					/// </summary>
					internal void ApplyPointerOverState(global::Microsoft.UI.Xaml.VisualState __p1)
					{
						Outer.__nameScope.RegisterName(ResourceStrings.GetString(-1795105627), (object)__p1);
						__that.PointerOver = __p1;
						global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => {
							__p1.Name = ResourceStrings.GetString(-1795105627);
							global::Microsoft.UI.Xaml.SetterBaseCollection setters = __p1.Setters;
							global::Microsoft.UI.Xaml.Setter overlaySetter = new global::Microsoft.UI.Xaml.Setter();
							overlaySetter.Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(Outer._HoverOverlaySubject, (global::Microsoft.UI.Xaml.PropertyPath) ResourceStrings.GetString(-1795128925));
							// ElementHandlerA caches the setter's handler in the same way the
							// Border handler fields do. When the handler runs, it stores the
							// setter in __that._component_2, gives it the outer name scope, and
							// sets Value by resolving a resource key through
							// ResourceResolverSingleton with this dictionary's parse context.
							AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1 overlayHandler = ElementHandlerA;
							if (overlayHandler == null)
							{
								overlayHandler = ElementHandlerA = (AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1)( (__p3) => {
									__that._component_2 = __p3;
									global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_2, Outer.__nameScope);
									// This resource key differs from the one in Pressed, so the
									// two states give the same overlay property different values.
									__p3.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795107116), typeof(object), GlobalStaticResources.ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86.GetParseContext());
								});
							}
							setters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(overlaySetter, overlayHandler)));
						});
					}

					/// <summary>
					/// Pressed mirrors PointerOver: same target element and same property path. Its
					/// setter handler is cached in ElementHandlerB, stores the setter in
					/// __that._component_3, and resolves a different resource key.
					/// </summary>
					internal void ApplyPressedState(global::Microsoft.UI.Xaml.VisualState __p1)
					{
						Outer.__nameScope.RegisterName(ResourceStrings.GetString(-1795105613), (object)__p1);
						__that.Pressed = __p1;
						global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => {
							__p1.Name = ResourceStrings.GetString(-1795105613);
							global::Microsoft.UI.Xaml.SetterBaseCollection setters = __p1.Setters;
							global::Microsoft.UI.Xaml.Setter overlaySetter = new global::Microsoft.UI.Xaml.Setter();
							overlaySetter.Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(Outer._HoverOverlaySubject, (global::Microsoft.UI.Xaml.PropertyPath) ResourceStrings.GetString(-1795128925));
							AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1 overlayHandler = ElementHandlerB;
							if (overlayHandler == null)
							{
								overlayHandler = ElementHandlerB = (AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1)( (__p3) => {
									__that._component_3 = __p3;
									global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_3, Outer.__nameScope);
									__p3.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795107103), typeof(object), GlobalStaticResources.ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86.GetParseContext());
								});
							}
							setters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(overlaySetter, overlayHandler)));
						});
					}

					/// <summary>
					/// Disabled builds its single setter inline, with no handler delegate. The
					/// setter targets a property of Outer._RootGridSubject, and its value is a
					/// string taken straight from ResourceStrings rather than a resolved resource.
					/// </summary>
					internal void ApplyDisabledState(global::Microsoft.UI.Xaml.VisualState __p1)
					{
						Outer.__nameScope.RegisterName(ResourceStrings.GetString(-1795105467), (object)__p1);
						__that.Disabled = __p1;
						global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => {
							__p1.Name = ResourceStrings.GetString(-1795105467);
							// This property path string is the same one the glyph setters use in
							// Checked and Indeterminate.
							__p1.Setters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter{Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(Outer._RootGridSubject, (global::Microsoft.UI.Xaml.PropertyPath) ResourceStrings.GetString(-1795044144)),
								Value = ResourceStrings.GetString(-1795088807)
}));
						});
					}

					/// <summary>
					/// Reached through the cached group handler once all four common states have
					/// been added. It only registers the group and stores it.
					/// </summary>
					internal void ApplyCommonStates(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
					{
						Outer.__nameScope.RegisterName(ResourceStrings.GetString(-1795105659), (object)__p1);
						__that.CommonStates = __p1;
					}

					/// <summary>
					/// Unchecked, like Normal, has no setters. Moving to it from Checked or
					/// Indeterminate drops the box and glyph values those states had applied.
					/// </summary>
					internal void ApplyUncheckedState(global::Microsoft.UI.Xaml.VisualState __p1)
					{
						Outer.__nameScope.RegisterName(ResourceStrings.GetString(-1795087957), (object)__p1);
						__that.Unchecked = __p1;
					}

					/// <summary>
					/// Checked builds three setters inside its lazy callback. Two target
					/// Outer._BoxSubject, using two different property paths but the same resource
					/// key. The third targets Outer._CheckGlyphSubject with a plain string value.
					/// </summary>
					internal void ApplyCheckedState(global::Microsoft.UI.Xaml.VisualState __p1)
					{
						Outer.__nameScope.RegisterName(ResourceStrings.GetString(-1795087941), (object)__p1);
						__that.Checked = __p1;
						global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => {
							__p1.Name = ResourceStrings.GetString(-1795087941);
							global::Microsoft.UI.Xaml.SetterBaseCollection firstSetters = __p1.Setters;
							global::Microsoft.UI.Xaml.Setter firstSetter = new global::Microsoft.UI.Xaml.Setter();
							// The first property path is the same one PointerOver and Pressed use
							// on the hover overlay, here applied to the box.
							firstSetter.Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(Outer._BoxSubject, (global::Microsoft.UI.Xaml.PropertyPath) ResourceStrings.GetString(-1795128925));
							AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1 firstHandler = ElementHandlerD;
							AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1 setterHandler;
							if (firstHandler == null)
							{
								// Each setter handler stores its setter in its own __that field:
								// _component_4 for this one and _component_5 for the second. Both
								// setters therefore stay reachable separately, even though they
								// resolve the same key.
								ElementHandlerD = setterHandler = (AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1)( (__p3) => {
									__that._component_4 = __p3;
									global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_4, Outer.__nameScope);
									__p3.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795121716), typeof(object), GlobalStaticResources.ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86.GetParseContext());
								});
								firstHandler = setterHandler;
							}
							firstSetters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(firstSetter, firstHandler)));
							global::Microsoft.UI.Xaml.SetterBaseCollection secondSetters = __p1.Setters;
							global::Microsoft.UI.Xaml.Setter secondSetter = new global::Microsoft.UI.Xaml.Setter();
							// The second setter changes a different property of the same box, and
							// its value comes from the same resource as the first.
							secondSetter.Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(Outer._BoxSubject, (global::Microsoft.UI.Xaml.PropertyPath) ResourceStrings.GetString(-1795100948));
							AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1 secondHandler = ElementHandlerE;
							if (secondHandler == null)
							{
								ElementHandlerE = setterHandler = (AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1)( (__p3) => {
									__that._component_5 = __p3;
									global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_5, Outer.__nameScope);
									__p3.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795121716), typeof(object), GlobalStaticResources.ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86.GetParseContext());
								});
								secondHandler = setterHandler;
							}
							secondSetters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(secondSetter, secondHandler)));
							// The glyph setter uses the same value string as the indeterminate
							// glyph setter, and the same property path that Disabled uses on the
							// root grid.
							__p1.Setters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter{Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(Outer._CheckGlyphSubject, (global::Microsoft.UI.Xaml.PropertyPath) ResourceStrings.GetString(-1795044144)),
								Value = ResourceStrings.GetString(-1795088785)
}));
						});
					}

					/// <summary>
					/// Indeterminate matches Checked step for step, using handler fields
					/// ElementHandlerF and ElementHandlerG and storage fields _component_6 and
					/// _component_7. Only the last setter differs: it targets
					/// Outer._IndeterminateGlyphSubject instead of the check glyph. Because both
					/// states share one group, switching between them removes one glyph's setter
					/// and applies the other's.
					/// </summary>
					internal void ApplyIndeterminateState(global::Microsoft.UI.Xaml.VisualState __p1)
					{
						Outer.__nameScope.RegisterName(ResourceStrings.GetString(-1795088819), (object)__p1);
						__that.Indeterminate = __p1;
						global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => {
							__p1.Name = ResourceStrings.GetString(-1795088819);
							global::Microsoft.UI.Xaml.SetterBaseCollection firstSetters = __p1.Setters;
							global::Microsoft.UI.Xaml.Setter firstSetter = new global::Microsoft.UI.Xaml.Setter();
							firstSetter.Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(Outer._BoxSubject, (global::Microsoft.UI.Xaml.PropertyPath) ResourceStrings.GetString(-1795128925));
							AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1 firstHandler = ElementHandlerF;
							AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1 setterHandler;
							if (firstHandler == null)
							{
								ElementHandlerF = setterHandler = (AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1)( (__p3) => {
									__that._component_6 = __p3;
									global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_6, Outer.__nameScope);
									__p3.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795121716), typeof(object), GlobalStaticResources.ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86.GetParseContext());
								});
								firstHandler = setterHandler;
							}
							firstSetters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(firstSetter, firstHandler)));
							global::Microsoft.UI.Xaml.SetterBaseCollection secondSetters = __p1.Setters;
							global::Microsoft.UI.Xaml.Setter secondSetter = new global::Microsoft.UI.Xaml.Setter();
							secondSetter.Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(Outer._BoxSubject, (global::Microsoft.UI.Xaml.PropertyPath) ResourceStrings.GetString(-1795100948));
							AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1 secondHandler = ElementHandlerG;
							if (secondHandler == null)
							{
								ElementHandlerG = setterHandler = (AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1)( (__p3) => {
									__that._component_7 = __p3;
									global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_7, Outer.__nameScope);
									__p3.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795121716), typeof(object), GlobalStaticResources.ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86.GetParseContext());
								});
								secondHandler = setterHandler;
							}
							secondSetters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(secondSetter, secondHandler)));
							__p1.Setters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter{Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(Outer._IndeterminateGlyphSubject, (global::Microsoft.UI.Xaml.PropertyPath) ResourceStrings.GetString(-1795044144)),
								Value = ResourceStrings.GetString(-1795088785)
}));
						});
					}

					/// <summary>
					/// Run after Unchecked, Checked and Indeterminate are all in the group. It
					/// registers the group and stores it in __that.CheckStates.
					/// </summary>
					internal void ApplyCheckStates(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
					{
						Outer.__nameScope.RegisterName(ResourceStrings.GetString(-1795087971), (object)__p1);
						__that.CheckStates = __p1;
					}
				}
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public partial class __ResDicΞ52_StyΞ7_Set_ValΞ0_ConTem
		{
				/// <summary>
				/// Base URI prefix; the full base URI constant below begins with this same prefix.
				/// </summary>
				[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_prefix_AppResources_4133df67617d0dcc276ae1651627fe86 = "ms-appx:///";
				/// <summary>
				/// Full base URI of the resource file that this template section belongs to.
				/// </summary>
				[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_AppResources_4133df67617d0dcc276ae1651627fe86 = "ms-appx:///Styles/AppResources.xaml";
/// <summary>
/// Untyped field with no initializer, so it starts as null.
/// </summary>
private object __ResourceOwner_1;
/// <summary>
/// Root element field, explicitly set to null until something assigns it.
/// </summary>
private global::Microsoft.UI.Xaml.UIElement __rootInstance = null;
		}
	}
}
