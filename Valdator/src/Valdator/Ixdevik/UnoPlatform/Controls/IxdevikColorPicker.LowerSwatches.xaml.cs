/*
 * Sets up a block of eighteen styled buttons that the color picker lays out on an eight-column
 * grid. The nested ButtonBinder receives each Button through one InitButton method. That method
 * records the button in the matching _component field of the picker held in __that, places it by
 * Grid row and column, and applies the shared ButtonCustomStyle resource. It then subscribes a
 * Click handler built from the weak reference of WeakOwner, sets the base URI and finally calls
 * CreationComplete. Both __that and WeakOwner are read by every method and must be assigned before
 * any InitButton call.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
#pragma warning disable 169 // The field '...' is never used

#pragma warning disable 1591 // Ignore missing XML comment warnings

namespace Valdator.Ixdevik.UnoPlatform.Controls
{
	public sealed partial class IxdevikColorPicker : UserControl
	{
		/// <summary>
		/// Keeps no state besides the two owner references. A binder with __that left null fails on
		/// the first line of any InitButton call with a NullReferenceException; a null WeakOwner
		/// fails at the Click subscription instead.
		/// </summary>
		private sealed class ButtonBinder
		{
			/// <summary>
			/// Picker whose _component fields receive the buttons; these methods only write to it.
			/// </summary>
			public IxdevikColorPicker __that;
			/// <summary>
			/// Used only to obtain a weak reference for the Click handlers. It is cast to
			/// IWeakReferenceProvider in every method, so an object without that interface throws
			/// InvalidCastException at the subscription step, after the field, cell and style have
			/// already been set.
			/// </summary>
			public IxdevikColorPicker WeakOwner;
			 /// <summary>
			 /// Sole button on row 2. Every method here places button N at row N / 8 and column N %
			 /// 8, so 23 gives row 2, column 7, the last cell of that row; the next method starts
			 /// row 3 at column 0.
			 /// </summary>
			 internal  void InitButton23(Microsoft.UI.Xaml.Controls.Button @__p1)
			{
				// The field is assigned before anything else, so the picker can reach this button
				// even if a later step in the method throws.
				__that._component_23 = @__p1;
				Microsoft.UI.Xaml.Controls.Grid.SetRow(@__p1, 2);
				Microsoft.UI.Xaml.Controls.Grid.SetColumn(@__p1, 7);
				 // All eighteen buttons take the same ButtonCustomStyle key through the resource
				 // resolver, with the same two false flags and parse context, so restyling the
				 // whole block means changing that one resource.
				 global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonCustomStyle", false, false, GlobalStaticResources.__ParseContext_);
				 // The handler object is given only the owner's weak reference, not the owner
				 // itself. Each method constructs the handler class whose name carries its own
				 // number, 23 here, so one button's click behaviour is tied to that class. Calling
				 // this method twice on the same Button adds a second subscription.
				 @__p1.Click+=new global::Microsoft.UI.Xaml.RoutedEventHandler(new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ23_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference).Invoke);
				// Every button gets the same base URI, the path of the picker's XAML file.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(@__p1, "Controls/IxdevikColorPicker.xaml");
				// Called last, once the cell, style, handler and base URI are all in place.
				@__p1.CreationComplete();
			}
			 /// <summary>
			 /// Opens row 3: 24 / 8 = 3 and 24 % 8 = 0. Methods 24 to 31 fill row 3 left to right,
			 /// columns 0 to 7.
			 /// </summary>
			 internal  void InitButton24(Microsoft.UI.Xaml.Controls.Button @__p1)
			{
				__that._component_24 = @__p1;
				Microsoft.UI.Xaml.Controls.Grid.SetRow(@__p1, 3);
				Microsoft.UI.Xaml.Controls.Grid.SetColumn(@__p1, 0);
				 global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonCustomStyle", false, false, GlobalStaticResources.__ParseContext_);
				 @__p1.Click+=new global::Microsoft.UI.Xaml.RoutedEventHandler(new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ24_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference).Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(@__p1, "Controls/IxdevikColorPicker.xaml");
				@__p1.CreationComplete();
			}
			 /// <summary>
			 /// Row 3, column 1 (25 / 8 = 3, 25 % 8 = 1). Apart from the field, the cell and the
			 /// handler class, its body matches every other method in the binder.
			 /// </summary>
			 internal  void InitButton25(Microsoft.UI.Xaml.Controls.Button @__p1)
			{
				__that._component_25 = @__p1;
				// Same row as InitButton24; only the column advances by one.
				Microsoft.UI.Xaml.Controls.Grid.SetRow(@__p1, 3);
				Microsoft.UI.Xaml.Controls.Grid.SetColumn(@__p1, 1);
				 global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonCustomStyle", false, false, GlobalStaticResources.__ParseContext_);
				 @__p1.Click+=new global::Microsoft.UI.Xaml.RoutedEventHandler(new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ25_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference).Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(@__p1, "Controls/IxdevikColorPicker.xaml");
				@__p1.CreationComplete();
			}
			 internal  void InitButton26(Microsoft.UI.Xaml.Controls.Button @__p1)
			{
				__that._component_26 = @__p1;
				Microsoft.UI.Xaml.Controls.Grid.SetRow(@__p1, 3);
				Microsoft.UI.Xaml.Controls.Grid.SetColumn(@__p1, 2);
				 global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonCustomStyle", false, false, GlobalStaticResources.__ParseContext_);
				 @__p1.Click+=new global::Microsoft.UI.Xaml.RoutedEventHandler(new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ26_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference).Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(@__p1, "Controls/IxdevikColorPicker.xaml");
				@__p1.CreationComplete();
			}
			 /// <summary>
			 /// Row 3, column 3. The field _component_27 is the only way the picker keeps hold of
			 /// this button, since the binder keeps no list of its own.
			 /// </summary>
			 internal  void InitButton27(Microsoft.UI.Xaml.Controls.Button @__p1)
			{
				__that._component_27 = @__p1;
				Microsoft.UI.Xaml.Controls.Grid.SetRow(@__p1, 3);
				Microsoft.UI.Xaml.Controls.Grid.SetColumn(@__p1, 3);
				 global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonCustomStyle", false, false, GlobalStaticResources.__ParseContext_);
				 @__p1.Click+=new global::Microsoft.UI.Xaml.RoutedEventHandler(new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ27_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference).Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(@__p1, "Controls/IxdevikColorPicker.xaml");
				@__p1.CreationComplete();
			}
			 internal  void InitButton28(Microsoft.UI.Xaml.Controls.Button @__p1)
			{
				__that._component_28 = @__p1;
				Microsoft.UI.Xaml.Controls.Grid.SetRow(@__p1, 3);
				Microsoft.UI.Xaml.Controls.Grid.SetColumn(@__p1, 4);
				 global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonCustomStyle", false, false, GlobalStaticResources.__ParseContext_);
				 @__p1.Click+=new global::Microsoft.UI.Xaml.RoutedEventHandler(new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ28_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference).Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(@__p1, "Controls/IxdevikColorPicker.xaml");
				@__p1.CreationComplete();
			}
			 internal  void InitButton29(Microsoft.UI.Xaml.Controls.Button @__p1)
			{
				__that._component_29 = @__p1;
				Microsoft.UI.Xaml.Controls.Grid.SetRow(@__p1, 3);
				Microsoft.UI.Xaml.Controls.Grid.SetColumn(@__p1, 5);
				 global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonCustomStyle", false, false, GlobalStaticResources.__ParseContext_);
				 @__p1.Click+=new global::Microsoft.UI.Xaml.RoutedEventHandler(new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ29_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference).Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(@__p1, "Controls/IxdevikColorPicker.xaml");
				@__p1.CreationComplete();
			}
			 internal  void InitButton30(Microsoft.UI.Xaml.Controls.Button @__p1)
			{
				__that._component_30 = @__p1;
				Microsoft.UI.Xaml.Controls.Grid.SetRow(@__p1, 3);
				Microsoft.UI.Xaml.Controls.Grid.SetColumn(@__p1, 6);
				 global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonCustomStyle", false, false, GlobalStaticResources.__ParseContext_);
				 @__p1.Click+=new global::Microsoft.UI.Xaml.RoutedEventHandler(new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ30_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference).Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(@__p1, "Controls/IxdevikColorPicker.xaml");
				@__p1.CreationComplete();
			}
			 /// <summary>
			 /// Closes row 3 at column 7 (31 % 8 = 7), the highest column index any method here
			 /// uses.
			 /// </summary>
			 internal  void InitButton31(Microsoft.UI.Xaml.Controls.Button @__p1)
			{
				__that._component_31 = @__p1;
				Microsoft.UI.Xaml.Controls.Grid.SetRow(@__p1, 3);
				Microsoft.UI.Xaml.Controls.Grid.SetColumn(@__p1, 7);
				 global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonCustomStyle", false, false, GlobalStaticResources.__ParseContext_);
				 @__p1.Click+=new global::Microsoft.UI.Xaml.RoutedEventHandler(new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ31_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference).Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(@__p1, "Controls/IxdevikColorPicker.xaml");
				@__p1.CreationComplete();
			}
			 /// <summary>
			 /// Opens row 4: 32 / 8 = 4 and 32 % 8 = 0. Methods 32 to 39 fill it in column order.
			 /// </summary>
			 internal  void InitButton32(Microsoft.UI.Xaml.Controls.Button @__p1)
			{
				__that._component_32 = @__p1;
				Microsoft.UI.Xaml.Controls.Grid.SetRow(@__p1, 4);
				Microsoft.UI.Xaml.Controls.Grid.SetColumn(@__p1, 0);
				 global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonCustomStyle", false, false, GlobalStaticResources.__ParseContext_);
				 @__p1.Click+=new global::Microsoft.UI.Xaml.RoutedEventHandler(new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ32_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference).Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(@__p1, "Controls/IxdevikColorPicker.xaml");
				@__p1.CreationComplete();
			}
			 internal  void InitButton33(Microsoft.UI.Xaml.Controls.Button @__p1)
			{
				__that._component_33 = @__p1;
				Microsoft.UI.Xaml.Controls.Grid.SetRow(@__p1, 4);
				Microsoft.UI.Xaml.Controls.Grid.SetColumn(@__p1, 1);
				 global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonCustomStyle", false, false, GlobalStaticResources.__ParseContext_);
				 @__p1.Click+=new global::Microsoft.UI.Xaml.RoutedEventHandler(new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ33_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference).Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(@__p1, "Controls/IxdevikColorPicker.xaml");
				@__p1.CreationComplete();
			}
			 internal  void InitButton34(Microsoft.UI.Xaml.Controls.Button @__p1)
			{
				__that._component_34 = @__p1;
				Microsoft.UI.Xaml.Controls.Grid.SetRow(@__p1, 4);
				Microsoft.UI.Xaml.Controls.Grid.SetColumn(@__p1, 2);
				 global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonCustomStyle", false, false, GlobalStaticResources.__ParseContext_);
				 @__p1.Click+=new global::Microsoft.UI.Xaml.RoutedEventHandler(new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ34_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference).Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(@__p1, "Controls/IxdevikColorPicker.xaml");
				@__p1.CreationComplete();
			}
			 /// <summary>
			 /// Row 4, column 3 (35 / 8 = 4, 35 % 8 = 3).
			 /// </summary>
			 internal  void InitButton35(Microsoft.UI.Xaml.Controls.Button @__p1)
			{
				__that._component_35 = @__p1;
				Microsoft.UI.Xaml.Controls.Grid.SetRow(@__p1, 4);
				Microsoft.UI.Xaml.Controls.Grid.SetColumn(@__p1, 3);
				 global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonCustomStyle", false, false, GlobalStaticResources.__ParseContext_);
				 @__p1.Click+=new global::Microsoft.UI.Xaml.RoutedEventHandler(new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ35_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference).Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(@__p1, "Controls/IxdevikColorPicker.xaml");
				@__p1.CreationComplete();
			}
			 internal  void InitButton36(Microsoft.UI.Xaml.Controls.Button @__p1)
			{
				__that._component_36 = @__p1;
				Microsoft.UI.Xaml.Controls.Grid.SetRow(@__p1, 4);
				Microsoft.UI.Xaml.Controls.Grid.SetColumn(@__p1, 4);
				 global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonCustomStyle", false, false, GlobalStaticResources.__ParseContext_);
				 @__p1.Click+=new global::Microsoft.UI.Xaml.RoutedEventHandler(new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ36_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference).Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(@__p1, "Controls/IxdevikColorPicker.xaml");
				@__p1.CreationComplete();
			}
			 internal  void InitButton37(Microsoft.UI.Xaml.Controls.Button @__p1)
			{
				__that._component_37 = @__p1;
				Microsoft.UI.Xaml.Controls.Grid.SetRow(@__p1, 4);
				Microsoft.UI.Xaml.Controls.Grid.SetColumn(@__p1, 5);
				 global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonCustomStyle", false, false, GlobalStaticResources.__ParseContext_);
				 @__p1.Click+=new global::Microsoft.UI.Xaml.RoutedEventHandler(new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ37_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference).Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(@__p1, "Controls/IxdevikColorPicker.xaml");
				@__p1.CreationComplete();
			}
			 internal  void InitButton38(Microsoft.UI.Xaml.Controls.Button @__p1)
			{
				__that._component_38 = @__p1;
				Microsoft.UI.Xaml.Controls.Grid.SetRow(@__p1, 4);
				Microsoft.UI.Xaml.Controls.Grid.SetColumn(@__p1, 6);
				 global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonCustomStyle", false, false, GlobalStaticResources.__ParseContext_);
				 @__p1.Click+=new global::Microsoft.UI.Xaml.RoutedEventHandler(new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ38_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference).Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(@__p1, "Controls/IxdevikColorPicker.xaml");
				@__p1.CreationComplete();
			}
			 /// <summary>
			 /// Closes row 4 at column 7 (39 % 8 = 7), so rows 3 and 4 each hold eight buttons.
			 /// </summary>
			 internal  void InitButton39(Microsoft.UI.Xaml.Controls.Button @__p1)
			{
				__that._component_39 = @__p1;
				Microsoft.UI.Xaml.Controls.Grid.SetRow(@__p1, 4);
				Microsoft.UI.Xaml.Controls.Grid.SetColumn(@__p1, 7);
				 global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonCustomStyle", false, false, GlobalStaticResources.__ParseContext_);
				 @__p1.Click+=new global::Microsoft.UI.Xaml.RoutedEventHandler(new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ39_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference).Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(@__p1, "Controls/IxdevikColorPicker.xaml");
				@__p1.CreationComplete();
			}
			 /// <summary>
			 /// Only button on row 5: 40 / 8 = 5 and 40 % 8 = 0, so it takes the first cell of a
			 /// new row. A button 41 placed by the same rule would land at row 5, column 1.
			 /// </summary>
			 internal  void InitButton40(Microsoft.UI.Xaml.Controls.Button @__p1)
			{
				// Last field written by this binder. Each of _component_23 through _component_40
				// is set only once its own InitButton call has run.
				__that._component_40 = @__p1;
				Microsoft.UI.Xaml.Controls.Grid.SetRow(@__p1, 5);
				Microsoft.UI.Xaml.Controls.Grid.SetColumn(@__p1, 0);
				 global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonCustomStyle", false, false, GlobalStaticResources.__ParseContext_);
				 // The subscription happens after the style is applied, as in every other method,
				 // and before CreationComplete at the end.
				 @__p1.Click+=new global::Microsoft.UI.Xaml.RoutedEventHandler(new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ40_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference).Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(@__p1, "Controls/IxdevikColorPicker.xaml");
				@__p1.CreationComplete();
			}
		}
	}
}

#pragma warning restore 1591
