#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace Valdator.Ixdevik.UnoPlatform.Controls
{
    public sealed partial class InstallateurDetailsView : global::Microsoft.UI.Xaml.Controls.UserControl
    {
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.Diagnostics.DebuggerNonUserCode]
        private partial class InstallateurDetailsView_Bindings : IInstallateurDetailsView_Bindings
        {
			/// <summary>
			/// Takes the control whose _component_N fields Update reads later. Nothing here checks
			/// owner for null; with a null owner, the first field access in Update throws
			/// NullReferenceException.
			/// </summary>
			public InstallateurDetailsView_Bindings(InstallateurDetailsView owner)
			{
				Owner = owner;
			}

            /// <summary>
            /// Set only in the constructor. The private setter keeps other types from swapping the
            /// control that Update works on.
            /// </summary>
            private InstallateurDetailsView Owner { get; set; }

			/// <summary>
			/// Ignores every name it receives and does nothing. The member exists because an
			/// explicit interface implementation must supply each member of
			/// IInstallateurDetailsView_Bindings.
			/// </summary>
			void IInstallateurDetailsView_Bindings.NotifyXLoad(string name) { }

			/// <summary>
			/// Empty body, so no setup happens here. The bindings are attached by the
			/// ComponentBinder builders when each element is built, not by this call.
			/// </summary>
			void IInstallateurDetailsView_Bindings.Initialize()
			{
			}

			/// <summary>
			/// Refreshes x:Bind values by passing each listed field to ApplyXBind, one call per
			/// field in the order written. Only the fields named here take part. The header and
			/// footer borders get no binding in their builders and are not in the list.
			/// </summary>
			void IInstallateurDetailsView_Bindings.Update()
			{
				// Reads the owner once into a local, so every call below works on the same control
				// instance even if Owner were reassigned meanwhile.
				var xamlUserControl = this.Owner;
				{
					// Each call hands one stored element to Uno's binding helper. The fields are
					// filled by the builders, so calling Update before the elements are built
					// passes whatever value the fields hold at that moment.
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_0);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_1);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_2);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_3);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_4);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_5);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_6);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_7);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_8);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_9);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_10);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_11);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_12);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_13);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_14);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_15);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_16);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_17);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_18);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_19);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_20);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_21);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_22);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_23);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_24);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_25);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_27);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_28);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_29);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_31);
					// _component_32 and _component_33 are the two radio buttons from the builders
					// below, each with three bindings that this refresh covers.
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_32);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_33);
					// _component_34 is the button from BuildButton, whose Content and Command are
					// bound.
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_34);
					// From here on the entries match the text blocks, text box and stack panel
					// built below. _component_35, the header border, is skipped because its
					// builder attaches no binding.
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_36);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_37);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_38);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(xamlUserControl._component_39);
				}
			}
		}

        private sealed partial class ComponentBinder
        {
        /// <summary>
        /// Prepares the first radio button. It stores the button as _component_32 and gives it
        /// KdsRadioButtonStyle. It binds Content and IsEnabled one-way and IsChecked two-way, so a
        /// click by the user flows back to the view through TrySetInstance_xBind_49.
        /// </summary>
        internal void BuildFirstRadioButton(global::Microsoft.UI.Xaml.Controls.RadioButton __p1)
        {
            // The element is stored before any binding is attached, so Update can reach it through
            // the owner's field once building is done.
            __that._component_32 = __p1;
            // Looks up the style by key through the global resource resolver, with the
            // theme-resource and hot-reload flags both false, and sets it on the element's Style
            // property.
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.StyleProperty, "KdsRadioButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
            // BindingApply passes the new Binding and __that to the static lambda, which registers
            // a getter, a setter (null here, since the mode is one-way) and a path list with
            // SetBindingXBindProvider. Because the lambdas are static they cannot capture this
            // builder, so TryGetInstance_xBind_47 must be a static helper and the view arrives
            // only through ___ctx.
            __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
                    new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, 
                    __that,
                    static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static ___ctx => 
                                { 
                                    // The context comes in as object. The as-cast yields null for
                                    // anything that is not an InstallateurDetailsView, and the
                                    // next check turns that into a no-value result.
                                    var _this = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView; 
                                    // A (false, null) tuple says no value is available. This keeps
                                    // it apart from (true, null), which is a successful read whose
                                    // value is null.
                                    if (_this is null) 
                                    {
                                        return (false, null); 
                                    }
                                    else if (TryGetInstance_xBind_47(_this, out var value))
                                    {
                                        // The only success branch. If the helper returns true with
                                        // value v, the getter yields (true, v) and v becomes the
                                        // button's Content.
                                        return (true, value);
                                    }
                                    else 
                                    {
                                        // A helper that returns false gives the same tuple as a
                                        // wrong context, so from the binding's side both cases
                                        // look alike.
                                        return (false, null);
                                    }
                                }, null, new[] {ResourceStrings.GetString(-1795126397)})));
            // IsEnabled follows the same one-way pattern with its own getter helper and a null
            // setter, so values flow only from the view to the button.
            __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Control.IsEnabledProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
                    new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, 
                    __that,
                    static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static ___ctx => 
                                { 
                                    var _this = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView; 
                                    if (_this is null) 
                                    {
                                        return (false, null); 
                                    }
                                    else if (TryGetInstance_xBind_48(_this, out var value))
                                    {
                                        return (true, value);
                                    }
                                    else 
                                    {
                                        return (false, null);
                                    }
                                }, null, new[] {ResourceStrings.GetString(-1795126509)})));
            // IsChecked is TwoWay. Besides the getter, a setter lambda forwards the button's new
            // state to TrySetInstance_xBind_49. When the context is not the view, the pattern
            // match fails and the write is dropped without error.
            __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
                    new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, 
                    __that,
                    static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static ___ctx => 
                                { 
                                    var _this = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView; 
                                    if (_this is null) 
                                    {
                                        return (false, null); 
                                    }
                                    else if (TryGetInstance_xBind_49(_this, out var value))
                                    {
                                        return (true, value);
                                    }
                                    else 
                                    {
                                        return (false, null);
                                    }
                                }, static (___ctx, __value) => { if (___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView _this) TrySetInstance_xBind_49(_this,__value); }, new[] {ResourceStrings.GetString(-1795126356)})));
            // Sets the element's base URI to the control's XAML file, so relative resource
            // references on this element resolve from that location.
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Controls/InstallateurDetailsView.xaml");
            (__p1).CreationComplete();
        }

        /// <summary>
        /// Mirrors the first radio button with field _component_33 and helpers 50 to 52. It has the
        /// same style, the same three bound properties and the same binding modes.
        /// </summary>
        internal void BuildSecondRadioButton(global::Microsoft.UI.Xaml.Controls.RadioButton __p1)
        {
            // Stored first so that Update reaches this button through the owner's field.
            __that._component_33 = __p1;
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.StyleProperty, "KdsRadioButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
            __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
                    new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, 
                    __that,
                    static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static ___ctx => 
                                { 
                                    var _this = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView; 
                                    if (_this is null) 
                                    {
                                        return (false, null); 
                                    }
                                    else if (TryGetInstance_xBind_50(_this, out var value))
                                    {
                                        return (true, value);
                                    }
                                    else 
                                    {
                                        return (false, null);
                                    }
                                }, null, new[] {ResourceStrings.GetString(-1795127224)})));
            // Reads its path list with the same ResourceStrings key as the first radio button's
            // IsEnabled binding, so both buttons' enabled state follows the same path.
            __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Control.IsEnabledProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
                    new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, 
                    __that,
                    static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static ___ctx => 
                                { 
                                    var _this = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView; 
                                    if (_this is null) 
                                    {
                                        return (false, null); 
                                    }
                                    else if (TryGetInstance_xBind_51(_this, out var value))
                                    {
                                        return (true, value);
                                    }
                                    else 
                                    {
                                        return (false, null);
                                    }
                                }, null, new[] {ResourceStrings.GetString(-1795126509)})));
            // The two-way IsChecked binding writes back through TrySetInstance_xBind_52, and only
            // when the context is the view.
            __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
                    new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, 
                    __that,
                    static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static ___ctx => 
                                { 
                                    var _this = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView; 
                                    if (_this is null) 
                                    {
                                        return (false, null); 
                                    }
                                    else if (TryGetInstance_xBind_52(_this, out var value))
                                    {
                                        return (true, value);
                                    }
                                    else 
                                    {
                                        return (false, null);
                                    }
                                }, static (___ctx, __value) => { if (___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView _this) TrySetInstance_xBind_52(_this,__value); }, new[] {ResourceStrings.GetString(-1795127184)})));
            // Same base URI as the other elements, because they all come from one XAML file.
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Controls/InstallateurDetailsView.xaml");
            (__p1).CreationComplete();
        }

        /// <summary>
        /// Binds the button's Content one-way and its Command once. Unlike the radio buttons, no
        /// named style is applied here.
        /// </summary>
        internal void BuildButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
        {
            // Stored so that Update can refresh both of the bindings below.
            __that._component_34 = __p1;
            // The Content getter comes from TryGetInstance_xBind_53. It has no setter, so the
            // button never writes Content back to the view.
            __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
                    new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, 
                    __that,
                    static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static ___ctx => 
                                { 
                                    var _this = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView; 
                                    if (_this is null) 
                                    {
                                        return (false, null); 
                                    }
                                    else if (TryGetInstance_xBind_53(_this, out var value))
                                    {
                                        return (true, value);
                                    }
                                    else 
                                    {
                                        return (false, null);
                                    }
                                }, null, new[] {ResourceStrings.GetString(-1795127267)})));
            // Command is OneTime and its path list is null, so the command is read when the
            // binding is applied and no path is watched for later changes.
            __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
                    new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, 
                    __that,
                    static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static ___ctx => 
                                { 
                                    var _this = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView; 
                                    if (_this is null) 
                                    {
                                        return (false, null); 
                                    }
                                    else if (TryGetInstance_xBind_54(_this, out var value))
                                    {
                                        return (true, value);
                                    }
                                    else 
                                    {
                                        return (false, null);
                                    }
                                }, null, null)));
            // The base URI is set after the bindings and before the element is marked complete,
            // the same order used in every builder here.
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Controls/InstallateurDetailsView.xaml");
            (__p1).CreationComplete();
        }

        /// <summary>
        /// Builds the header border. It stores the border as _component_35 and gives it
        /// KdsErrorBorderStyle. It attaches no binding, which is why Update does not list it.
        /// </summary>
        internal void BuildHeaderBorder(global::Microsoft.UI.Xaml.Controls.Border __p1)
        {
            __that._component_35 = __p1;
            // Border styling uses the same resolver call as the other elements; only the resource
            // key differs.
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.StyleProperty, "KdsErrorBorderStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Controls/InstallateurDetailsView.xaml");
            (__p1).CreationComplete();
        }

        /// <summary>
        /// The first text block goes in column 0 and shows a one-way value from
        /// TryGetInstance_xBind_55. Unlike the other styled builders, it attaches its binding
        /// before applying its style, KdsErrorTextStyle.
        /// </summary>
        internal void BuildFirstTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
        {
            __that._component_36 = __p1;
            // Grid.SetColumn sets an attached property, so it places the element only when the
            // parent is a Grid. Column 0 is the first column.
            global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
            // One-way Text binding with a null setter, so the text block only displays the view's
            // value and never changes it.
            __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
                    new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, 
                    __that,
                    static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static ___ctx => 
                                { 
                                    var _this = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView; 
                                    if (_this is null) 
                                    {
                                        return (false, null); 
                                    }
                                    else if (TryGetInstance_xBind_55(_this, out var value))
                                    {
                                        return (true, value);
                                    }
                                    else 
                                    {
                                        return (false, null);
                                    }
                                }, null, new[] {ResourceStrings.GetString(-1795127234)})));
            // The style is applied after the Text binding. A binding set through SetBinding is a
            // local value, which takes precedence over any Text setter the style may contain.
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.StyleProperty, "KdsErrorTextStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Controls/InstallateurDetailsView.xaml");
            (__p1).CreationComplete();
        }

        /// <summary>
        /// Text box in column 0 with KdsFormTextBoxStyle. Its AutomationId is bound once, and its
        /// Text is bound two-way, writing back through TrySetInstance_xBind_57.
        /// </summary>
        internal void BuildTextBox(global::Microsoft.UI.Xaml.Controls.TextBox __p1)
        {
            __that._component_37 = __p1;
            // Shares column 0 with the first text block, so the two overlap in that cell unless
            // something else separates them.
            global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.StyleProperty, "KdsFormTextBoxStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
            // AutomationId is read once with no path list, so later changes in the source do not
            // reach the automation tree.
            __p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
                    new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, 
                    __that,
                    static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static ___ctx => 
                                { 
                                    var _this = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView; 
                                    if (_this is null) 
                                    {
                                        return (false, null); 
                                    }
                                    else if (TryGetInstance_xBind_56(_this, out var value))
                                    {
                                        return (true, value);
                                    }
                                    else 
                                    {
                                        return (false, null);
                                    }
                                }, null, null)));
            // UpdateSourceTrigger.PropertyChanged pushes each edit to the source as the text
            // changes, rather than when focus leaves. For example, typing three characters
            // produces three calls to the setter lambda, each with the text as it stands at that
            // moment.
            __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
                    new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged }, 
                    __that,
                    static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static ___ctx => 
                                { 
                                    var _this = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView; 
                                    if (_this is null) 
                                    {
                                        return (false, null); 
                                    }
                                    else if (TryGetInstance_xBind_57(_this, out var value))
                                    {
                                        return (true, value);
                                    }
                                    else 
                                    {
                                        return (false, null);
                                    }
                                }, static (___ctx, __value) => { if (___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView _this) TrySetInstance_xBind_57(_this,__value); }, new[] {ResourceStrings.GetString(-1795127074)})));
            // The base URI resolves relative references on the text box from the control's XAML
            // file.
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Controls/InstallateurDetailsView.xaml");
            (__p1).CreationComplete();
        }

        /// <summary>
        /// The second text block goes in column 1, beside the column-0 elements, and shows a
        /// one-way value from TryGetInstance_xBind_58 without a named style.
        /// </summary>
        internal void BuildSecondTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
        {
            __that._component_38 = __p1;
            // Column 1 is the second column of the parent Grid.
            global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
            // No setter is passed, so this text block only reflects the view's value.
            __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
                    new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, 
                    __that,
                    static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static ___ctx => 
                                { 
                                    var _this = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView; 
                                    if (_this is null) 
                                    {
                                        return (false, null); 
                                    }
                                    else if (TryGetInstance_xBind_58(_this, out var value))
                                    {
                                        return (true, value);
                                    }
                                    else 
                                    {
                                        return (false, null);
                                    }
                                }, null, new[] {ResourceStrings.GetString(-1795127053)})));
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Controls/InstallateurDetailsView.xaml");
            (__p1).CreationComplete();
        }

        /// <summary>
        /// Shows or hides the stack panel from a one-way value that passes through the
        /// BoolToVisibilityConverter resource before it reaches Visibility.
        /// </summary>
        internal void BuildStackPanel(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
        {
            __that._component_39 = __p1;
            // The converter is looked up once, while this binding is built, and cast explicitly to
            // IValueConverter. A resource of another type makes the cast throw
            // InvalidCastException at this point.
            __p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
                    new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("BoolToVisibilityConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), context: GlobalStaticResources.__ParseContext_) }, 
                    __that,
                    static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static ___ctx => 
                                { 
                                    var _this = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView; 
                                    if (_this is null) 
                                    {
                                        return (false, null); 
                                    }
                                    else if (TryGetInstance_xBind_59(_this, out var value))
                                    {
                                        return (true, value);
                                    }
                                    else 
                                    {
                                        return (false, null);
                                    }
                                }, null, new[] {ResourceStrings.GetString(-1795126536)})));
            // The base URI is set the same way as for every other element built here.
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Controls/InstallateurDetailsView.xaml");
            (__p1).CreationComplete();
        }

        /// <summary>
        /// Footer border, stored as _component_40 with KdsErrorBorderMinStyle. It has no binding,
        /// so Update never refreshes it.
        /// </summary>
        internal void BuildFooterBorder(global::Microsoft.UI.Xaml.Controls.Border __p1)
        {
            __that._component_40 = __p1;
            // Same resolver call as the header border, but with the KdsErrorBorderMinStyle key.
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.StyleProperty, "KdsErrorBorderMinStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Controls/InstallateurDetailsView.xaml");
            (__p1).CreationComplete();
        }
        }
    }
}
