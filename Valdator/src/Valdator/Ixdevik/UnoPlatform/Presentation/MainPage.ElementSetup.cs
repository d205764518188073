/*
 * Supplies MainPage's binding values and finishes setting up its visual elements. The static
 * TryGetInstance helpers each read one value, usually a property of the page's ViewModel, and
 * report through a bool whether a source existed. ComponentInitializer stores two Path shapes and
 * a TextBlock in the page's _component fields, applies a Data resource to the paths, and binds
 * Visibility or Text one-way through provider lambdas that call TryGetInstance helpers, then sets
 * a base URI and marks creation complete. GeneratedXamlHandlers keeps one shared Instance and
 * static delegate slots, and its Setup methods give panels and grids the base URI and completion
 * step and make the page cached for navigation.
 */
using Microsoft.UI.Xaml.Controls;
using Uno.Extensions.Navigation;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
namespace Valdator.Ixdevik.UnoPlatform.Presentation;

public sealed partial class MainPage : Page, global::Uno.Extensions.Navigation.IForceBindingsUpdate
{
    /// <summary>
    /// Every ViewModel helper here follows one pattern: o is cleared, the ViewModel is type-tested,
    /// and only a match yields true together with the property's current value. A null ViewModel,
    /// or one that doesn't implement IMainViewModelBindeable, gives false with o null. A match
    /// whose property is null still gives true with o null, so callers can tell "no source yet"
    /// apart from "source holds null". This is the (found, value) pair that the provider lambdas in
    /// ComponentInitializer build from a helper call.
    /// </summary>
    private static bool TryGetInstance_xBind_54(MainPage ___tctx, out object o)
    {
        // Set before the test because C# requires an out parameter to be assigned on every path,
        // including the false return at the end.
        o = null;
        // A pattern match rather than a cast, so a ViewModel of the wrong type falls through to
        // false instead of throwing InvalidCastException.
        if(___tctx.ViewModel is global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IMainViewModelBindeable instance0)
        {
            // The value is read at call time and not stored, so each evaluation sees whatever
            // PrintId holds at that moment.
            o = instance0.PrintId;
            return true;
        }
        return false;
    }
    /// <summary>
    /// Same pattern as the helper above, returning ActivationScreenBindeable as object. Any
    /// consumer must cast it back to the type it expects.
    /// </summary>
    private static bool TryGetInstance_xBind_55(MainPage ___tctx, out object o)
    {
        o = null;
        if(___tctx.ViewModel is global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IMainViewModelBindeable instance0)
        {
            o = instance0.ActivationScreenBindeable;
            return true;
        }
        return false;
    }
    /// <summary>
    /// Same pattern; returns TabHeaderExtra. A missing or wrongly typed ViewModel gives false
    /// rather than an empty header value.
    /// </summary>
    private static bool TryGetInstance_xBind_56(MainPage ___tctx, out object o)
    {
        o = null;
        if(___tctx.ViewModel is global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IMainViewModelBindeable instance0)
        {
            o = instance0.TabHeaderExtra;
            return true;
        }
        return false;
    }
    /// <summary>
    /// Unlike its neighbours, this helper never reads the page argument. It depends only on the
    /// static AutomationIds.MainPage member, so it can succeed before any ViewModel is assigned. It
    /// returns false only when that static member is null.
    /// </summary>
    private static bool TryGetInstance_xBind_57(MainPage ___tctx, out object o)
    {
        o = null;
        if(global::Valdator.Ixdevik.UiTestBridge.AutomationIds.MainPage != null)
        {
            // Returns true even if Tab_Extra itself is null, because only the holder is checked.
            o = global::Valdator.Ixdevik.UiTestBridge.AutomationIds.MainPage.Tab_Extra;
            return true;
        }
        return false;
    }
    /// <summary>
    /// Same ViewModel pattern; returns ExtraId.
    /// </summary>
    private static bool TryGetInstance_xBind_58(MainPage ___tctx, out object o)
    {
        o = null;
        if(___tctx.ViewModel is global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IMainViewModelBindeable instance0)
        {
            o = instance0.ExtraId;
            return true;
        }
        return false;
    }
    /// <summary>
    /// Hands back the command object itself, not the result of running it. Whatever receives it
    /// decides when to call Execute, and a null command still reports true.
    /// </summary>
    private static bool TryGetInstance_xBind_59(MainPage ___tctx, out object o)
    {
        o = null;
        if(___tctx.ViewModel is global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IMainViewModelBindeable instance0)
        {
            o = instance0.TabItemChangedCommand;
            return true;
        }
        return false;
    }
    /// <summary>
    /// Same as the helper above, for KeyDownCommand. A ViewModel swapped for another instance gives
    /// a different command on the next call, since nothing is cached here.
    /// </summary>
    private static bool TryGetInstance_xBind_60(MainPage ___tctx, out object o)
    {
        o = null;
        if(___tctx.ViewModel is global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IMainViewModelBindeable instance0)
        {
            o = instance0.KeyDownCommand;
            return true;
        }
        return false;
    }
    private sealed partial class ComponentInitializer
    {
        /// <summary>
        /// The page whose _component fields the Initialize methods fill, also passed to
        /// BindingApply as the binding context. It must be set before any Initialize method runs;
        /// otherwise each method's first line throws NullReferenceException.
        /// </summary>
        public global::Valdator.Ixdevik.UnoPlatform.Presentation.MainPage __that;
        public global::Valdator.Ixdevik.UnoPlatform.Presentation.MainPage Owner15;
        public global::MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.XamlApplyHandler15 ResourceApplier;
        public global::MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.XamlApplyHandler17 ComponentApplier;

        /// <summary>
        /// The steps run in a fixed order. The path is first stored in _component_0 so the page can
        /// reach it. Its Data geometry then comes from a resource, Visibility is bound next, and
        /// CreationComplete runs last, once every value and binding is in place.
        /// </summary>
        internal void InitializeFirstPath(global::Microsoft.UI.Xaml.Shapes.Path __p1)
        {
            __that._component_0 = __p1;
            // ApplyResource resolves the keyed resource against GlobalStaticResources' parse
            // context and writes it to Path.DataProperty. Theme-resource tracking and hot reload
            // are both off, so a later theme change won't re-apply this geometry.
            global::Uno.UI.ResourceResolverSingleton.Instance .ApplyResource(__p1 as global::Microsoft.UI.Xaml.DependencyObject, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, ResourceStrings.GetString(-1795125136), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_)
            ;
            // Visibility binds OneWay through a converter looked up once by key as
            // IValueConverter, with a string converter parameter. The provider lambda accepts the
            // context only if it is a MainPage, then calls TryGetInstance_xBind_1. A non-page
            // context or a false result becomes (false, null); a success becomes (true, instance).
            __p1 .SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795125235), typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_), ConverterParameter = ResourceStrings.GetString(-1795125221)}, __that, (___b, ___t ) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider( ___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.MainPage) is global::Valdator.Ixdevik.UnoPlatform.Presentation.MainPage ___tctx && global::Valdator.Ixdevik.UnoPlatform.Presentation.MainPage.TryGetInstance_xBind_1(___tctx, out var instance) ? (true, instance) : (false, null), null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)))
            ;
            // Every element in this file gets its base URI from the same ResourceStrings entry, so
            // changing that entry moves all of them together.
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795042621));
            // Kept after the resource and binding lines; moving it earlier would mark the path
            // complete before its Data and Visibility are applied.
            __p1 .CreationComplete()
            ;
        }
        /// <summary>
        /// Mirrors InitializeFirstPath for _component_1. Only the Data resource, the converter
        /// parameter and the helper it binds through (TryGetInstance_xBind_2) differ.
        /// </summary>
        internal void InitializeSecondPath(global::Microsoft.UI.Xaml.Shapes.Path __p1)
        {
            __that._component_1 = __p1;
            global::Uno.UI.ResourceResolverSingleton.Instance .ApplyResource(__p1 as global::Microsoft.UI.Xaml.DependencyObject, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, ResourceStrings.GetString(-1795125204), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_)
            ;
            // The converter is resolved with the same key as in the first path, so one converter
            // decides both paths' Visibility. The different parameter is what lets the two paths
            // respond differently to their bound values.
            __p1 .SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795125235), typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_), ConverterParameter = ResourceStrings.GetString(-1795125049)}, __that, (___b, ___t ) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider( ___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.MainPage) is global::Valdator.Ixdevik.UnoPlatform.Presentation.MainPage ___tctx && global::Valdator.Ixdevik.UnoPlatform.Presentation.MainPage.TryGetInstance_xBind_2(___tctx, out var instance) ? (true, instance) : (false, null), null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)))
            ;
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795042621));
            __p1 .CreationComplete()
            ;
        }
        /// <summary>
        /// Stores the TextBlock in _component_2 and binds Text OneWay through
        /// TryGetInstance_xBind_3. Unlike the paths, no resource is applied first and no converter
        /// is set, so the helper's value goes to Text unchanged.
        /// </summary>
        internal void InitializeTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
        {
            __that._component_2 = __p1;
            // When the provider reports (false, null), Text gets no source value from this
            // binding. When it reports (true, null), the bound value is null.
            __p1 .SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, __that, (___b, ___t ) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider( ___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.MainPage) is global::Valdator.Ixdevik.UnoPlatform.Presentation.MainPage ___tctx && global::Valdator.Ixdevik.UnoPlatform.Presentation.MainPage.TryGetInstance_xBind_3(___tctx, out var instance) ? (true, instance) : (false, null), null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)))
            ;
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795042621));
            __p1 .CreationComplete()
            ;
        }
    }
    /// <summary>
    /// Holds one shared Instance, static delegate slots, and the Setup methods for plain layout
    /// elements. Because the slots are static, one value stored in a slot is seen by every MainPage
    /// in the process, not by a single page.
    /// </summary>
    [global::System.Serializable]
    private sealed class GeneratedXamlHandlers
    {
        /// <summary>
        /// Created once on first use of the class and never replaced, since the field is readonly.
        /// The Setup methods use no instance state, so this one object can serve every caller.
        /// </summary>
        public static readonly global::Valdator.Ixdevik.UnoPlatform.Presentation.MainPage.GeneratedXamlHandlers Instance = new global::Valdator.Ixdevik.UnoPlatform.Presentation.MainPage.GeneratedXamlHandlers();
        /// <summary>
        /// KeyEventHandler slots take a sender and KeyRoutedEventArgs; as static fields, one
        /// handler here is shared by all pages.
        /// </summary>
        public static global::Microsoft.UI.Xaml.Input.KeyEventHandler KeyHandlerFirst;
        public static global::Microsoft.UI.Xaml.Input.KeyEventHandler KeyHandlerSecond;
        /// <summary>
        /// Slots come in getter/applier pairs. Each getter has the Func&lt;object, (bool,
        /// object)&gt; shape of the provider lambdas above, taking a context and returning whether
        /// a value was found along with the value.
        /// </summary>
        public static global::System.Func<object, (bool, object)> BindingGetter3;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier4;
        public static global::System.Func<object, (bool, object)> BindingGetter5;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier6;
        /// <summary>
        /// The number on each field counts up through getters, appliers and XamlApply slots
        /// together, so XamlApply7 sits between BindingApplier6 and BindingGetter8 in one sequence.
        /// </summary>
        public static global::MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.XamlApplyHandler1 XamlApply7;
        public static global::System.Func<object, (bool, object)> BindingGetter8;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier9;
        public static global::MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.XamlApplyHandler3 XamlApply10;
        public static global::System.Func<object, (bool, object)> BindingGetter11;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier12;
        public static global::System.Func<object, (bool, object)> BindingGetter13;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier14;
        public static global::System.Func<object, (bool, object)> BindingGetter15;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier16;
        public static global::System.Func<object, (bool, object)> BindingGetter17;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier18;
        public static global::System.Func<object, (bool, object)> BindingGetter19;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier20;
        public static global::System.Func<object, (bool, object)> BindingGetter21;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier22;
        public static global::System.Func<object, (bool, object)> BindingGetter23;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier24;
        public static global::System.Func<object, (bool, object)> BindingGetter25;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier26;
        public static global::System.Func<object, (bool, object)> BindingGetter27;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier28;
        public static global::MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.XamlApplyHandler3 XamlApply29;
        public static global::System.Func<object, (bool, object)> BindingGetter30;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier31;
        public static global::MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.XamlApplyHandler3 XamlApply32;
        public static global::System.Func<object, (bool, object)> BindingGetter33;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier34;
        public static global::System.Func<object, (bool, object)> BindingGetter35;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier36;
        public static global::System.Func<object, (bool, object)> BindingGetter37;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier38;
        public static global::System.Func<object, (bool, object)> BindingGetter39;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier40;
        public static global::MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.XamlApplyHandler3 XamlApply41;
        public static global::System.Func<object, (bool, object)> BindingGetter42;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier43;
        public static global::System.Func<object, (bool, object)> BindingGetter44;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier45;
        public static global::System.Func<object, (bool, object)> BindingGetter46;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier47;
        public static global::System.Func<object, (bool, object)> BindingGetter48;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier49;
        public static global::MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.XamlApplyHandler3 XamlApply50;
        public static global::System.Func<object, (bool, object)> BindingGetter51;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier52;
        public static global::System.Func<object, (bool, object)> BindingGetter53;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier54;
        public static global::System.Func<object, (bool, object)> BindingGetter55;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier56;
        public static global::System.Func<object, (bool, object)> BindingGetter57;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier58;
        public static global::MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.XamlApplyHandler3 XamlApply59;
        public static global::System.Func<object, (bool, object)> BindingGetter60;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier61;
        public static global::System.Func<object, (bool, object)> BindingGetter62;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier63;
        public static global::System.Func<object, (bool, object)> BindingGetter64;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier65;
        public static global::System.Func<object, (bool, object)> BindingGetter66;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier67;
        public static global::MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.XamlApplyHandler3 XamlApply68;
        public static global::System.Func<object, (bool, object)> BindingGetter69;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier70;
        public static global::System.Func<object, (bool, object)> BindingGetter71;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier72;
        public static global::System.Func<object, (bool, object)> BindingGetter73;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier74;
        public static global::System.Func<object, (bool, object)> BindingGetter75;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier76;
        public static global::MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.XamlApplyHandler3 XamlApply77;
        public static global::System.Func<object, (bool, object)> BindingGetter78;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier79;
        public static global::System.Func<object, (bool, object)> BindingGetter80;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier81;
        public static global::System.Func<object, (bool, object)> BindingGetter82;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier83;
        /// <summary>
        /// Several XamlApply delegate types appear among the slots, and a slot's type fixes which
        /// handler signature it can hold.
        /// </summary>
        public static global::MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.XamlApplyHandler2 XamlApply84;
        public static global::MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.XamlApplyHandler2 XamlApply85;
        public static global::MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.XamlApplyHandler3 XamlApply86;
        public static global::MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.XamlApplyHandler3 XamlApply87;
        public static global::MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.XamlApplyHandler1 XamlApply88;
        public static global::System.Func<object, (bool, object)> BindingGetter89;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier90;
        public static global::System.Func<object, (bool, object)> BindingGetter91;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier92;
        public static global::System.Func<object, (bool, object)> BindingGetter93;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier94;
        public static global::System.Func<object, (bool, object)> BindingGetter95;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier96;
        public static global::System.Func<object, (bool, object)> BindingGetter97;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier98;
        public static global::System.Func<object, (bool, object)> BindingGetter99;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier100;
        public static global::System.Func<object, (bool, object)> BindingGetter101;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier102;
        public static global::System.Func<object, (bool, object)> BindingGetter103;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier104;
        public static global::System.Func<object, (bool, object)> BindingGetter105;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier106;
        public static global::System.Func<object, (bool, object)> BindingGetter107;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier108;
        public static global::System.Func<object, (bool, object)> BindingGetter109;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier110;
        public static global::System.Func<object, (bool, object)> BindingGetter111;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier112;
        public static global::System.Func<object, (bool, object)> BindingGetter113;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier114;
        public static global::System.Func<object, (bool, object)> BindingGetter115;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier116;
        public static global::System.Func<object, (bool, object)> BindingGetter117;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier118;
        public static global::System.Func<object, (bool, object)> BindingGetter119;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier120;
        public static global::System.Func<object, (bool, object)> BindingGetter121;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier122;
        public static global::System.Func<object, (bool, object)> BindingGetter123;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier124;
        public static global::System.Func<object, (bool, object)> BindingGetter125;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier126;
        public static global::System.Func<object, (bool, object)> BindingGetter127;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier128;
        public static global::System.Func<object, (bool, object)> BindingGetter129;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier130;
        public static global::System.Func<object, (bool, object)> BindingGetter131;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier132;
        public static global::System.Func<object, (bool, object)> BindingGetter133;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier134;
        /// <summary>
        /// The closing entries follow the same scheme: XamlApply slots of two handler types, then a
        /// last getter/applier pair.
        /// </summary>
        public static global::MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.XamlApplyHandler1 XamlApply135;
        public static global::MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.XamlApplyHandler16 XamlApply136;
        public static global::System.Func<object, (bool, object)> BindingGetter137;
        public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BindingApplier138;

        /// <summary>
        /// Each Setup method for a Grid, StackPanel or TextBlock does the same two steps: set the
        /// shared base URI, then call CreationComplete. None sets properties or bindings, so these
        /// elements get nothing else from this class.
        /// </summary>
        internal void SetupGrid1(global::Microsoft.UI.Xaml.Controls.Grid __p1)
        {
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795042621));
            __p1 .CreationComplete()
            ;
        }
        /// <summary>
        /// SetupStackPanel1 through SetupStackPanel10 have identical bodies, so a change to one
        /// panel's setup must be made in its own method.
        /// </summary>
        internal void SetupStackPanel1(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
        {
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795042621));
            __p1 .CreationComplete()
            ;
        }
        /// <summary>
        /// Same two steps as SetupStackPanel1.
        /// </summary>
        internal void SetupStackPanel2(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
        {
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795042621));
            __p1 .CreationComplete()
            ;
        }
        internal void SetupStackPanel3(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
        {
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795042621));
            __p1 .CreationComplete()
            ;
        }
        /// <summary>
        /// Same two steps; the order is kept so the base URI is present when completion is
        /// signalled.
        /// </summary>
        internal void SetupStackPanel4(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
        {
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795042621));
            __p1 .CreationComplete()
            ;
        }
        internal void SetupStackPanel5(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
        {
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795042621));
            __p1 .CreationComplete()
            ;
        }
        /// <summary>
        /// Same two steps as the other panels.
        /// </summary>
        internal void SetupStackPanel6(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
        {
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795042621));
            __p1 .CreationComplete()
            ;
        }
        internal void SetupStackPanel7(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
        {
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795042621));
            __p1 .CreationComplete()
            ;
        }
        /// <summary>
        /// Same two steps as the other panels.
        /// </summary>
        internal void SetupStackPanel8(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
        {
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795042621));
            __p1 .CreationComplete()
            ;
        }
        /// <summary>
        /// Sets no Text here, unlike ComponentInitializer.InitializeTextBlock, which stores its
        /// TextBlock and binds Text before completing it.
        /// </summary>
        internal void SetupTextBlock1(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
        {
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795042621));
            __p1 .CreationComplete()
            ;
        }
        /// <summary>
        /// Same as SetupTextBlock1, again with no Text and no binding.
        /// </summary>
        internal void SetupTextBlock2(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
        {
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795042621));
            __p1 .CreationComplete()
            ;
        }
        /// <summary>
        /// Same two steps as the other panels.
        /// </summary>
        internal void SetupStackPanel9(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
        {
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795042621));
            __p1 .CreationComplete()
            ;
        }
        internal void SetupStackPanel10(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
        {
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795042621));
            __p1 .CreationComplete()
            ;
        }
        /// <summary>
        /// Identical body to SetupGrid1.
        /// </summary>
        internal void SetupGrid2(global::Microsoft.UI.Xaml.Controls.Grid __p1)
        {
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795042621));
            __p1 .CreationComplete()
            ;
        }
        /// <summary>
        /// Identical body to SetupGrid1 and SetupGrid2.
        /// </summary>
        internal void SetupGrid3(global::Microsoft.UI.Xaml.Controls.Grid __p1)
        {
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795042621));
            __p1 .CreationComplete()
            ;
        }
        /// <summary>
        /// Sets NavigationCacheMode.Required, so the page instance is kept and reused when
        /// navigated back to instead of being rebuilt, whatever the frame's cache size. Unlike the
        /// other Setup methods, it sets no base URI and does not call CreationComplete.
        /// </summary>
        internal void SetupPageCacheMode(global::Microsoft.UI.Xaml.Controls.Page __p1)
        {
            __p1 .NavigationCacheMode = global::Microsoft.UI.Xaml.Navigation.NavigationCacheMode.Required;
        }
    }
}
