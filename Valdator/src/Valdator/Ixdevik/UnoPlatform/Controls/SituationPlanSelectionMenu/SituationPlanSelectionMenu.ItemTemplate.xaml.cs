/*
 * Builds parts of the situation plan selection menu and keeps their x:Bind bindings current. The
 * ComponentBinder methods set up the container grid, a background grid and a fill rectangle, store
 * each in a component field, and bind their brushes one way to values read from the owning menu. A
 * nested builder creates a GridView for each menu item, binding its ItemsSource to SubItems and
 * its Background to ContainerBackground; it refreshes those bindings on Loading and suspends them
 * on Unloaded. SituationPlanSelectionMenu_Bindings walks the menu's component fields to re-apply
 * bindings, refresh resource bindings or stop tracking. Each Apply method must store its element
 * in a field before these passes can reach it.
 */
namespace Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu
{
    public sealed partial class SituationPlanSelectionMenu : global::Microsoft.UI.Xaml.Controls.UserControl
    {
        private sealed partial class ComponentBinder
        {

            /// <summary>
            /// Sets up the grid stored as _component_19 and places it in row 4. Its Background is
            /// bound one way to the value that TryGetInstance_xBind_17 reads from the menu.
            /// </summary>
            internal void ApplyBackgroundGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
            {
                // The field is set first because Update, UpdateResources and StopTracking reach
                // this grid only through _component_19.
                __that._component_19 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 4);
                // The provider casts the binding context to SituationPlanSelectionMenu. It returns
                // (true, value) only when that cast works and the lookup succeeds.
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Panel.BackgroundProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (___ctx) => { var ___tctx = ___ctx as SituationPlanSelectionMenu;
// The context is not a menu instance, so the provider reports no value rather than throwing.
if (___tctx == null) { return (false, default); }
if (!SituationPlanSelectionMenu.TryGetInstance_xBind_17(___tctx, out var o)) { return (false, default); }
return (true, o);
}, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
                // ApplyBackgroundGrid, ApplyFillRectangle and ApplyContainerGrid all pass the same
                // resource string id, so the three elements share one base URI.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795104470));
                // Called last, after the grid position, the binding and the base URI are all set
                // on the element.
                __p1.CreationComplete();
            }

            /// <summary>
            /// Sets up the rectangle stored as _component_20. Its Fill is bound one way to the
            /// value from TryGetInstance_xBind_18.
            /// </summary>
            internal void ApplyFillRectangle(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
            {
                __that._component_20 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumnSpan(__p1, 2);
                // No row is set, so the rectangle starts at the default row 0 and spans 5 rows.
                // That covers rows 0 to 4 and columns 0 to 1, which includes row 4, where the
                // background grid sits.
                global::Microsoft.UI.Xaml.Controls.Grid.SetRowSpan(__p1, 5);
                // This binding works like the background grid's binding. A context that is not a
                // menu, or a failed lookup, yields (false, default).
                __p1.SetBinding(global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (___ctx) => { var ___tctx = ___ctx as SituationPlanSelectionMenu;
if (___tctx == null) { return (false, default); }
if (!SituationPlanSelectionMenu.TryGetInstance_xBind_18(___tctx, out var o)) { return (false, default); }
return (true, o);
}, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795104470));
                __p1.CreationComplete();
            }

            /// <summary>
            /// Sets up the menu's container grid as _component_2. Its Background is bound one way
            /// to the value from TryGetInstance_xBind_19.
            /// </summary>
            internal void ApplyContainerGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
            {
                __that._component_2 = __p1;
                // Registering the grid under its resource-string name in Host's name scope lets
                // name lookups in that scope find it.
                Host.__nameScope.RegisterName(ResourceStrings.GetString(-1795129045), __p1);
                // Also exposes the same grid through the menu's Container member, so code can
                // reach it without a name lookup.
                __that.Container = __p1;
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Panel.BackgroundProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (___ctx) => { var ___tctx = ___ctx as SituationPlanSelectionMenu;
if (___tctx == null) { return (false, default); }
if (!SituationPlanSelectionMenu.TryGetInstance_xBind_19(___tctx, out var o)) { return (false, default); }
return (true, o);
}, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795104470));
                __p1.CreationComplete();
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
        private partial class __SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7
        {
            /// <summary>
            /// Builds the per-item GridView for a data template. Each instance owns one root, its
            /// own name scope and a component holder, so no state is shared between materialized
            /// items.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
            [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
            public class __UseCon_ResΞ0_DatTem
            {
                [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                private const string __baseUri_prefix_SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7 = "ms-appx:///";
                [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                private const string __baseUri_SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7 = "ms-appx:///Controls/SituationPlanSelectionMenu/SituationPlanSelectionMenu.xaml";
                /// <summary>
                /// Set by Build and then passed on as the resource owner when the item template is
                /// created.
                /// </summary>
                private object __ResourceOwner_1;
                private global::Microsoft.UI.Xaml.UIElement __rootInstance;
                /// <summary>
                /// Attached to the root in Build, but only if the root has no name scope yet.
                /// </summary>
                private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
                /// <summary>
                /// Backs the _component_0 property; reads and writes of the GridView go through
                /// this holder.
                /// </summary>
                private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

                /// <summary>
                /// Creates the GridView, configures and binds it, hooks its lifetime events,
                /// attaches the name scope, and returns the GridView as the template root.
                /// </summary>
                public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Uno.UI.TemplateMaterializationSettings __settings)
                {
                    this.__ResourceOwner_1 = __ResourceOwner_1;

                    var __that = this;

                    {
var __this = new global::Microsoft.UI.Xaml.Controls.GridView();
// The GridView stays flagged as parsing while it is configured; CreationComplete inside the apply
// lambda ends that setup.
__this.IsParsing = true;
// With SelectionMode None, tapping an item does not make the GridView mark it as selected.
__this.SelectionMode = global::Microsoft.UI.Xaml.Controls.ListViewSelectionMode.None;
// Each time the template is materialized, Build_UseCon_ResΞ0_DatTemΞ0_GriVie_IteTemΞ0_DatTem runs,
// receiving this builder's resource owner.
__this.ItemTemplate = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(global::Uno.UI.Helpers.MarkupHelper.CreateDataTemplate(__ResourceOwner_1, Build_UseCon_ResΞ0_DatTemΞ0_GriVie_IteTemΞ0_DatTem));
// The lambda stores the GridView in _component_0 before binding it. The Loading and Unloaded
// handlers later reach the GridView through that field.
__rootInstance = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7XamlApplyExtensions.SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(__this, __p1 => { __that._component_0 = __p1;
// ItemsSource reads SubItems from a context that implements ISituationPlanMenuItemBindable. Any
// other context produces no value.
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemsSourceProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, static (___b) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, null, static (___ctx) => { var ___tctx = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.ISituationPlanMenuItemBindable;
if (___tctx == null) { return (false, default); }
if (!TryGetInstance_xBind_20(___tctx, out var o)) { return (false, default); }
return (true, o);
}, null, new[] { "SubItems" })));
// Background follows ContainerBackground in the same way, with "ContainerBackground" as its change
// path.
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Control.BackgroundProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, static (___b) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, null, static (___ctx) => { var ___tctx = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.ISituationPlanMenuItemBindable;
if (___tctx == null) { return (false, default); }
if (!TryGetInstance_xBind_21(___tctx, out var o)) { return (false, default); }
return (true, o);
}, null, new[] { "ContainerBackground" })));
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7);
__p1.CreationComplete();
}));

// Each Loading re-applies resource and x:Bind bindings, and Unloaded suspends them. A reloaded
// item therefore picks up values that changed while it was detached.
if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement fe__rootInstance)
{
	fe__rootInstance.Loading += __UpdateBindingsAndResources;
	fe__rootInstance.Unloaded += __StopTracking;
}
if ((__rootInstance as global::Microsoft.UI.Xaml.DependencyObject) is {} ____rootInstance)
{
	// An existing name scope on the root is left in place, so this builder's scope is used only
	// when the root has none.
	if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(____rootInstance) is null)
	{
		global::Microsoft.UI.Xaml.NameScope.SetNameScope(____rootInstance, __nameScope);
		__nameScope.Owner = ____rootInstance;
	}

	// Associates this builder with the root element; the root's Loading and Unloaded handlers
	// point back at this instance.
	global::Uno.UI.FrameworkElementHelper.AddObjectReference(____rootInstance, this);
}
return __rootInstance;
}
}

private global::Microsoft.UI.Xaml.Controls.GridView _component_0
{
	get => (global::Microsoft.UI.Xaml.Controls.GridView)_component_0_Holder.Instance;
	set => _component_0_Holder.Instance = value;
}

/// <summary>
/// Creates a fresh builder for every call, so each item gets its own name scope and holders.
/// </summary>
private static global::Microsoft.UI.Xaml.UIElement Build_UseCon_ResΞ0_DatTemΞ0_GriVie_IteTemΞ0_DatTem(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
{
	return (new __UseCon_ResΞ0_DatTemΞ0_GriVie_IteTemΞ0_DatTem()).Build(__owner, __settings);
}

/// <summary>
/// Resource bindings are refreshed before x:Bind is re-applied, so bound values are read after
/// resources are current.
/// </summary>
void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
{
	// update resource bindings
	global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
	// update x:Bind
	global::Uno.UI.Xaml.BindingHelper.ApplyXBind(_component_0);
}

/// <summary>
/// Pauses x:Bind updates on the GridView until the next Loading re-applies them.
/// </summary>
void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
{
	global::Uno.UI.Xaml.BindingHelper.SuspendXBind(_component_0);
}

/// <summary>
/// Always returns true. A null SubItems therefore counts as a success, and the binding receives
/// null.
/// </summary>
private static bool TryGetInstance_xBind_20(global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.ISituationPlanMenuItemBindable ___tctx, out object o)
{
o = null;

o = (___tctx.SubItems);
return true;
}

/// <summary>
/// Always returns true, passing ContainerBackground through as is, including null.
/// </summary>
private static bool TryGetInstance_xBind_21(global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.ISituationPlanMenuItemBindable ___tctx, out object o)
{
o = null;

o = (___tctx.ContainerBackground);
return true;
}
            }

            [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
            [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
            public partial class __UseCon_ResΞ0_DatTemΞ0_GriVie_IteTemΞ0_DatTem
            {
                [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                private const string __baseUri_prefix_SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7 = "ms-appx:///";
                [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                private const string __baseUri_SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7 = "ms-appx:///Controls/SituationPlanSelectionMenu/SituationPlanSelectionMenu.xaml";
                private object __ResourceOwner_1;
                private global::Microsoft.UI.Xaml.UIElement __rootInstance;
                private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
                private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
                /// <summary>
                /// This second builder declares holders for two components; only its fields appear
                /// in this part of the class.
                /// </summary>
                private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            }
        }
    }
}

namespace Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu
{
    public sealed partial class SituationPlanSelectionMenu : global::Microsoft.UI.Xaml.Controls.UserControl
    {
        /// <summary>
        /// Drives binding passes over the menu's component fields for the owner passed to the
        /// constructor. NotifyXLoad and Initialize do nothing here.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        private class SituationPlanSelectionMenu_Bindings : SituationPlanSelectionMenu.ISituationPlanSelectionMenu_Bindings
        {
            public SituationPlanSelectionMenu_Bindings(SituationPlanSelectionMenu owner)
            {
                Owner = owner;
            }

            /// <summary>
            /// Set once in the constructor; every pass reads the component fields through it.
            /// </summary>
            private SituationPlanSelectionMenu Owner { get; set; }

            void SituationPlanSelectionMenu.ISituationPlanSelectionMenu_Bindings.NotifyXLoad(string name) { }
            void SituationPlanSelectionMenu.ISituationPlanSelectionMenu_Bindings.Initialize() { }
            /// <summary>
            /// Re-applies x:Bind to each listed component in order: components 2 to 11, then
            /// CategoryList, then 12 to 20. Components 19 and 20 re-run lookups 17 and 18 in
            /// ApplyBackgroundGrid and ApplyFillRectangle.
            /// </summary>
            void SituationPlanSelectionMenu.ISituationPlanSelectionMenu_Bindings.Update()
            {
                // Reads the owner once into a local, so each call in the sequence uses the same
                // instance.
                var owner = Owner;
                // The category rail and the item list (component 12) read the behaviour's
                // members, so they are re-read here too.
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
				// CategoryList is refreshed between components 11 and 12, as a named element
				// rather than a numbered component field.
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner.CategoryList);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_12);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_13);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_14);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_15);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_16);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_17);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_18);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_19);
				// Refreshing the fill rectangle here re-reads TryGetInstance_xBind_18 on the
				// owner.
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_20);
            }

            /// <summary>
            /// Refreshes resource-based bindings across the component fields, from component 1
            /// through component 20.
            /// </summary>
            void SituationPlanSelectionMenu.ISituationPlanSelectionMenu_Bindings.UpdateResources()
            {
                var owner = Owner;
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_1, owner._component_2);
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
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_15);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_16);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_17);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_18);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_19);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_20);
            }

            /// <summary>
            /// Counterpart to Update: suspends x:Bind tracking on each component named below, and
            /// the next Update re-applies it.
            /// </summary>
            void SituationPlanSelectionMenu.ISituationPlanSelectionMenu_Bindings.StopTracking()
            {
                var owner = Owner;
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
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_13);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_14);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_15);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_16);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_17);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_18);
				// Components 19 and 20 are the background grid and fill rectangle, so their
				// menu-driven brushes stop updating after this call.
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_19);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_20);
            }
        }
    }
}
