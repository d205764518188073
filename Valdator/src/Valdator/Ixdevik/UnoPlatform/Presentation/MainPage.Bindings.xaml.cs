/*
 * Wires up the main tab view, its tab item, the page itself and two command behaviours. Each
 * ComponentInitializer Apply method takes a newly created element, stores it in a _component_
 * field of the page, attaches bindings, event handlers or behaviours, and then calls
 * CreationComplete. MainPage_Bindings later reads those fields to reapply x:Bind values, refresh
 * resource bindings or suspend tracking, so it only reaches the elements that the fields hold when
 * it runs. Event handlers keep the page only through a weak reference and forward to the page's
 * own handler methods.
 */
using Valdator.Ixdevik.UnoPlatform.Behaviours;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.Xaml.Interactivity;

namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
    public sealed partial class MainPage : Page, global::Uno.Extensions.Navigation.IForceBindingsUpdate
    {
        private sealed partial class ComponentInitializer
        {
            /// <summary>
            /// Getter shape used by CreateXBind: a false result means no value could be read from
            /// the page; a true result hands the value back through the out parameter.
            /// </summary>
            private delegate bool XBindGetter(MainPage page, out object value);

            /// <summary>
            /// Stores the tab item in _component_41 so that Update, UpdateResources and
            /// StopTracking can reach it, and then binds three of its properties to the page.
            /// </summary>
            internal void ApplyTabViewItem(TabViewItem tabItem)
            {
                __that._component_41 = tabItem;
                // Header follows the page one way through TryGetInstance_xBind_56, and the string
                // array is passed on as the provider's property paths.
                tabItem.SetBinding(TabViewItem.HeaderProperty,
                    CreateXBind(__that, BindingMode.OneWay, MainPage.TryGetInstance_xBind_56, new[] { ResourceStrings.GetString(-1795043504) }));
                // AutomationId is bound OneTime with no property paths, so it is read once and is
                // not refreshed when the page changes.
                tabItem.SetBinding(AutomationProperties.AutomationIdProperty,
                    CreateXBind(__that, BindingMode.OneTime, MainPage.TryGetInstance_xBind_57, null));
                tabItem.SetBinding(FrameworkElement.TagProperty,
                    CreateXBind(__that, BindingMode.OneWay, MainPage.TryGetInstance_xBind_58, new[] { ResourceStrings.GetString(-1795043471) }));
                // Every element in this file gets the same base URI string, which is used when
                // resolving its relative resource references.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(tabItem, ResourceStrings.GetString(-1795042621));
                // CreationComplete comes last, after all bindings on the element are in place.
                tabItem.CreationComplete();
            }

            internal void ApplyTabView(TabView tabView)
            {
                // Registers the tab view under its name in Owner15's name scope, then exposes it
                // as MainTabView.
                Owner15.__nameScope.RegisterName(ResourceStrings.GetString(-1795044288), tabView);
                __that.MainTabView = tabView;
                // This plain Binding has no source, so it resolves against the tab view's
                // DataContext rather than the page. TwoWay mode writes a tab the user picks back
                // to that path.
                tabView.SetBinding(TabView.SelectedIndexProperty, new Binding
                {
                    Path = new PropertyPath(ResourceStrings.GetString(-1795044258)),
                    Mode = BindingMode.TwoWay
                });

                // The handler holds only a weak reference to the page, so the tab view's
                // SelectionChanged subscription does not keep the page reachable through it.
                var selectionChangedHandler = new __MainPage_5dd87968365069442752a640ec86f4f0.__PagΞ0_GriΞ0_TabVie_SelCha_SelectionChanged_Handler(
                    ((global::Uno.UI.DataBinding.IWeakReferenceProvider)Owner15).WeakReference);
                tabView.SelectionChanged += selectionChangedHandler.Invoke;

                // The apply delegate is created on first use and cached in ResourceApplier, then
                // reused for later calls. It routes the new behaviour into
                // ApplySelectionBehaviour, which sets up its Command binding.
                var selectionBehaviour = MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.MainPage_5dd87968365069442752a640ec86f4f0_XamlApply(
                    new TabViewSelectionChangedCommandBehaviour(),
                    ResourceApplier ?? (ResourceApplier = new MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.XamlApplyHandler15(ApplySelectionBehaviour)));
                // The behaviour is added to the tab view's Interaction behaviours only after it
                // has been configured.
                Interaction.GetBehaviors(tabView).Add(GlobalStaticResources.__PreserveProperties<TabViewSelectionChangedCommandBehaviour>(selectionBehaviour));

                global::Uno.UI.FrameworkElementHelper.SetBaseUri(tabView, ResourceStrings.GetString(-1795042621));
                tabView.CreationComplete();
            }

            /// <summary>
            /// Keeps the behaviour in _component_42 so that Update and StopTracking include it, and
            /// binds its Command one way through TryGetInstance_xBind_59.
            /// </summary>
            internal void ApplySelectionBehaviour(TabViewSelectionChangedCommandBehaviour behaviour)
            {
                __that._component_42 = behaviour;
                behaviour.SetBinding(TabViewSelectionChangedCommandBehaviour.CommandProperty,
                    CreateXBind(__that, BindingMode.OneWay, MainPage.TryGetInstance_xBind_59, new[] { ResourceStrings.GetString(-1795043575) }));
            }

            /// <summary>
            /// Stores the page in _component_43. That field appears only in UpdateResources,
            /// because the page carries a resource-based Background and event hookups here but no
            /// x:Bind binding.
            /// </summary>
            internal void ApplyPage(Page page)
            {
                __that._component_43 = page;
                // Background comes from a resource looked up by key instead of a fixed brush,
                // which lets UpdateResources refresh it later.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(page, Control.BackgroundProperty,
                    ResourceStrings.GetString(-1795044233), true, false, GlobalStaticResources.__ParseContext_);

                // The weak reference is read once for the DataContextChanged handler, and the
                // Loaded handler reads it again from Owner15.
                var weakPage = ((global::Uno.UI.DataBinding.IWeakReferenceProvider)Owner15).WeakReference;
                var dataContextChangedHandler = new __MainPage_5dd87968365069442752a640ec86f4f0.__Pag_DatConCha_DataContextChanged_Handler(weakPage);
                page.DataContextChanged += dataContextChangedHandler.Invoke;
                var loadedHandler = new __MainPage_5dd87968365069442752a640ec86f4f0.__Pag_Loa_Loaded_Handler(
                    ((global::Uno.UI.DataBinding.IWeakReferenceProvider)Owner15).WeakReference);
                page.Loaded += loadedHandler.Invoke;

                // Mirrors the tab view setup: ComponentApplier is cached on first use and passes
                // the new key-down behaviour to ApplyPreviewKeyDownBehaviour before the behaviour
                // is added to the page.
                var keyDownBehaviour = MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.MainPage_5dd87968365069442752a640ec86f4f0_XamlApply(
                    new PreviewKeyDownCommandBehaviour(),
                    ComponentApplier ?? (ComponentApplier = new MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.XamlApplyHandler17(ApplyPreviewKeyDownBehaviour)));
                Interaction.GetBehaviors(page).Add(GlobalStaticResources.__PreserveProperties<PreviewKeyDownCommandBehaviour>(keyDownBehaviour));

                global::Uno.UI.FrameworkElementHelper.SetBaseUri(page, ResourceStrings.GetString(-1795042621));
                page.CreationComplete();
            }

            /// <summary>
            /// Keeps the key-down behaviour in _component_44 and binds its Command one way through
            /// TryGetInstance_xBind_60.
            /// </summary>
            internal void ApplyPreviewKeyDownBehaviour(PreviewKeyDownCommandBehaviour behaviour)
            {
                __that._component_44 = behaviour;
                behaviour.SetBinding(PreviewKeyDownCommandBehaviour.CommandProperty,
                    CreateXBind(__that, BindingMode.OneWay, MainPage.TryGetInstance_xBind_60, new[] { ResourceStrings.GetString(-1795043533) }));
            }

            /// <summary>
            /// Builds a Binding with the given mode and the page as its source, and registers an
            /// x:Bind provider on it. The provider returns (true, value) only when the context is a
            /// MainPage and the getter succeeds. For any other context it returns (false, null)
            /// without calling the getter, and it also returns (false, null) when the getter itself
            /// fails.
            /// </summary>
            private static Binding CreateXBind(MainPage source, BindingMode mode, XBindGetter getter, string[]? propertyPaths)
            {
                return global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Binding { Mode = mode }, source,
                    (binding, target) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(binding, target,
                        context => context is MainPage page && getter(page, out var value) ? (true, value) : (false, null),
                        null, propertyPaths));
            }
        }

        /// <summary>
        /// Holds the page and replays operations over its stored components: reapplying x:Bind
        /// values, refreshing resource bindings, or suspending x:Bind tracking.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        private class MainPage_Bindings : IMainPage_Bindings
        {
            /// <summary>
            /// Initializes the bindings for the given page.
            /// </summary>
            public MainPage_Bindings(MainPage owner)
            {
                // The owner is kept so that each operation reads the page's _component_ fields as
                // they are at call time, not as they were at construction.
                Owner = owner;
            }
            /// <summary>
            /// Gets the owner of these bindings.
            /// </summary>
            private MainPage Owner { get; set; }

            void IMainPage_Bindings.NotifyXLoad(string name)
            {
            }

            void IMainPage_Bindings.Initialize()
            {
            }

            /// <summary>
            /// Reapplies x:Bind values on the components that carry x:Bind bindings. Indexes such
            /// as 4, 6, 8, 11 and 43 are left out here and appear only in UpdateResources.
            /// </summary>
            void IMainPage_Bindings.Update()
            {
                // Owner is read once into a local, and every field access below goes through that
                // single reference.
                MainPage obj  = Owner;
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(obj._component_0);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(obj._component_1);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(obj._component_2);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(obj._component_3);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(obj._component_5);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(obj._component_7);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(obj._component_9);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(obj._component_10);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(obj._component_12);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(obj._component_13);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(obj._component_16);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(obj._component_17);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(obj._component_19);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(obj._component_20);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(obj._component_22);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(obj._component_23);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(obj._component_26);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(obj._component_27);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(obj._component_31);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(obj._component_32);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(obj._component_33);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(obj._component_34);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(obj._component_35);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(obj._component_36);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(obj._component_37);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(obj._component_38);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(obj._component_39);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(obj._component_40);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(obj._component_41);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(obj._component_42);
                global::Uno.UI.Xaml.BindingHelper.ApplyXBind(obj._component_44);
            }

            /// <summary>
            /// Unlike Update and StopTracking, this visits every stored component from _component_0
            /// through _component_44, including those that have resource bindings but no x:Bind.
            /// </summary>
            void IMainPage_Bindings.UpdateResources()
            {
                MainPage obj  = Owner;
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_0);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_1);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_2);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_3);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_4);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_5);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_6);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_7);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_8);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_9);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_10);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_11);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_12);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_13);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_14);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_15);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_16);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_17);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_18);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_19);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_20);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_21);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_22);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_23);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_24);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_25);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_26);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_27);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_28);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_29);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_30);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_31);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_32);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_33);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_34);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_35);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_36);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_37);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_38);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_39);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_40);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_41);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_42);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_43);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(obj._component_44);
            }

            /// <summary>
            /// Suspends x:Bind on the same set of components that Update reapplies, so the lists in
            /// both methods must change together when a component gains or loses an x:Bind.
            /// </summary>
            void IMainPage_Bindings.StopTracking()
            {
                MainPage obj  = Owner;
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(obj._component_0);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(obj._component_1);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(obj._component_2);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(obj._component_3);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(obj._component_5);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(obj._component_7);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(obj._component_9);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(obj._component_10);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(obj._component_12);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(obj._component_13);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(obj._component_16);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(obj._component_17);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(obj._component_19);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(obj._component_20);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(obj._component_22);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(obj._component_23);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(obj._component_26);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(obj._component_27);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(obj._component_31);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(obj._component_32);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(obj._component_33);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(obj._component_34);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(obj._component_35);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(obj._component_36);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(obj._component_37);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(obj._component_38);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(obj._component_39);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(obj._component_40);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(obj._component_41);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(obj._component_42);
                global::Uno.UI.Xaml.BindingHelper.SuspendXBind(obj._component_44);
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
        private partial class __MainPage_5dd87968365069442752a640ec86f4f0
        {
            public __MainPage_5dd87968365069442752a640ec86f4f0()
            {
            }

            /// <summary>
            /// Event handler for XBind functions on DataContextChanged events
            /// </summary>
            public class __Pag_DatConCha_DataContextChanged_Handler
            {
                /// <summary>
                /// A weak reference to the page, so that this handler, once subscribed to an
                /// element's event, does not keep the page alive.
                /// </summary>
                private global::Uno.UI.DataBinding.ManagedWeakReference pageReference;
                public __Pag_DatConCha_DataContextChanged_Handler(global::Uno.UI.DataBinding.ManagedWeakReference target)
                {
                    pageReference = target;
                }

                /// <summary>
                /// If the page has been collected, Target yields null, the as-cast stays null, and
                /// the null-conditional call skips Page_DataContextChanged without throwing.
                /// </summary>
                public void Invoke(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
                {
                    (pageReference.Target as MainPage)?.Page_DataContextChanged(sender, args);
                }
            }

            /// <summary>
            /// Event handler for XBind functions on Loaded events
            /// </summary>
            public class __Pag_Loa_Loaded_Handler
            {
                /// <summary>
                /// Same weak-reference arrangement as the DataContextChanged handler, here used for
                /// the page's Loaded event.
                /// </summary>
                private global::Uno.UI.DataBinding.ManagedWeakReference pageReference;
                public __Pag_Loa_Loaded_Handler(global::Uno.UI.DataBinding.ManagedWeakReference target)
                {
                    pageReference = target;
                }

                /// <summary>
                /// Forwards Loaded to Page_Loaded only while the page is still alive; otherwise the
                /// event is dropped silently.
                /// </summary>
                public void Invoke(object sender, global::Microsoft.UI.Xaml.RoutedEventArgs e)
                {
                    (pageReference.Target as MainPage)?.Page_Loaded(sender, e);
                }
            }

            /// <summary>
            /// Event handler for XBind functions on SelectionChanged events
            /// </summary>
            public class __PagΞ0_GriΞ0_TabVie_SelCha_SelectionChanged_Handler
            {
                /// <summary>
                /// Weak reference to the page that owns MainTabView, so that the tab view's event
                /// subscription does not hold the page.
                /// </summary>
                private global::Uno.UI.DataBinding.ManagedWeakReference pageReference;
                public __PagΞ0_GriΞ0_TabVie_SelCha_SelectionChanged_Handler(global::Uno.UI.DataBinding.ManagedWeakReference target)
                {
                    pageReference = target;
                }

                /// <summary>
                /// Calls MainTabView_SelectionChanged on the page when it is still reachable, and
                /// does nothing once the page has been collected.
                /// </summary>
                public void Invoke(object sender, global::Microsoft.UI.Xaml.Controls.SelectionChangedEventArgs e)
                {
                    (pageReference.Target as MainPage)?.MainTabView_SelectionChanged(sender, e);
                }
            }
        }
    }
}
