/*
 * Builds the root Grid of a control template and wires its visual states. BuildRootGrid registers
 * the grid in Owner's name scope and stores it on __that. It binds MinHeight to the templated
 * parent and attaches two state groups: CommonStates (Normal, PointerOver, Pressed, Disabled) and
 * CheckStates (Unchecked, Indeterminate, Checked). Each group and state passes through a handler
 * that registers its name and stores it on __that; states that change properties fill their
 * Setters lazily. The second class holds per-instance state: the name scope, weak component
 * holders and element-name subjects that setters can target by name.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Uno.UI.Runtime.Skia;
using Valdator.Ixdevik.UnoPlatform;
using Valdator.Ixdevik.UnoPlatform.__Resources;
namespace Valdator.Ixdevik.UnoPlatform.__Resources
{
    internal partial class __AppResources_4133df67617d0dcc276ae1651627fe86
    {
        public partial class __ResDicΞ52_StyΞ7_Set_ValΞ0_ConTem
        {
            internal sealed partial class TemplateBindings
            {
                /// <summary>
                /// Builds the root grid in a fixed order: name registration, MinHeight binding,
                /// visual state groups, base URI, then CreationComplete. Each ApplyXxx handler is
                /// cached in its field on first use via ??=, so later calls on the same
                /// TemplateBindings instance reuse the same delegate rather than allocating a new
                /// one.
                /// </summary>
                internal void BuildRootGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
                {
                    // Registers the grid under "RootGrid" before anything else, so later name
                    // lookups in this scope, such as a setter targeting the root grid, can find
                    // it.
                    Owner.__nameScope.RegisterName("RootGrid", __p1);
                    __that.RootGrid = __p1;
                    // The grid's MinHeight follows the templated parent's MinHeight through a
                    // binding, not a copied value, so later changes on the control still reach the
                    // grid.
                    __p1.SetBinding(
                        global::Microsoft.UI.Xaml.Controls.Control.MinHeightProperty,
                        new global::Microsoft.UI.Xaml.Data.Binding
                        {
                            // The path is resolved against the RelativeSource below, so
                            // "MinHeight" is read from the templated parent, not from the grid's
                            // DataContext.
                            Path = new global::Microsoft.UI.Xaml.PropertyPath("MinHeight"),
                            RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource() { Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent },
                        }
                    );

                    // Local alias for the grid; the VisualStateManager call below attaches the
                    // groups to this same object.
                    global::Microsoft.UI.Xaml.Controls.Grid __rootView_AAapkbAAAAasASoAIDm1 = __p1;
                    // Passes both groups as one array, so this grid's CommonStates and CheckStates
                    // are set in a single call. Each group and state object is created, handed to
                    // its Apply handler for name registration, and then passed through
                    // __PreserveProperties before it is added.
                    global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(
                        __rootView_AAapkbAAAAasASoAIDm1,
                        new global::Microsoft.UI.Xaml.VisualStateGroup[]
                        {
                            global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                                global::AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(
                                    new global::Microsoft.UI.Xaml.VisualStateGroup
                                    {
                                        // Within this group the states Normal, PointerOver,
                                        // Pressed and Disabled are mutually exclusive: a GoToState
                                        // call activates one of them.
                                        Name = "CommonStates",
                                        States =
                                        {
                                            global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                                                global::AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(
                                                    new global::Microsoft.UI.Xaml.VisualState { Name = "Normal" },
                                                    NormalHandler ?? (NormalHandler = ApplyNormalState))),
                                            global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                                                global::AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(
                                                    new global::Microsoft.UI.Xaml.VisualState { Name = "PointerOver" },
                                                    PointerOverHandler ?? (PointerOverHandler = ApplyPointerOverState))),
                                            global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                                                global::AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(
                                                    new global::Microsoft.UI.Xaml.VisualState { Name = "Pressed" },
                                                    PressedHandler ?? (PressedHandler = ApplyPressedState))),
                                            global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                                                global::AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(
                                                    new global::Microsoft.UI.Xaml.VisualState { Name = "Disabled" },
                                                    DisabledHandler ?? (DisabledHandler = ApplyDisabledState))),
                                        },
                                    },
                                    CommonStatesHandler ?? (CommonStatesHandler = ApplyCommonStates))),
                            global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                                global::AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(
                                    new global::Microsoft.UI.Xaml.VisualStateGroup
                                    {
                                        // CheckStates is a separate group, so a check state and a
                                        // common state can be active together, for example Checked
                                        // and PointerOver.
                                        Name = "CheckStates",
                                        States =
                                        {
                                            global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                                                global::AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(
                                                    new global::Microsoft.UI.Xaml.VisualState { Name = "Unchecked" },
                                                    UncheckedHandler ?? (UncheckedHandler = ApplyUncheckedState))),
                                            global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                                                global::AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(
                                                    new global::Microsoft.UI.Xaml.VisualState { Name = "Indeterminate" },
                                                    IndeterminateHandler ?? (IndeterminateHandler = ApplyIndeterminateState))),
                                            global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                                                global::AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(
                                                    new global::Microsoft.UI.Xaml.VisualState { Name = "Checked" },
                                                    CheckedHandler ?? (CheckedHandler = ApplyCheckedState))),
                                        },
                                    },
                                    CheckStatesHandler ?? (CheckStatesHandler = ApplyCheckStates))),
                        }
                    );

                    // Sets the base URI of AppResources.xaml on the grid, so relative ms-appx
                    // references resolved from this element start from that file's location.
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Styles/AppResources.xaml");
                    // Called last, after the binding, name registration and state groups are all
                    // in place on the grid.
                    __p1.CreationComplete();
                }

                /// <summary>
                /// Normal has no setters; entering it only removes whatever setters the previous
                /// CommonStates state applied. Registering the name still lets code refer to the
                /// state as "Normal".
                /// </summary>
                internal void ApplyNormalState(global::Microsoft.UI.Xaml.VisualState newTarget)
                {
                    Owner.__nameScope.RegisterName("Normal", newTarget);
                    __that.Normal = newTarget;
                }

                /// <summary>
                /// Registers the state right away but defers its setters to SetVisualStateLazy, so
                /// the brush lookup costs nothing until the state is first needed.
                /// </summary>
                internal void ApplyPointerOverState(global::Microsoft.UI.Xaml.VisualState newTarget)
                {
                    Owner.__nameScope.RegisterName("PointerOver", newTarget);
                    __that.PointerOver = newTarget;

                    // The lambda runs only when the framework needs the state's content. newTarget
                    // is captured by the closure, so the setter lands on the same VisualState that
                    // was registered above.
                    global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
                        newTarget,
                        () =>
                        {
                            // Assigns the name again inside the lazy body, so the state keeps
                            // "PointerOver" once its contents are built.
                            newTarget.Name = "PointerOver";

                            newTarget.Setters.Add(
                                global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                                    global::AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(
                                        new global::Microsoft.UI.Xaml.Setter
                                        {
                                            // Targets the Fill of the element behind
                                            // Owner._HoverOverlaySubject. The target is an
                                            // ElementNameSubject, so the setter can be built
                                            // before that element is resolved.
                                            Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)Owner._HoverOverlaySubject, new global::Microsoft.UI.Xaml.PropertyPath("Fill")),
                                        },
                                        PointerOverSetterHandler ?? (PointerOverSetterHandler = newValue =>
                                        {
                                            // Keeps the setter on __that as _component_1 so it can
                                            // be reached after creation; Pressed and Checked use
                                            // _component_2 to _component_4 the same way.
                                            __that._component_1 = newValue;
                                            // Gives the setter the template's name scope, so
                                            // name-based lookups from it resolve against the same
                                            // elements registered in BuildRootGrid.
                                            global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_1, Owner.__nameScope);

                                            // Looks up the brush by the key
                                            // "PointerOverBackgroundBrush" with the parse context
                                            // of the AppResources dictionary and assigns the
                                            // result as the setter's Value; typeof(object) leaves
                                            // the result untyped.
                                            newValue.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"PointerOverBackgroundBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86.GetParseContext());
                                        })))
                            );
                        }
                    );
                }

                /// <summary>
                /// Mirrors ApplyPointerOverState with the same Fill target, so hovering and
                /// pressing repaint the same overlay and differ only in the brush key.
                /// </summary>
                internal void ApplyPressedState(global::Microsoft.UI.Xaml.VisualState newTarget)
                {
                    Owner.__nameScope.RegisterName("Pressed", newTarget);
                    __that.Pressed = newTarget;

                    global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
                        newTarget,
                        () =>
                        {
                            newTarget.Name = "Pressed";

                            newTarget.Setters.Add(
                                global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                                    global::AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(
                                        new global::Microsoft.UI.Xaml.Setter
                                        {
                                            // This setter and PointerOver's target the same
                                            // element and property; only one CommonStates state is
                                            // active at a time, so they never apply together.
                                            Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)Owner._HoverOverlaySubject, new global::Microsoft.UI.Xaml.PropertyPath("Fill")),
                                        },
                                        PressedSetterHandler ?? (PressedSetterHandler = newValue =>
                                        {
                                            __that._component_2 = newValue;
                                            global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_2, Owner.__nameScope);

                                            // Same lookup as in PointerOver, but with the key
                                            // "PressedBackgroundBrush"; if the key is missing, the
                                            // result depends on ResolveResourceStatic.
                                            newValue.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"PressedBackgroundBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86.GetParseContext());
                                        })))
                            );
                        }
                    );
                }

                /// <summary>
                /// Disabled dims the whole template instead of recolouring one part, by setting the
                /// root grid's opacity.
                /// </summary>
                internal void ApplyDisabledState(global::Microsoft.UI.Xaml.VisualState newTarget)
                {
                    Owner.__nameScope.RegisterName("Disabled", newTarget);
                    __that.Disabled = newTarget;

                    global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
                        newTarget,
                        () =>
                        {
                            newTarget.Name = "Disabled";

                            newTarget.Setters.Add(
                                global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                                new global::Microsoft.UI.Xaml.Setter
                                {
                                    // Targets Owner._RootGridSubject, the subject side of the grid
                                    // that BuildRootGrid registered as "RootGrid". Value is the
                                    // string "0.5", not a double, so a value of 1.0 becomes 0.5
                                    // while the state is active.
                                    Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)Owner._RootGridSubject, new global::Microsoft.UI.Xaml.PropertyPath("Opacity")),
                                    Value = @"0.5",
                                })
                            );
                        }
                    );
                }

                /// <summary>
                /// Only registers and stores the group; its states are built in BuildRootGrid and
                /// passed to their own handlers.
                /// </summary>
                internal void ApplyCommonStates(global::Microsoft.UI.Xaml.VisualStateGroup newTarget)
                {
                    Owner.__nameScope.RegisterName("CommonStates", newTarget);
                    __that.CommonStates = newTarget;
                }

                /// <summary>
                /// Unchecked and Indeterminate have no setters, so entering either one removes the
                /// setters Checked applied, restoring the default Fill, Stroke and Opacity of the
                /// targets.
                /// </summary>
                internal void ApplyUncheckedState(global::Microsoft.UI.Xaml.VisualState newTarget)
                {
                    Owner.__nameScope.RegisterName("Unchecked", newTarget);
                    __that.Unchecked = newTarget;
                }

                internal void ApplyIndeterminateState(global::Microsoft.UI.Xaml.VisualState newTarget)
                {
                    Owner.__nameScope.RegisterName("Indeterminate", newTarget);
                    __that.Indeterminate = newTarget;
                }

                /// <summary>
                /// Checked is the only check state that changes properties. Its lazy body adds
                /// three setters: accent Fill, accent Stroke and full Bullet opacity.
                /// </summary>
                internal void ApplyCheckedState(global::Microsoft.UI.Xaml.VisualState newTarget)
                {
                    Owner.__nameScope.RegisterName("Checked", newTarget);
                    __that.Checked = newTarget;

                    global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
                        newTarget,
                        () =>
                        {
                            newTarget.Name = "Checked";

                            newTarget.Setters.Add(
                                global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                                    global::AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(
                                        new global::Microsoft.UI.Xaml.Setter
                                        {
                                            // Fill of the element behind
                                            // Owner._OuterEllipseSubject; Stroke below targets the
                                            // same element, so both take the same accent brush.
                                            Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)Owner._OuterEllipseSubject, new global::Microsoft.UI.Xaml.PropertyPath("Fill")),
                                        },
                                        OuterEllipseHandler ?? (OuterEllipseHandler = newValue =>
                                        {
                                            __that._component_3 = newValue;
                                            global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_3, Owner.__nameScope);

                                            newValue.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"AccentFillColorDefaultBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86.GetParseContext());
                                        })))
                            );
                            newTarget.Setters.Add(
                                global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                                    global::AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(
                                        new global::Microsoft.UI.Xaml.Setter
                                        {
                                            // Uses its own handler field OuterEllipseValueHandler
                                            // and its own component slot _component_4, separate
                                            // from the Fill setter above, so each setter is kept
                                            // on its own.
                                            Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)Owner._OuterEllipseSubject, new global::Microsoft.UI.Xaml.PropertyPath("Stroke")),
                                        },
                                        OuterEllipseValueHandler ?? (OuterEllipseValueHandler = newValue =>
                                        {
                                            __that._component_4 = newValue;
                                            global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_4, Owner.__nameScope);

                                            newValue.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"AccentFillColorDefaultBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86.GetParseContext());
                                        })))
                            );
                            // This setter has no resource lookup, so it goes through
                            // __PreserveProperties only and skips the XamlApply handler step.
                            newTarget.Setters.Add(
                                global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                                new global::Microsoft.UI.Xaml.Setter
                                {
                                    // Sets the Bullet's Opacity to the string "1", which makes the
                                    // bullet fully opaque while Checked is active; leaving Checked
                                    // drops the setter and restores the earlier opacity.
                                    Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)Owner._BulletSubject, new global::Microsoft.UI.Xaml.PropertyPath("Opacity")),
                                    Value = @"1",
                                })
                            );
                        }
                    );
                }

                /// <summary>
                /// Like ApplyCommonStates, this only registers "CheckStates" and stores it on
                /// __that; its three states are added in BuildRootGrid.
                /// </summary>
                internal void ApplyCheckStates(global::Microsoft.UI.Xaml.VisualStateGroup newTarget)
                {
                    Owner.__nameScope.RegisterName("CheckStates", newTarget);
                    __that.CheckStates = newTarget;
                }
            }
        }
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
        public partial class __ResDicΞ56_StyΞ11_Set_ValΞ0_ConTem
        {
            /// <summary>
            /// The prefix is the ms-appx scheme root, and the full URI below adds the resource
            /// file's path to it; it is the same string BuildRootGrid passes to SetBaseUri.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]private const string __baseUri_prefix_AppResources_4133df67617d0dcc276ae1651627fe86 = @"ms-appx:///";
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]private const string __baseUri_AppResources_4133df67617d0dcc276ae1651627fe86 = @"ms-appx:///Styles/AppResources.xaml";
            /// <summary>
            /// Fields for this instance's resource owner and the root element it builds; they start
            /// null until assigned.
            /// </summary>
            private object __ResourceOwner_1;
            private global::Microsoft.UI.Xaml.UIElement __rootInstance;
            
            /// <summary>
            /// One NameScope per instance, created along with the object, so names registered by
            /// one template instance cannot clash with another's.
            /// </summary>
            private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
            
            /// <summary>
            /// Six ComponentHolders, numbered 0 to 5, all created with isWeak: true, so a holder
            /// does not keep its component alive by itself.
            /// </summary>
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
            
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
            
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
            
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
            
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
            
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
            /// <summary>
            /// Readonly ElementNameSubjects, one per name such as Checked or RootGrid; each is
            /// created once per instance and serves as a stable target that setters can point at
            /// before the named element exists.
            /// </summary>
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _CheckedSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _CheckedDisabledSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _CheckedPointerOverSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _CheckedPressedSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _CommonStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DisabledSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NormalSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PointerOverSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PressedSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            /// <summary>
            /// _RootGridSubject is the kind of subject the Disabled state's Opacity setter targets;
            /// the names it can refer to match those registered in BuildRootGrid and the Apply
            /// handlers.
            /// </summary>
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RootGridSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
        }
    }
}
