/*
 * Wires ten elements of KlantDetailsView into the view: five TextBoxes and five TextBlocks,
 * handled by alternating methods numbered 12 to 21. Each method stores its element in the matching
 * _component_N field of the instance held in __that, places it in a Grid column, applies a style
 * looked up by a ResourceStrings key, and attaches bindings. Those bindings read and write values
 * through the view's TryGetInstance_xBind_N and TrySetInstance_xBind_N helpers. Each TextBox gets
 * a one-time AutomationId binding and a two-way Text binding, and each TextBlock gets a one-way
 * Text binding. Every method ends by setting the base URI and then calling CreationComplete.
 */
namespace Valdator.Ixdevik.UnoPlatform.Controls
{
	public sealed partial class KlantDetailsView : global::Microsoft.UI.Xaml.Controls.UserControl
	{
		private sealed partial class ComponentBinder
		{
			/// <summary>
			/// Creates the Bindings attached to this markup element
			/// </summary>
			internal void AttachTextBoxComponent12(global::Microsoft.UI.Xaml.Controls.TextBox __p1)
			{
				// Storing the element first lets the rest of KlantDetailsView reach it through
				// _component_12. All five TextBox methods repeat this sequence, and only the
				// field, the column and the xBind indices change. The indices run consecutively
				// through the file: a TextBox takes two and a TextBlock takes one. So 12 uses 18
				// and 19, 13 uses 20, 14 uses 21 and 22, and so on up to 21, which uses 32.
				__that._component_12 = __p1;
				// The columns run 1 to 5 for components 12 to 16, then restart at 0 with component
				// 17 and go up to 4 with component 21. As a result, two elements share each of
				// columns 1 to 4, and column 0 and column 5 hold one element each.
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
				// Every TextBox in this file passes the same style key. The resource is requested
				// without delay and not as a theme resource, against the parse context from
				// GlobalStaticResources.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource( __p1 , global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121885) , isThemeResourceExtension: false, isDelayed: false, context: global::GlobalStaticResources.__ParseContext_ );
				 // OneTime means the AutomationId is taken from the source once and is not
				 // refreshed afterwards. The getter yields a value only when the context is a
				 // KlantDetailsView and TryGetInstance_xBind_18 succeeds, and then it returns
				 // (true, value). In any other case it returns (false, default) rather than
				 // throwing. Both the setter and the path list are passed as null.
				 __p1 .SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView) is KlantDetailsView ___ctx_xBindRoot && KlantDetailsView.TryGetInstance_xBind_18(___ctx_xBindRoot, out var tracking_8) ?  (true, tracking_8) : (false, default), null, null)
				 )
				);
				 // TwoWay with UpdateSourceTrigger.PropertyChanged pushes each edit back to the
				 // source as the text changes, not only when the box loses focus. Reads go through
				 // TryGetInstance_xBind_19 and writes through TrySetInstance_xBind_19, so both use
				 // the same index and the box displays the member it edits. The setter does
				 // nothing when the context is not a KlantDetailsView. The one-entry string array
				 // is this binding's path list.
				 __p1 .SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode=global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger=global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged}, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView) is KlantDetailsView ___ctx_xBindRoot && KlantDetailsView.TryGetInstance_xBind_19(___ctx_xBindRoot, out var tracking_9) ?  (true, tracking_9) : (false, default), (___ctx, __value) => { if (___ctx is KlantDetailsView ___ctx_xBindRoot) { KlantDetailsView.TrySetInstance_xBind_19(___ctx_xBindRoot, __value); } }, new string[]{ResourceStrings.GetString(-1795121220)})
				 )
				);
				// Every element in this file receives the same base URI key.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795126905));
				// Called last, once the style, the bindings and the base URI are all set.
				__p1.CreationComplete();
			}
			/// <summary>
			/// Creates the Bindings attached to this markup element
			/// </summary>
			internal void AttachTextBlockComponent13(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				// The TextBlock methods differ from the TextBox methods in two ways. The Text
				// binding is attached before the style is applied, and there is no AutomationId
				// binding.
				__that._component_13 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
				 // OneWay keeps the displayed text in step with the source through
				 // TryGetInstance_xBind_20. No setter is passed, so the TextBlock never writes
				 // back. When the context is not a KlantDetailsView or the lookup fails, the
				 // getter reports (false, default).
				 __p1 .SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView) is KlantDetailsView ___ctx_xBindRoot && KlantDetailsView.TryGetInstance_xBind_20(___ctx_xBindRoot, out var tracking_10) ?  (true, tracking_10) : (false, default), null, new string[]{ResourceStrings.GetString(-1795122082)})
				 )
				);
				// All five TextBlocks share this style key, which is not the key the TextBoxes
				// use.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource( __p1 , global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121906) , isThemeResourceExtension: false, isDelayed: false, context: global::GlobalStaticResources.__ParseContext_ );
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795126905));
				__p1.CreationComplete();
			}
			/// <summary>
			/// Creates the Bindings attached to this markup element
			/// </summary>
			internal void AttachTextBoxComponent14(global::Microsoft.UI.Xaml.Controls.TextBox __p1)
			{
				// Component 14 repeats the steps of component 12, with column 3 and xBind indices
				// 21 and 22.
				__that._component_14 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 3);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource( __p1 , global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121885) , isThemeResourceExtension: false, isDelayed: false, context: global::GlobalStaticResources.__ParseContext_ );
				 // The AutomationId is read once through index 21, with no setter and no path
				 // list.
				 __p1 .SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView) is KlantDetailsView ___ctx_xBindRoot && KlantDetailsView.TryGetInstance_xBind_21(___ctx_xBindRoot, out var tracking_11) ?  (true, tracking_11) : (false, default), null, null)
				 )
				);
				 // Reads use TryGetInstance_xBind_22 and each change is written back through
				 // TrySetInstance_xBind_22, so both sides use the same index.
				 __p1 .SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode=global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger=global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged}, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView) is KlantDetailsView ___ctx_xBindRoot && KlantDetailsView.TryGetInstance_xBind_22(___ctx_xBindRoot, out var tracking_12) ?  (true, tracking_12) : (false, default), (___ctx, __value) => { if (___ctx is KlantDetailsView ___ctx_xBindRoot) { KlantDetailsView.TrySetInstance_xBind_22(___ctx_xBindRoot, __value); } }, new string[]{ResourceStrings.GetString(-1795122064)})
				 )
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795126905));
				__p1.CreationComplete();
			}
			/// <summary>
			/// Creates the Bindings attached to this markup element
			/// </summary>
			internal void AttachTextBlockComponent15(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				// Component 15 is a TextBlock in column 4. It is read-only from the source through
				// index 23.
				__that._component_15 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 4);
				 // As with every TextBlock, a path list is passed but the setter is null.
				 __p1 .SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView) is KlantDetailsView ___ctx_xBindRoot && KlantDetailsView.TryGetInstance_xBind_23(___ctx_xBindRoot, out var tracking_13) ?  (true, tracking_13) : (false, default), null, new string[]{ResourceStrings.GetString(-1795122158)})
				 )
				);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource( __p1 , global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121906) , isThemeResourceExtension: false, isDelayed: false, context: global::GlobalStaticResources.__ParseContext_ );
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795126905));
				__p1.CreationComplete();
			}
			/// <summary>
			/// Creates the Bindings attached to this markup element
			/// </summary>
			internal void AttachTextBoxComponent16(global::Microsoft.UI.Xaml.Controls.TextBox __p1)
			{
				// Component 16 sits in column 5, the highest column used in this file.
				__that._component_16 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 5);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource( __p1 , global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121885) , isThemeResourceExtension: false, isDelayed: false, context: global::GlobalStaticResources.__ParseContext_ );
				 // The one-time AutomationId read uses index 24, the first of the two indices for
				 // this TextBox.
				 __p1 .SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView) is KlantDetailsView ___ctx_xBindRoot && KlantDetailsView.TryGetInstance_xBind_24(___ctx_xBindRoot, out var tracking_14) ?  (true, tracking_14) : (false, default), null, null)
				 )
				);
				 // The two-way Text binding uses index 25 for both reading and writing.
				 __p1 .SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode=global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger=global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged}, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView) is KlantDetailsView ___ctx_xBindRoot && KlantDetailsView.TryGetInstance_xBind_25(___ctx_xBindRoot, out var tracking_15) ?  (true, tracking_15) : (false, default), (___ctx, __value) => { if (___ctx is KlantDetailsView ___ctx_xBindRoot) { KlantDetailsView.TrySetInstance_xBind_25(___ctx_xBindRoot, __value); } }, new string[]{ResourceStrings.GetString(-1795122136)})
				 )
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795126905));
				__p1.CreationComplete();
			}
			/// <summary>
			/// Creates the Bindings attached to this markup element
			/// </summary>
			internal void AttachTextBlockComponent17(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				// Component 17 is the only element placed in column 0.
				__that._component_17 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
				 // Index 26 supplies this TextBlock's text one way. A failed lookup yields (false,
				 // default), not an exception.
				 __p1 .SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView) is KlantDetailsView ___ctx_xBindRoot && KlantDetailsView.TryGetInstance_xBind_26(___ctx_xBindRoot, out var tracking_16) ?  (true, tracking_16) : (false, default), null, new string[]{ResourceStrings.GetString(-1795121970)})
				 )
				);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource( __p1 , global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121906) , isThemeResourceExtension: false, isDelayed: false, context: global::GlobalStaticResources.__ParseContext_ );
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795126905));
				__p1.CreationComplete();
			}
			/// <summary>
			/// Creates the Bindings attached to this markup element
			/// </summary>
			internal void AttachTextBoxComponent18(global::Microsoft.UI.Xaml.Controls.TextBox __p1)
			{
				// Component 18 shares column 1 with component 12, and its xBind indices continue
				// at 27 and 28.
				__that._component_18 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource( __p1 , global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121885) , isThemeResourceExtension: false, isDelayed: false, context: global::GlobalStaticResources.__ParseContext_ );
				 __p1 .SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView) is KlantDetailsView ___ctx_xBindRoot && KlantDetailsView.TryGetInstance_xBind_27(___ctx_xBindRoot, out var tracking_17) ?  (true, tracking_17) : (false, default), null, null)
				 )
				);
				 // Edits are written through TrySetInstance_xBind_28 on every text change. A
				 // context that is not a KlantDetailsView is ignored.
				 __p1 .SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode=global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger=global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged}, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView) is KlantDetailsView ___ctx_xBindRoot && KlantDetailsView.TryGetInstance_xBind_28(___ctx_xBindRoot, out var tracking_18) ?  (true, tracking_18) : (false, default), (___ctx, __value) => { if (___ctx is KlantDetailsView ___ctx_xBindRoot) { KlantDetailsView.TrySetInstance_xBind_28(___ctx_xBindRoot, __value); } }, new string[]{ResourceStrings.GetString(-1795121952)})
				 )
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795126905));
				__p1.CreationComplete();
			}
			/// <summary>
			/// Creates the Bindings attached to this markup element
			/// </summary>
			internal void AttachTextBlockComponent19(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				// Component 19 shares column 2 with component 13, and its text comes one way from
				// index 29.
				__that._component_19 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
				 __p1 .SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView) is KlantDetailsView ___ctx_xBindRoot && KlantDetailsView.TryGetInstance_xBind_29(___ctx_xBindRoot, out var tracking_19) ?  (true, tracking_19) : (false, default), null, new string[]{ResourceStrings.GetString(-1795122041)})
				 )
				);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource( __p1 , global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121906) , isThemeResourceExtension: false, isDelayed: false, context: global::GlobalStaticResources.__ParseContext_ );
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795126905));
				__p1.CreationComplete();
			}
			/// <summary>
			/// Creates the Bindings attached to this markup element
			/// </summary>
			internal void AttachTextBoxComponent20(global::Microsoft.UI.Xaml.Controls.TextBox __p1)
			{
				// Component 20 shares column 3 with component 14 and uses indices 30 and 31.
				__that._component_20 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 3);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource( __p1 , global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121885) , isThemeResourceExtension: false, isDelayed: false, context: global::GlobalStaticResources.__ParseContext_ );
				 __p1 .SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView) is KlantDetailsView ___ctx_xBindRoot && KlantDetailsView.TryGetInstance_xBind_30(___ctx_xBindRoot, out var tracking_20) ?  (true, tracking_20) : (false, default), null, null)
				 )
				);
				 // The getter and setter both use index 31, matching the pattern of the other
				 // TextBoxes.
				 __p1 .SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode=global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger=global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged}, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView) is KlantDetailsView ___ctx_xBindRoot && KlantDetailsView.TryGetInstance_xBind_31(___ctx_xBindRoot, out var tracking_21) ?  (true, tracking_21) : (false, default), (___ctx, __value) => { if (___ctx is KlantDetailsView ___ctx_xBindRoot) { KlantDetailsView.TrySetInstance_xBind_31(___ctx_xBindRoot, __value); } }, new string[]{ResourceStrings.GetString(-1795122018)})
				 )
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795126905));
				__p1.CreationComplete();
			}
			/// <summary>
			/// Creates the Bindings attached to this markup element
			/// </summary>
			internal void AttachTextBlockComponent21(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				// Component 21 is the last element wired here. It sits in column 4 alongside
				// component 15, and its text comes from index 32.
				__that._component_21 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 4);
				 __p1 .SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView) is KlantDetailsView ___ctx_xBindRoot && KlantDetailsView.TryGetInstance_xBind_32(___ctx_xBindRoot, out var tracking_22) ?  (true, tracking_22) : (false, default), null, new string[]{ResourceStrings.GetString(-1795122006)})
				 )
				);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource( __p1 , global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121906) , isThemeResourceExtension: false, isDelayed: false, context: global::GlobalStaticResources.__ParseContext_ );
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795126905));
				// As in every method here, CreationComplete runs only after all the other setup
				// steps.
				__p1.CreationComplete();
			}
		}
	}
}
