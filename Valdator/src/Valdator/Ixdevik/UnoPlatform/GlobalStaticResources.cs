/*
 * Registers the styles and resource dictionaries this assembly declares, so they can be found by
 * URI and by key at run time. The first use of the type runs the static constructor, which calls
 * Initialize. Initialize prepares fifteen library resource classes in three passes: first every
 * Initialize, then every RegisterDefaultStyles, then every RegisterResourceDictionariesBySource.
 * The nested singleton builds the brushes and the Border style, and its resource lookups go
 * through one parse context shared with the outer class. Boolean flags make each public
 * registration method do its work only on its first call.
 */
namespace Valdator.Ixdevik.UnoPlatform;

#pragma warning disable 114 // hides inherited member

[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
[global::System.CodeDom.Compiler.GeneratedCode("Uno.UI.SourceGenerators.XamlGenerator.XamlCodeGeneration", "6.7")]
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public sealed partial class GlobalStaticResources
{
    /// <summary>
    /// The prefix is joined to a relative path in the next constant, and the result is the full
    /// lookup URI for the dictionary.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private const string __baseUri_prefix_AppResources_4133df67617d0dcc276ae1651627fe86 = "ms-appx:///";

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private const string __baseUri_AppResources_4133df67617d0dcc276ae1651627fe86 = $"{__baseUri_prefix_AppResources_4133df67617d0dcc276ae1651627fe86}Styles/AppResources.xaml";

    /// <summary>
    /// The second dictionary uses the same pattern with its own prefix constant, so the two URIs
    /// differ only in their relative path.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private const string __baseUri_prefix_IconPaths_6cb0c33e2336b54e528eda4f7a411c86 = "ms-appx:///";

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private const string __baseUri_IconPaths_6cb0c33e2336b54e528eda4f7a411c86 = $"{__baseUri_prefix_IconPaths_6cb0c33e2336b54e528eda4f7a411c86}Styles/IconPaths.xaml";

    internal sealed partial class ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86 : global::Uno.UI.IXamlResourceDictionaryProvider
    {
        /// <summary>
        /// The field holds the single shared instance. It stays null until Instance is first read.
        /// </summary>
        private static global::Uno.UI.IXamlResourceDictionaryProvider? __that;
        /// <summary>
        /// Every resource lookup made by the factory methods below passes this context, so they all
        /// resolve keys against the same assembly.
        /// </summary>
        private readonly global::Uno.UI.Xaml.XamlParseContext __ParseContext_;

        /// <summary>
        /// The constructor copies the outer class's static context rather than making a new one.
        /// Because of this, GetParseContext and the outer __ParseContext_ return the same object.
        /// </summary>
        public ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86()
        {
            __ParseContext_ = GlobalStaticResources.__ParseContext_;
        }

        private global::Microsoft.UI.Xaml.ResourceDictionary? _AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary;

        private static global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
        /// <summary>
        /// The first read creates the instance and stores it in __that. Later reads return that
        /// same instance, so all callers share one provider and one parse context.
        /// </summary>
        internal static global::Uno.UI.IXamlResourceDictionaryProvider Instance => __that ??= new ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86();

        /// <summary>
        /// The cast is valid because Instance only ever holds an object of this class. The result
        /// is the context copied in the constructor.
        /// </summary>
        internal static global::Uno.UI.Xaml.XamlParseContext GetParseContext() => ((ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86)Instance).__ParseContext_;

        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        private object CreateBrushF2F4F7(object __ResourceOwner_1)
        {
            // Each call builds a new SolidColorBrush, so two callers never share one brush
            // instance. FromARGB takes alpha, red, green and blue in that order, and an alpha of
            // 0xFF makes the brush fully opaque.
            return __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush
            {
                Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)0xFF, (byte)0xF2, (byte)0xF4, (byte)0xF7)
            });
        }

        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        private object CreateBrushFFFFFF(object __ResourceOwner_1)
        {
            return __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush
            {
                Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)0xFF, (byte)0xFF, (byte)0xFF, (byte)0xFF)
            });
        }

        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        private object CreateBrushF7F8FB(object __ResourceOwner_1)
        {
            return __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush
            {
                Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)0xFF, (byte)0xF7, (byte)0xF8, (byte)0xFB)
            });
        }

        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        private object CreateBrush00013E(object __ResourceOwner_1)
        {
            return __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush
            {
                Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)0xFF, (byte)0x00, (byte)0x01, (byte)0x3E)
            });
        }

        /// <summary>
        /// The bytes match CreateBrush00013E exactly, so the two brushes look the same. Each method
        /// still returns its own object, and changing one of them does not change the other.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        private object CreateBrush00013EAccent(object __ResourceOwner_1)
        {
            return __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush
            {
                Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)0xFF, (byte)0x00, (byte)0x01, (byte)0x3E)
            });
        }

        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        private object CreateBrushC42B1C(object __ResourceOwner_1)
        {
            return __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush
            {
                Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)0xFF, (byte)0xC4, (byte)0x2B, (byte)0x1C)
            });
        }

        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        private object CreateBrushE3E6EC(object __ResourceOwner_1)
        {
            return __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush
            {
                Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)0xFF, (byte)0xE3, (byte)0xE6, (byte)0xEC)
            });
        }

        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        private object CreateBrushD6D9E1(object __ResourceOwner_1)
        {
            return __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush
            {
                Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)0xFF, (byte)0xD6, (byte)0xD9, (byte)0xE1)
            });
        }

        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        private object CreateBrush5B6470(object __ResourceOwner_1)
        {
            return __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush
            {
                Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)0xFF, (byte)0x5B, (byte)0x64, (byte)0x70)
            });
        }

        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        private object CreateBrush8D95A3(object __ResourceOwner_1)
        {
            return __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush
            {
                Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)0xFF, (byte)0x8D, (byte)0x95, (byte)0xA3)
            });
        }

        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        private object CreateBrush7A7A7A(object __ResourceOwner_1)
        {
            return __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush
            {
                Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)0xFF, (byte)0x7A, (byte)0x7A, (byte)0x7A)
            });
        }

        /// <summary>
        /// The colour bytes match CreateBrushFFFFFF and CreateBrushFFFFFFBackground, but the three
        /// methods stay separate and each returns a new brush on every call.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        private object CreateBrushFFFFFFSurface(object __ResourceOwner_1)
        {
            return __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush
            {
                Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)0xFF, (byte)0xFF, (byte)0xFF, (byte)0xFF)
            });
        }

        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        private object CreateBrushEEF1F7(object __ResourceOwner_1)
        {
            return __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush
            {
                Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)0xFF, (byte)0xEE, (byte)0xF1, (byte)0xF7)
            });
        }

        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        private object CreateBrushDDE2EC(object __ResourceOwner_1)
        {
            return __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush
            {
                Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)0xFF, (byte)0xDD, (byte)0xE2, (byte)0xEC)
            });
        }

        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        private object CreateBrushFFFFFFBackground(object __ResourceOwner_1)
        {
            return __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush
            {
                Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)0xFF, (byte)0xFF, (byte)0xFF, (byte)0xFF)
            });
        }

        /// <summary>
        /// The colour is the same as in CreateBrushF7F8FB, and the same holds for
        /// CreateBrushE3E6ECBorder and CreateBrushE3E6EC further down. Editing one method leaves
        /// its twin unchanged.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        private object CreateBrushF7F8FBSurface(object __ResourceOwner_1)
        {
            return __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush
            {
                Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)0xFF, (byte)0xF7, (byte)0xF8, (byte)0xFB)
            });
        }

        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        private object CreateBrushE3E6ECBorder(object __ResourceOwner_1)
        {
            return __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush
            {
                Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)0xFF, (byte)0xE3, (byte)0xE6, (byte)0xEC)
            });
        }

        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        private object CreateBrushTranslucentBlack(object __ResourceOwner_1)
        {
            return __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush
            {
                // The red, green and blue bytes are all zero, and the alpha is 0xE4. That is 228
                // of 255, so the brush is about 89 percent opaque and lets about 11 percent of
                // what lies behind it show through.
                Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)0xE4, (byte)0x00, (byte)0x00, (byte)0x00)
            });
        }

        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        private object CreateBorderStyle(object __ResourceOwner_1)
        {
            // The setters below name Border properties, so the style applies only to Border
            // elements. The style is built in full, with all six setters, before it is returned.
            var __get_rhs_0 = new global::Microsoft.UI.Xaml.Style { TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Border) };
            // The setter is created without a value. The value is filled in by the callback passed
            // to the apply helper, which looks up a key instead of holding a fixed brush.
            __get_rhs_0.Setters.Add(
                __PreserveProperties<global::Microsoft.UI.Xaml.Setter>(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.Setter
                {
                    Property = global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty,
                }, (__p1) =>
                {
                    // The lookup goes through the resolver with the shared parse context and asks
                    // for any object type. If the key is renamed in the dictionary, this string
                    // must change with it.
                    __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("PrimaxCard.Border", typeof(object), __ParseContext_);
                }))
            );
            __get_rhs_0.Setters.Add(
                __PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
                {
                    // Thickness with one argument sets the same width on all four sides, so here
                    // every edge is 1.
                    Property = global::Microsoft.UI.Xaml.Controls.Border.BorderThicknessProperty,
                    Value = new global::Microsoft.UI.Xaml.Thickness(1)
                })
            );
            __get_rhs_0.Setters.Add(
                __PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
                {
                    // A CornerRadius with one argument gives all four corners the same radius of
                    // 4.
                    Property = global::Microsoft.UI.Xaml.Controls.Border.CornerRadiusProperty,
                    Value = new global::Microsoft.UI.Xaml.CornerRadius(4)
                })
            );
            __get_rhs_0.Setters.Add(
                __PreserveProperties<global::Microsoft.UI.Xaml.Setter>(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.Setter
                {
                    Property = global::Microsoft.UI.Xaml.Controls.Border.BackgroundProperty,
                }, (__p1) =>
                {
                    // The background is also found by key, in the same way as the border brush, so
                    // both colours can be changed in the dictionary without editing this method.
                    __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("PrimaxCard.Background", typeof(object), __ParseContext_);
                }))
            );
            __get_rhs_0.Setters.Add(
                __PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
                {
                    // The Thickness arguments are left, top, right and bottom. Left 20 plus right
                    // 20 gives 40 units of horizontal padding, and top 16 plus bottom 18 gives 34
                    // units of vertical padding.
                    Property = global::Microsoft.UI.Xaml.Controls.Border.PaddingProperty,
                    Value = new global::Microsoft.UI.Xaml.Thickness(20, 16, 20, 18)
                })
            );
            __get_rhs_0.Setters.Add(
                __PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
                {
                    // The margin setter targets the FrameworkElement property, which Border
                    // inherits. Only the bottom value is non-zero, so each styled Border gets 10
                    // units of space below it and none on the other three sides.
                    Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
                    Value = new global::Microsoft.UI.Xaml.Thickness(0, 0, 0, 10)
                })
            );
            // The finished style goes through the same pass-through helper as each of its setters
            // before it is returned.
            return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(__get_rhs_0);
        }
    }

    /// <summary>
    /// The context is created once, when the type is first used, and names the assembly that
    /// resource lookups resolve against. The nested singleton reads it in its constructor, so the
    /// property must already be set before Instance is first read.
    /// </summary>
    internal static global::Uno.UI.Xaml.XamlParseContext __ParseContext_ { get; } = new global::Uno.UI.Xaml.XamlParseContext { AssemblyName = "Valdator.Ixdevik" };

    /// <summary>
    /// The helper returns its argument unchanged. The DynamicallyAccessedMembers annotation tells
    /// the .NET trimmer to keep the public properties of T, so property setters on these objects
    /// still exist in a trimmed build.
    /// </summary>
    internal static T __PreserveProperties<[global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties)] T>(T value)
    {
        return value;
    }

    /// <summary>
    /// Touching any static member of the type runs this constructor first, so the initialization
    /// below happens before any registration call.
    /// </summary>
    static GlobalStaticResources()
    {
        Initialize();
    }

    /// <summary>
    /// The flag is set on the first call to Initialize and never cleared. A second call does
    /// nothing.
    /// </summary>
    private static bool _initialized;

    public static void Initialize()
    {
        if (!_initialized)
        {
            // The flag is set before any library call is made. If one of those calls leads back
            // into Initialize, the call returns at once instead of repeating the sequence.
            _initialized = true;
            // The order is fixed: all fifteen libraries are initialized before any of them
            // registers default styles. The class's own RegisterDefaultStyles and
            // RegisterResourceDictionariesBySource are not among these calls.
            Valdator.Ixdevik.UiTestBridge.GlobalStaticResources.Initialize();
            global::Microsoft.Xaml.Interactivity.GlobalStaticResources.Initialize();
            global::SkiaSharp.Views.Windows.GlobalStaticResources.Initialize();
            global::Uno.Extensions.GlobalStaticResources.Initialize();
            global::Uno.Extensions.Hosting.WinUI.GlobalStaticResources.Initialize();
            global::Uno.Extensions.Localization.WinUI.GlobalStaticResources.Initialize();
            global::Uno.Extensions.Logging.WinUI.GlobalStaticResources.Initialize();
            global::Uno.Extensions.Navigation.Toolkit.WinUI.GlobalStaticResources.Initialize();
            global::Uno.Extensions.Navigation.WinUI.GlobalStaticResources.Initialize();
            global::Uno.Extensions.Storage.WinUI.GlobalStaticResources.Initialize();
            global::Uno.Toolkit.UI.GlobalStaticResources.Initialize();
            global::Uno.UI.GlobalStaticResources.Initialize();
            global::Uno.UI.Lottie.GlobalStaticResources.Initialize();
            global::Uno.UI.Toolkit.GlobalStaticResources.Initialize();
            global::Uno.WinUI.Graphics2DSK.GlobalStaticResources.Initialize();
            // The second pass registers default styles for the same fifteen types, in the same
            // order as the Initialize pass.
            global::Valdator.Ixdevik.UiTestBridge.GlobalStaticResources.RegisterDefaultStyles();
            global::Microsoft.Xaml.Interactivity.GlobalStaticResources.RegisterDefaultStyles();
            global::SkiaSharp.Views.Windows.GlobalStaticResources.RegisterDefaultStyles();
            global::Uno.Extensions.GlobalStaticResources.RegisterDefaultStyles();
            global::Uno.Extensions.Hosting.WinUI.GlobalStaticResources.RegisterDefaultStyles();
            global::Uno.Extensions.Localization.WinUI.GlobalStaticResources.RegisterDefaultStyles();
            global::Uno.Extensions.Logging.WinUI.GlobalStaticResources.RegisterDefaultStyles();
            global::Uno.Extensions.Navigation.Toolkit.WinUI.GlobalStaticResources.RegisterDefaultStyles();
            global::Uno.Extensions.Navigation.WinUI.GlobalStaticResources.RegisterDefaultStyles();
            global::Uno.Extensions.Storage.WinUI.GlobalStaticResources.RegisterDefaultStyles();
            global::Uno.Toolkit.UI.GlobalStaticResources.RegisterDefaultStyles();
            global::Uno.UI.GlobalStaticResources.RegisterDefaultStyles();
            global::Uno.UI.Lottie.GlobalStaticResources.RegisterDefaultStyles();
            global::Uno.UI.Toolkit.GlobalStaticResources.RegisterDefaultStyles();
            global::Uno.WinUI.Graphics2DSK.GlobalStaticResources.RegisterDefaultStyles();
            // The third pass registers each library's resource dictionaries by source, again in
            // the same order. It runs only after every library has been initialized and has
            // registered its styles.
            global::Valdator.Ixdevik.UiTestBridge.GlobalStaticResources.RegisterResourceDictionariesBySource();
            global::Microsoft.Xaml.Interactivity.GlobalStaticResources.RegisterResourceDictionariesBySource();
            global::SkiaSharp.Views.Windows.GlobalStaticResources.RegisterResourceDictionariesBySource();
            global::Uno.Extensions.GlobalStaticResources.RegisterResourceDictionariesBySource();
            global::Uno.Extensions.Hosting.WinUI.GlobalStaticResources.RegisterResourceDictionariesBySource();
            global::Uno.Extensions.Localization.WinUI.GlobalStaticResources.RegisterResourceDictionariesBySource();
            global::Uno.Extensions.Logging.WinUI.GlobalStaticResources.RegisterResourceDictionariesBySource();
            global::Uno.Extensions.Navigation.Toolkit.WinUI.GlobalStaticResources.RegisterResourceDictionariesBySource();
            global::Uno.Extensions.Navigation.WinUI.GlobalStaticResources.RegisterResourceDictionariesBySource();
            global::Uno.Extensions.Storage.WinUI.GlobalStaticResources.RegisterResourceDictionariesBySource();
            global::Uno.Toolkit.UI.GlobalStaticResources.RegisterResourceDictionariesBySource();
            global::Uno.UI.GlobalStaticResources.RegisterResourceDictionariesBySource();
            global::Uno.UI.Lottie.GlobalStaticResources.RegisterResourceDictionariesBySource();
            global::Uno.UI.Toolkit.GlobalStaticResources.RegisterResourceDictionariesBySource();
            global::Uno.WinUI.Graphics2DSK.GlobalStaticResources.RegisterResourceDictionariesBySource();
        }
    }

    /// <summary>
    /// The flag makes RegisterDefaultStyles do its work at most once. Like the other flags, it is
    /// never reset.
    /// </summary>
    private static bool _stylesRegistered;

    #region Styles Registrations
    /// <summary>
    /// The first call sets the flag and passes the work to the singleton. Repeated calls return
    /// without doing anything.
    /// </summary>
    public static void RegisterDefaultStyles()
    {
        if (!_stylesRegistered)
        {
            _stylesRegistered = true;
            RegisterDefaultStyles_AppResources_4133df67617d0dcc276ae1651627fe86();
        }
    }

    /// <summary>
    /// This wrapper only forwards to the nested singleton, so the actual style registration lives
    /// on that class.
    /// </summary>
    private static void RegisterDefaultStyles_AppResources_4133df67617d0dcc276ae1651627fe86()
    {
        ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86.RegisterDefaultStyles_AppResources_4133df67617d0dcc276ae1651627fe86();
    }
    #endregion Styles Registrations

    #region XamlResourceDictionary Registrations

    #region Styles/AppResources.xaml
    /// <summary>
    /// Each read goes through Instance, so the shared singleton is created on first access. The
    /// dictionary then comes from that singleton's GetResourceDictionary.
    /// </summary>
    internal static global::Microsoft.UI.Xaml.ResourceDictionary AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary => ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86.Instance.GetResourceDictionary();
    #endregion

    #region Styles/IconPaths.xaml
    /// <summary>
    /// The property uses the same pattern as the AppResources property but goes through the
    /// IconPaths singleton.
    /// </summary>
    internal static global::Microsoft.UI.Xaml.ResourceDictionary IconPaths_6cb0c33e2336b54e528eda4f7a411c86_ResourceDictionary => ResourceDictionarySingleton__IconPaths_6cb0c33e2336b54e528eda4f7a411c86.Instance.GetResourceDictionary();
    #endregion

    /// <summary>
    /// The method registers both dictionaries under their full ms-appx URIs, using the shared parse
    /// context. Thanks to the flag, calling it again does nothing.
    /// </summary>
    public static void RegisterResourceDictionariesBySource()
    {
        if (!_dictionariesRegistered)
        {
            _dictionariesRegistered = true;
            #region AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary
            // The static lambda delays reading the dictionary property until the resolver calls
            // it. Because of that, registering the URI does not by itself create the singleton.
            global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource(
                __baseUri_AppResources_4133df67617d0dcc276ae1651627fe86,
                __ParseContext_,
                static () => AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary);
            #endregion
            #region IconPaths_6cb0c33e2336b54e528eda4f7a411c86_ResourceDictionary
            global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource(
                __baseUri_IconPaths_6cb0c33e2336b54e528eda4f7a411c86,
                __ParseContext_,
                static () => IconPaths_6cb0c33e2336b54e528eda4f7a411c86_ResourceDictionary);
            #endregion
        }
    }

    /// <summary>
    /// The method has no flag, so each call registers again. It makes four registrations, all with
    /// a null parse context: each dictionary is registered once under its relative path and once
    /// under its full URI.
    /// </summary>
    internal static void RegisterResourceDictionariesBySourceLocal()
    {
        #region AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary
        // The relative-path form uses the overload with four arguments and passes null as the last
        // one. So a lookup by "Styles/AppResources.xaml" reaches the same dictionary as a lookup
        // by the full URI.
        global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource(
            "Styles/AppResources.xaml",
            (global::Uno.UI.Xaml.XamlParseContext?)null,
            static () => AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary,
            null);
        // This registers the full URI again, but with a null context instead of the shared
        // __ParseContext_ that RegisterResourceDictionariesBySource passes.
        global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource(
            __baseUri_AppResources_4133df67617d0dcc276ae1651627fe86,
            (global::Uno.UI.Xaml.XamlParseContext?)null,
            static () => AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary);
        #endregion
        #region IconPaths_6cb0c33e2336b54e528eda4f7a411c86_ResourceDictionary
        // The IconPaths dictionary gets the same relative-path registration, under
        // "Styles/IconPaths.xaml".
        global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource(
            "Styles/IconPaths.xaml",
            (global::Uno.UI.Xaml.XamlParseContext?)null,
            static () => IconPaths_6cb0c33e2336b54e528eda4f7a411c86_ResourceDictionary,
            null);
        // The last registration repeats the full-URI form for the IconPaths dictionary, also with
        // a null context.
        global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource(
            __baseUri_IconPaths_6cb0c33e2336b54e528eda4f7a411c86,
            (global::Uno.UI.Xaml.XamlParseContext?)null,
            static () => IconPaths_6cb0c33e2336b54e528eda4f7a411c86_ResourceDictionary);
        #endregion
    }

    /// <summary>
    /// RegisterResourceDictionariesBySource checks this flag, and it is set on that method's first
    /// call. RegisterResourceDictionariesBySourceLocal never reads or sets it.
    /// </summary>
    private static bool _dictionariesRegistered;
    #endregion XamlResourceDictionary Registrations
}
