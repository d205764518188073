/*
 * Wires up the child elements of an ExtraView as each one is created, inside the nested
 * ComponentBinder. Each Initialize method first stores the element in a numbered __that field,
 * then attaches its bindings or resources, then calls SetBaseUri and CreationComplete, always in
 * that order. Every binding gets its value the same way: a getter casts the binding context to
 * ExtraView and asks one numbered TryGetInstance_xBind helper for the value. Only the TextBox text
 * writes back through a setter. The three Path initializers bind nothing and instead apply two
 * keyed resources each.
 */
using Microsoft.UI.Xaml.Controls;
namespace Valdator.Ixdevik.UnoPlatform.Controls;

public sealed partial class ExtraView : UserControl
{
    private sealed partial class ComponentBinder
    {
        /// <summary>
        /// Sets up the text input: a one-way placeholder and a two-way text value, both read from
        /// the ExtraView that is the binding context. Storing the element in __that._component_55
        /// comes first, so the field is already set while the bindings attach.
        /// </summary>
        internal void InitializeTextBox(Microsoft.UI.Xaml.Controls.TextBox __p1)
        {
            // Keeps a reference to the element so other members can reach it later; each
            // initializer fills its own field, _component_55 through _component_67.
            __that._component_55 = __p1;
            ((Microsoft.UI.Xaml.UIElement)__p1).SetBinding(Microsoft.UI.Xaml.Controls.TextBox.PlaceholderTextProperty, (Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding(){Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay}, (object)__that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
            {
                // Every getter in this file returns a (found, value) pair instead of throwing.
                // True carries the value to the provider; false reports that no value could be
                // produced.
                return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, new System.Func<object, System.ValueTuple<bool, object>>((object ___ctx) =>
                {
                    // An `as` cast, so a context that is null or of another type gives null
                    // instead of throwing, and the getter then reports (false, null).
                    ExtraView view = ___ctx as ExtraView;
                    if (view == null)
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    object instance;
                    // Only a true result from TryGetInstance_xBind_62 lets the value through; on
                    // false the out value is dropped and (false, null) is returned.
                    if (!TryGetInstance_xBind_62(view, out instance))
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    // Success path. Here instance may itself be null, and it is still passed on
                    // with the true flag.
                    return new System.ValueTuple<bool, object>(true, instance);
                }), (System.Action<object, object>)null, new string[] { ResourceStrings.GetString(-1795123085) });
            })));
            ((Microsoft.UI.Xaml.UIElement)__p1).SetBinding(Microsoft.UI.Xaml.Controls.TextBox.TextProperty, (Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding(){Mode = Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger = Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged}, (object)__that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
            {
                // Unlike the other bindings in the file, this getter is paired with a real setter,
                // because the text binding is TwoWay. With UpdateSourceTrigger.PropertyChanged,
                // each keystroke pushes the new text back, not just the loss of focus. For
                // example, typing "ab" calls the setter twice, first with "a" and then with "ab".
                return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, new System.Func<object, System.ValueTuple<bool, object>>((object ___ctx) =>
                {
                    ExtraView view = ___ctx as ExtraView;
                    if (view == null)
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    object instance;
                    // Reads the current text from its own helper, _xBind_63, which is separate
                    // from the placeholder's _xBind_62.
                    if (!TryGetInstance_xBind_63(view, out instance))
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    return new System.ValueTuple<bool, object>(true, instance);
                }), (System.Action<object, object>)((object ___ctx, object __value) =>
                {
                    // The write path uses the same cast as the read path. When the context is not
                    // an ExtraView the new value is silently dropped, with no error.
                    ExtraView view = ___ctx as ExtraView;
                    if (view != null)
                    {
                        // Writes the edited text back through the helper matching the getter's
                        // number. Its return value is ignored, so a failed write does not undo
                        // what is shown in the box.
                        TrySetInstance_xBind_63(view, __value);
                    }
                }), new string[] { ResourceStrings.GetString(-1795123174) });
            })));
            // All thirteen initializers pass this same resource string, so every element gets one
            // base URI, used to resolve relative references. It is set after the bindings and just
            // before CreationComplete.
            global::Uno.UI.FrameworkElementHelper.SetBaseUri((Microsoft.UI.Xaml.FrameworkElement)__p1, ResourceStrings.GetString(-1795122198));
            ((Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
        }
        /// <summary>
        /// Sets up an icon shape purely from resources, with no bindings: the geometry comes from
        /// one key and the fill from another.
        /// </summary>
        internal void InitializeIconPath(Microsoft.UI.Xaml.Shapes.Path __p1)
        {
            // Stored in _component_56 before the resources are applied, following the same order
            // as the other initializers.
            __that._component_56 = __p1;
            // Looks up the Path geometry through the shared resource resolver by key and assigns
            // it to Data, using GlobalStaticResources.__ParseContext_ as the lookup context.
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((Microsoft.UI.Xaml.DependencyObject)__p1, Microsoft.UI.Xaml.Shapes.Path.DataProperty, (object)ResourceStrings.GetString(-1795125028), false, false, (object)GlobalStaticResources.__ParseContext_);
            // All three Path initializers use this same fill key, so the icon, accent and chevron
            // shapes share one brush resource. Changing that resource recolors all three.
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((Microsoft.UI.Xaml.DependencyObject)__p1, Microsoft.UI.Xaml.Shapes.Shape.FillProperty, (object)ResourceStrings.GetString(-1795121716), false, false, (object)GlobalStaticResources.__ParseContext_);
            // The base URI call comes after both resources are applied, so the steps keep the same
            // order as the initializers that use bindings.
            global::Uno.UI.FrameworkElementHelper.SetBaseUri((Microsoft.UI.Xaml.FrameworkElement)__p1, ResourceStrings.GetString(-1795122198));
            ((Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
        }
        /// <summary>
        /// Sets up a read-only status label. Its text follows the ExtraView through a OneWay
        /// binding, with no setter passed.
        /// </summary>
        internal void InitializeStatusText(Microsoft.UI.Xaml.Controls.TextBlock __p1)
        {
            __that._component_57 = __p1;
            ((Microsoft.UI.Xaml.UIElement)__p1).SetBinding(Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, (Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding(){Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay}, (object)__that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
            {
                // Has the same shape as every other getter here; only the helper number
                // (_xBind_64) and the string array passed at the end are different.
                return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, new System.Func<object, System.ValueTuple<bool, object>>((object ___ctx) =>
                {
                    ExtraView view = ___ctx as ExtraView;
                    if (view == null)
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    object instance;
                    // A false result from _xBind_64 leaves the label's value unresolved; no
                    // fallback text is supplied here.
                    if (!TryGetInstance_xBind_64(view, out instance))
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    return new System.ValueTuple<bool, object>(true, instance);
                }), (System.Action<object, object>)null, new string[] { ResourceStrings.GetString(-1795123140) });
            })));
            // Same shared base URI, then CreationComplete, which is always the last call on the
            // element.
            global::Uno.UI.FrameworkElementHelper.SetBaseUri((Microsoft.UI.Xaml.FrameworkElement)__p1, ResourceStrings.GetString(-1795122198));
            ((Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
        }
        /// <summary>
        /// Binds the button's Command one way, so replacing the command on the source swaps what
        /// the button invokes. No command parameter is bound.
        /// </summary>
        internal void InitializeActionButton(Microsoft.UI.Xaml.Controls.Button __p1)
        {
            __that._component_58 = __p1;
            ((Microsoft.UI.Xaml.UIElement)__p1).SetBinding(Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding(){Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay}, (object)__that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
            {
                return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, new System.Func<object, System.ValueTuple<bool, object>>((object ___ctx) =>
                {
                    ExtraView view = ___ctx as ExtraView;
                    if (view == null)
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    object instance;
                    // The command object comes from TryGetInstance_xBind_65. It is passed on as an
                    // object and is never cast to ICommand in this getter.
                    if (!TryGetInstance_xBind_65(view, out instance))
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    return new System.ValueTuple<bool, object>(true, instance);
                }), (System.Action<object, object>)null, new string[] { ResourceStrings.GetString(-1795122979) });
            })));
            // Closes the button setup with the shared base URI and CreationComplete.
            global::Uno.UI.FrameworkElementHelper.SetBaseUri((Microsoft.UI.Xaml.FrameworkElement)__p1, ResourceStrings.GetString(-1795122198));
            ((Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
        }
        /// <summary>
        /// Attaches two bindings to the text block: Visibility, which goes through a converter, and
        /// Text. Each uses its own helper, _xBind_66 and _xBind_67.
        /// </summary>
        internal void InitializeConditionalText(Microsoft.UI.Xaml.Controls.TextBlock __p1)
        {
            __that._component_59 = __p1;
            ((Microsoft.UI.Xaml.UIElement)__p1).SetBinding(Microsoft.UI.Xaml.UIElement.VisibilityProperty, (Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding(){Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = (Microsoft.UI.Xaml.Data.IValueConverter)(object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)ResourceStrings.GetString(-1795124301), typeof(Microsoft.UI.Xaml.Data.IValueConverter), (object)GlobalStaticResources.__ParseContext_)}, (object)__that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
            {
                return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, new System.Func<object, System.ValueTuple<bool, object>>((object ___ctx) =>
                {
                    ExtraView view = ___ctx as ExtraView;
                    if (view == null)
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    object instance;
                    // The value from _xBind_66 is not a Visibility itself. The converter resolved
                    // in the Binding initializer above maps it to one, and the three Visibility
                    // bindings in this file all use that same converter key.
                    if (!TryGetInstance_xBind_66(view, out instance))
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    return new System.ValueTuple<bool, object>(true, instance);
                }), (System.Action<object, object>)null, new string[] { ResourceStrings.GetString(-1795122947) });
            })));
            ((Microsoft.UI.Xaml.UIElement)__p1).SetBinding(Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, (Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding(){Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay}, (object)__that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
            {
                return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, new System.Func<object, System.ValueTuple<bool, object>>((object ___ctx) =>
                {
                    ExtraView view = ___ctx as ExtraView;
                    if (view == null)
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    object instance;
                    // The Text binding is independent of the Visibility binding, so the text still
                    // updates while the block is collapsed.
                    if (!TryGetInstance_xBind_67(view, out instance))
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    return new System.ValueTuple<bool, object>(true, instance);
                }), (System.Action<object, object>)null, new string[] { ResourceStrings.GetString(-1795123036) });
            })));
            // Shared base URI, followed by CreationComplete once both bindings are attached.
            global::Uno.UI.FrameworkElementHelper.SetBaseUri((Microsoft.UI.Xaml.FrameworkElement)__p1, ResourceStrings.GetString(-1795122198));
            ((Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
        }
        /// <summary>
        /// Follows the same resource-only pattern as InitializeIconPath but uses a different
        /// geometry key; the fill key is the same.
        /// </summary>
        internal void InitializeAccentPath(Microsoft.UI.Xaml.Shapes.Path __p1)
        {
            __that._component_60 = __p1;
            // Only the Data key separates this shape from the other two Paths.
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((Microsoft.UI.Xaml.DependencyObject)__p1, Microsoft.UI.Xaml.Shapes.Path.DataProperty, (object)ResourceStrings.GetString(-1795124885), false, false, (object)GlobalStaticResources.__ParseContext_);
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((Microsoft.UI.Xaml.DependencyObject)__p1, Microsoft.UI.Xaml.Shapes.Shape.FillProperty, (object)ResourceStrings.GetString(-1795121716), false, false, (object)GlobalStaticResources.__ParseContext_);
            // Same base URI and completion step as every other element.
            global::Uno.UI.FrameworkElementHelper.SetBaseUri((Microsoft.UI.Xaml.FrameworkElement)__p1, ResourceStrings.GetString(-1795122198));
            ((Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
        }
        /// <summary>
        /// Sets up a button whose AutomationId is bound OneTime and whose Command is bound OneWay.
        /// </summary>
        internal void InitializeIdButton(Microsoft.UI.Xaml.Controls.Button __p1)
        {
            __that._component_61 = __p1;
            ((Microsoft.UI.Xaml.UIElement)__p1).SetBinding(Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, (Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding(){Mode = Microsoft.UI.Xaml.Data.BindingMode.OneTime}, (object)__that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
            {
                // The OneTime AutomationId binding passes null instead of a string array, as do
                // the other two OneTime bindings in this file. The id is read once and does not
                // follow later changes to the source.
                return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, new System.Func<object, System.ValueTuple<bool, object>>((object ___ctx) =>
                {
                    ExtraView view = ___ctx as ExtraView;
                    if (view == null)
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    object instance;
                    // If _xBind_68 fails when the binding first evaluates, the button gets no
                    // AutomationId from this binding.
                    if (!TryGetInstance_xBind_68(view, out instance))
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    return new System.ValueTuple<bool, object>(true, instance);
                }), (System.Action<object, object>)null, (string[])null);
            })));
            ((Microsoft.UI.Xaml.UIElement)__p1).SetBinding(Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding(){Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay}, (object)__that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
            {
                return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, new System.Func<object, System.ValueTuple<bool, object>>((object ___ctx) =>
                {
                    ExtraView view = ___ctx as ExtraView;
                    if (view == null)
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    object instance;
                    // The command comes from _xBind_69. It is bound OneWay with a string array,
                    // unlike the OneTime id above.
                    if (!TryGetInstance_xBind_69(view, out instance))
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    return new System.ValueTuple<bool, object>(true, instance);
                }), (System.Action<object, object>)null, new string[] { ResourceStrings.GetString(-1795123942) });
            })));
            // Shared base URI, then CreationComplete.
            global::Uno.UI.FrameworkElementHelper.SetBaseUri((Microsoft.UI.Xaml.FrameworkElement)__p1, ResourceStrings.GetString(-1795122198));
            ((Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
        }
        /// <summary>
        /// Binds only the border's Visibility, through the same converter key used by the other two
        /// Visibility bindings.
        /// </summary>
        internal void InitializeBorderPanel(Microsoft.UI.Xaml.Controls.Border __p1)
        {
            // Stored in _component_62 before the binding attaches.
            __that._component_62 = __p1;
            ((Microsoft.UI.Xaml.UIElement)__p1).SetBinding(Microsoft.UI.Xaml.UIElement.VisibilityProperty, (Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding(){Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = (Microsoft.UI.Xaml.Data.IValueConverter)(object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)ResourceStrings.GetString(-1795124301), typeof(Microsoft.UI.Xaml.Data.IValueConverter), (object)GlobalStaticResources.__ParseContext_)}, (object)__that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
            {
                return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, new System.Func<object, System.ValueTuple<bool, object>>((object ___ctx) =>
                {
                    ExtraView view = ___ctx as ExtraView;
                    if (view == null)
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    object instance;
                    // The value from _xBind_70 goes through the converter, so hiding the border
                    // also hides everything inside it.
                    if (!TryGetInstance_xBind_70(view, out instance))
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    return new System.ValueTuple<bool, object>(true, instance);
                }), (System.Action<object, object>)null, new string[] { ResourceStrings.GetString(-1795123754) });
            })));
            // Shared base URI, then CreationComplete.
            global::Uno.UI.FrameworkElementHelper.SetBaseUri((Microsoft.UI.Xaml.FrameworkElement)__p1, ResourceStrings.GetString(-1795122198));
            ((Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
        }
        /// <summary>
        /// Sets up a title label with a single OneWay Text binding fed by _xBind_71.
        /// </summary>
        internal void InitializeTitleText(Microsoft.UI.Xaml.Controls.TextBlock __p1)
        {
            __that._component_63 = __p1;
            ((Microsoft.UI.Xaml.UIElement)__p1).SetBinding(Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, (Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding(){Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay}, (object)__that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
            {
                return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, new System.Func<object, System.ValueTuple<bool, object>>((object ___ctx) =>
                {
                    ExtraView view = ___ctx as ExtraView;
                    if (view == null)
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    object instance;
                    // If the helper fails, the getter returns (false, null) and does not
                    // substitute a default title.
                    if (!TryGetInstance_xBind_71(view, out instance))
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    return new System.ValueTuple<bool, object>(true, instance);
                }), (System.Action<object, object>)null, new string[] { ResourceStrings.GetString(-1795123836) });
            })));
            // Shared base URI, then CreationComplete.
            global::Uno.UI.FrameworkElementHelper.SetBaseUri((Microsoft.UI.Xaml.FrameworkElement)__p1, ResourceStrings.GetString(-1795122198));
            ((Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
        }
        /// <summary>
        /// Same setup as InitializeTitleText, but with its own field (_component_64), its own
        /// helper (_xBind_72) and its own string array.
        /// </summary>
        internal void InitializeSubtitleText(Microsoft.UI.Xaml.Controls.TextBlock __p1)
        {
            __that._component_64 = __p1;
            ((Microsoft.UI.Xaml.UIElement)__p1).SetBinding(Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, (Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding(){Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay}, (object)__that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
            {
                return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, new System.Func<object, System.ValueTuple<bool, object>>((object ___ctx) =>
                {
                    ExtraView view = ___ctx as ExtraView;
                    if (view == null)
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    object instance;
                    // The two labels are fed independently, so the subtitle can update without the
                    // title changing.
                    if (!TryGetInstance_xBind_72(view, out instance))
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    return new System.ValueTuple<bool, object>(true, instance);
                }), (System.Action<object, object>)null, new string[] { ResourceStrings.GetString(-1795123804) });
            })));
            // Shared base URI, then CreationComplete.
            global::Uno.UI.FrameworkElementHelper.SetBaseUri((Microsoft.UI.Xaml.FrameworkElement)__p1, ResourceStrings.GetString(-1795122198));
            ((Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
        }
        /// <summary>
        /// Third resource-only Path. It shares the fill key with the other two shapes and takes its
        /// own geometry key for Data.
        /// </summary>
        internal void InitializeChevronPath(Microsoft.UI.Xaml.Shapes.Path __p1)
        {
            // Stored in _component_65 before its resources are applied.
            __that._component_65 = __p1;
            // Geometry key for this shape. Swapping it here changes only this shape, not the icon
            // or accent paths.
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((Microsoft.UI.Xaml.DependencyObject)__p1, Microsoft.UI.Xaml.Shapes.Path.DataProperty, (object)ResourceStrings.GetString(-1795125093), false, false, (object)GlobalStaticResources.__ParseContext_);
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((Microsoft.UI.Xaml.DependencyObject)__p1, Microsoft.UI.Xaml.Shapes.Shape.FillProperty, (object)ResourceStrings.GetString(-1795121716), false, false, (object)GlobalStaticResources.__ParseContext_);
            // Shared base URI, then CreationComplete.
            global::Uno.UI.FrameworkElementHelper.SetBaseUri((Microsoft.UI.Xaml.FrameworkElement)__p1, ResourceStrings.GetString(-1795122198));
            ((Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
        }
        /// <summary>
        /// Attaches three bindings to the button: a OneTime AutomationId, a OneWay Command and a
        /// OneWay ToolTip, in that order.
        /// </summary>
        internal void InitializeToolbarButton(Microsoft.UI.Xaml.Controls.Button __p1)
        {
            // Stored in _component_66.
            __that._component_66 = __p1;
            ((Microsoft.UI.Xaml.UIElement)__p1).SetBinding(Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, (Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding(){Mode = Microsoft.UI.Xaml.Data.BindingMode.OneTime}, (object)__that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
            {
                return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, new System.Func<object, System.ValueTuple<bool, object>>((object ___ctx) =>
                {
                    ExtraView view = ___ctx as ExtraView;
                    if (view == null)
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    object instance;
                    // The id is read once from _xBind_73 and passes null for the string array,
                    // like the other OneTime bindings.
                    if (!TryGetInstance_xBind_73(view, out instance))
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    return new System.ValueTuple<bool, object>(true, instance);
                }), (System.Action<object, object>)null, (string[])null);
            })));
            ((Microsoft.UI.Xaml.UIElement)__p1).SetBinding(Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding(){Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay}, (object)__that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
            {
                return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, new System.Func<object, System.ValueTuple<bool, object>>((object ___ctx) =>
                {
                    ExtraView view = ___ctx as ExtraView;
                    if (view == null)
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    object instance;
                    // The command comes from _xBind_74 and is bound OneWay, so a replaced command
                    // takes effect without rebuilding the button.
                    if (!TryGetInstance_xBind_74(view, out instance))
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    return new System.ValueTuple<bool, object>(true, instance);
                }), (System.Action<object, object>)null, new string[] { ResourceStrings.GetString(-1795124670) });
            })));
            ((Microsoft.UI.Xaml.UIElement)__p1).SetBinding(Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty, (Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding(){Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay}, (object)__that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
            {
                // Binds the attached ToolTipService.ToolTip property, so the tooltip content can
                // be any object returned by _xBind_75, not only a string.
                return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, new System.Func<object, System.ValueTuple<bool, object>>((object ___ctx) =>
                {
                    ExtraView view = ___ctx as ExtraView;
                    if (view == null)
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    object instance;
                    // If _xBind_75 fails, the getter returns (false, null) and no tooltip is
                    // supplied from this binding.
                    if (!TryGetInstance_xBind_75(view, out instance))
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    return new System.ValueTuple<bool, object>(true, instance);
                }), (System.Action<object, object>)null, new string[] { ResourceStrings.GetString(-1795123356) });
            })));
            // Shared base URI, then CreationComplete after all three bindings.
            global::Uno.UI.FrameworkElementHelper.SetBaseUri((Microsoft.UI.Xaml.FrameworkElement)__p1, ResourceStrings.GetString(-1795122198));
            ((Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
        }
        /// <summary>
        /// Sets up a hyperlink button with the most bindings in this file: Visibility through the
        /// converter, a OneTime AutomationId, a OneWay Command and OneWay Content.
        /// </summary>
        internal void InitializeLinkButton(Microsoft.UI.Xaml.Controls.HyperlinkButton __p1)
        {
            // Stored in _component_67, the last of the numbered fields filled here.
            __that._component_67 = __p1;
            // Column indexes are zero-based, so 1 places the link in the second column. This only
            // has an effect when the parent is a Grid.
            Microsoft.UI.Xaml.Controls.Grid.SetColumn((Microsoft.UI.Xaml.UIElement)__p1, 1);
            ((Microsoft.UI.Xaml.UIElement)__p1).SetBinding(Microsoft.UI.Xaml.UIElement.VisibilityProperty, (Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding(){Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = (Microsoft.UI.Xaml.Data.IValueConverter)(object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)ResourceStrings.GetString(-1795124301), typeof(Microsoft.UI.Xaml.Data.IValueConverter), (object)GlobalStaticResources.__ParseContext_)}, (object)__that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
            {
                // The visibility source comes from _xBind_76 and goes through the same converter
                // key as the other Visibility bindings.
                return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, new System.Func<object, System.ValueTuple<bool, object>>((object ___ctx) =>
                {
                    ExtraView view = ___ctx as ExtraView;
                    if (view == null)
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    object instance;
                    if (!TryGetInstance_xBind_76(view, out instance))
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    return new System.ValueTuple<bool, object>(true, instance);
                }), (System.Action<object, object>)null, new string[] { ResourceStrings.GetString(-1795124619) });
            })));
            ((Microsoft.UI.Xaml.UIElement)__p1).SetBinding(Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, (Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding(){Mode = Microsoft.UI.Xaml.Data.BindingMode.OneTime}, (object)__that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
            {
                // Like the other two OneTime AutomationId bindings, this one passes null for the
                // string array and is evaluated once.
                return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, new System.Func<object, System.ValueTuple<bool, object>>((object ___ctx) =>
                {
                    ExtraView view = ___ctx as ExtraView;
                    if (view == null)
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    object instance;
                    if (!TryGetInstance_xBind_77(view, out instance))
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    return new System.ValueTuple<bool, object>(true, instance);
                }), (System.Action<object, object>)null, (string[])null);
            })));
            ((Microsoft.UI.Xaml.UIElement)__p1).SetBinding(Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding(){Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay}, (object)__that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
            {
                // The command comes from _xBind_78 and follows changes on the source.
                return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, new System.Func<object, System.ValueTuple<bool, object>>((object ___ctx) =>
                {
                    ExtraView view = ___ctx as ExtraView;
                    if (view == null)
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    object instance;
                    if (!TryGetInstance_xBind_78(view, out instance))
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    return new System.ValueTuple<bool, object>(true, instance);
                }), (System.Action<object, object>)null, new string[] { ResourceStrings.GetString(-1795124698) });
            })));
            ((Microsoft.UI.Xaml.UIElement)__p1).SetBinding(Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, (Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding(){Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay}, (object)__that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
            {
                // The Content binding supplies what the link shows. Because ContentProperty takes
                // an object, a string from _xBind_79 is displayed as text.
                return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, new System.Func<object, System.ValueTuple<bool, object>>((object ___ctx) =>
                {
                    ExtraView view = ___ctx as ExtraView;
                    if (view == null)
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    object instance;
                    // If this helper fails, the getter returns (false, null) and no content is
                    // supplied from this binding.
                    if (!TryGetInstance_xBind_79(view, out instance))
                    {
                        return new System.ValueTuple<bool, object>(false, default(object));
                    }
                    return new System.ValueTuple<bool, object>(true, instance);
                }), (System.Action<object, object>)null, new string[] { ResourceStrings.GetString(-1795124521) });
            })));
            // Shared base URI, then CreationComplete, which ends the last initializer.
            global::Uno.UI.FrameworkElementHelper.SetBaseUri((Microsoft.UI.Xaml.FrameworkElement)__p1, ResourceStrings.GetString(-1795122198));
            ((Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
        }
    }
}
