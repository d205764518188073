// This file contains the C# code-behind for the XAML.
#pragma warning disable 169 // The field * is never used
#pragma warning disable 114 // The member * hides an inherited member. Use the new keyword if hiding was intentional.
#pragma warning disable 108 // The member * hides an inherited member. Use the new keyword if hiding was intentional.
namespace Valdator.Ixdevik.UnoPlatform.Controls
{
    public sealed partial class IxdevikColorPicker : global::Microsoft.UI.Xaml.Controls.UserControl
    {
        private sealed partial class ButtonBinder
        {
				/// <summary>
				/// Sets up one swatch button per grid cell, from row 0, column 5 through row 2,
				/// column 6, in a grid whose columns run 0 to 7. Each method receives an existing
				/// Button and runs the same fixed sequence. It stores the button in a numbered
				/// field of the owning picker reached through __that, places it in its cell,
				/// applies the IconButtonStyle resource, and subscribes a Click handler built over
				/// the weak reference that WeakOwner provides. It then records the XAML base URI
				/// and finally marks the element's creation complete. Cell, field number and
				/// handler class number always agree by index = row × 8 + column, so row 1, column
				/// 3 ends up in _component_11.
				/// </summary>
				internal void InitRow0Col5Button(global::Microsoft.UI.Xaml.Controls.Button __p1)
				{
					__that._component_5 = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow((global::Microsoft.UI.Xaml.UIElement)__p1, 0);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)__p1, 5);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "IconButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
					__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ5_But_Cli_Click_Handler clickHandler = new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ5_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference);
					((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)__p1).Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(clickHandler.Invoke);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, "/Controls/IxdevikColorPicker.xaml");
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}

				/// <summary>
				/// Handles row 0, column 6 and stores the button in _component_6, by the rule 0 × 8
				/// + 6 = 6. Moving a swatch to another cell means changing the row, the column, the
				/// field and the handler class together. Otherwise the field the picker reads and
				/// the handler that runs no longer match the position shown on screen.
				/// </summary>
				internal void InitRow0Col6Button(global::Microsoft.UI.Xaml.Controls.Button __p1)
				{
					// The field is written before any other step, so the picker can reach this
					// button through _component_6 even if a later step throws. A second call with
					// another button simply overwrites the reference.
					__that._component_6 = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow((global::Microsoft.UI.Xaml.UIElement)__p1, 0);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)__p1, 6);
					// The style is resolved by the key IconButtonStyle within the parse context of
					// the global static resources. Passing isThemeResourceExtension as false
					// requests a plain resource lookup rather than a theme resource lookup. Hot
					// reload support is switched off for this particular assignment.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "IconButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
					__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ6_But_Cli_Click_Handler clickHandler = new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ6_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference);
					((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)__p1).Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(clickHandler.Invoke);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, "/Controls/IxdevikColorPicker.xaml");
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}

				/// <summary>
				/// Fills the last cell of row 0, column 7, giving index 0 × 8 + 7 = 7. The next
				/// index, 8, wraps to row 1, column 0 in InitRow1Col0Button, which is why no
				/// SetColumn value here goes above 7.
				/// </summary>
				internal void InitRow0Col7Button(global::Microsoft.UI.Xaml.Controls.Button __p1)
				{
					__that._component_7 = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow((global::Microsoft.UI.Xaml.UIElement)__p1, 0);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)__p1, 7);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "IconButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
					// The handler object receives the WeakReference exposed through
					// IWeakReferenceProvider, not the owner itself, so the button's Click
					// subscription keeps only a weak link back to the owner. If WeakOwner does not
					// implement that interface, the explicit cast throws before any handler is
					// attached.
					__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ7_But_Cli_Click_Handler clickHandler = new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ7_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference);
					((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)__p1).Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(clickHandler.Invoke);
					// Setting the base URI to /Controls/IxdevikColorPicker.xaml lets relative URIs
					// used by this button resolve against that markup file's location.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, "/Controls/IxdevikColorPicker.xaml");
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}

				/// <summary>
				/// Opens row 1 at column 0 and stores the button in _component_8, since 1 × 8 + 0 =
				/// 8, the same number the handler class carries. The three values that must stay in
				/// step here are row 1, column 0 and index 8.
				/// </summary>
				internal void InitRow1Col0Button(global::Microsoft.UI.Xaml.Controls.Button __p1)
				{
					__that._component_8 = __p1;
					// Grid.SetRow and Grid.SetColumn only assign attached properties on the
					// button. They affect layout once the button sits inside a Grid, and Grid
					// layout clamps an index beyond its defined rows or columns to the last one.
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow((global::Microsoft.UI.Xaml.UIElement)__p1, 1);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)__p1, 0);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "IconButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
					__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ8_But_Cli_Click_Handler clickHandler = new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ8_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference);
					((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)__p1).Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(clickHandler.Invoke);
					// SetBaseUri comes just before CreationComplete, keeping the order shared by
					// every method here. All properties and the Click subscription are in place
					// before the element is marked complete.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, "/Controls/IxdevikColorPicker.xaml");
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}

				/// <summary>
				/// Row 1, column 1 maps to _component_9, because 1 × 8 + 1 = 9. Apart from these
				/// numbers and the handler class, the body matches its neighbours. A change to any
				/// shared step therefore has to be repeated in every Init method to keep the
				/// swatches consistent.
				/// </summary>
				internal void InitRow1Col1Button(global::Microsoft.UI.Xaml.Controls.Button __p1)
				{
					__that._component_9 = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow((global::Microsoft.UI.Xaml.UIElement)__p1, 1);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)__p1, 1);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "IconButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
					// Each call creates a new handler instance and adds it with +=. Calling this
					// method twice on the same button leaves two subscriptions, so one click would
					// run the handler twice.
					__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ9_But_Cli_Click_Handler clickHandler = new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ9_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference);
					((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)__p1).Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(clickHandler.Invoke);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, "/Controls/IxdevikColorPicker.xaml");
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}

				/// <summary>
				/// Row 1, column 2 gives 1 × 8 + 2 = 10. The button therefore lands in
				/// _component_10 and is paired with the handler class numbered 10.
				/// </summary>
				internal void InitRow1Col2Button(global::Microsoft.UI.Xaml.Controls.Button __p1)
				{
					__that._component_10 = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow((global::Microsoft.UI.Xaml.UIElement)__p1, 1);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)__p1, 2);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "IconButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
					__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ10_But_Cli_Click_Handler clickHandler = new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ10_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference);
					((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)__p1).Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(clickHandler.Invoke);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, "/Controls/IxdevikColorPicker.xaml");
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}

				/// <summary>
				/// Row 1, column 3 maps to _component_11, since 1 × 8 + 3 = 11. If the SetColumn
				/// value and the field number disagreed, the button would appear in one cell while
				/// the picker treated it as another.
				/// </summary>
				internal void InitRow1Col3Button(global::Microsoft.UI.Xaml.Controls.Button __p1)
				{
					__that._component_11 = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow((global::Microsoft.UI.Xaml.UIElement)__p1, 1);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)__p1, 3);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "IconButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
					__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ11_But_Cli_Click_Handler clickHandler = new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ11_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference);
					((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)__p1).Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(clickHandler.Invoke);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, "/Controls/IxdevikColorPicker.xaml");
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}

				/// <summary>
				/// Row 1, column 4 gives index 1 × 8 + 4 = 12. Nothing checks __p1 for null: a null
				/// button is stored into _component_12 first, and at the latest the Click
				/// subscription on the null reference throws NullReferenceException.
				/// </summary>
				internal void InitRow1Col4Button(global::Microsoft.UI.Xaml.Controls.Button __p1)
				{
					__that._component_12 = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow((global::Microsoft.UI.Xaml.UIElement)__p1, 1);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)__p1, 4);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "IconButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
					__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ12_But_Cli_Click_Handler clickHandler = new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ12_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference);
					((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)__p1).Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(clickHandler.Invoke);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, "/Controls/IxdevikColorPicker.xaml");
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}

				/// <summary>
				/// Row 1, column 5 gives 1 × 8 + 5 = 13, so the button goes to _component_13.
				/// </summary>
				internal void InitRow1Col5Button(global::Microsoft.UI.Xaml.Controls.Button __p1)
				{
					__that._component_13 = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow((global::Microsoft.UI.Xaml.UIElement)__p1, 1);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)__p1, 5);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "IconButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
					// The handler class number, 13 here, equals the component index in every
					// method shown. This keeps the click handler and the stored field tied to the
					// same swatch position.
					__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ13_But_Cli_Click_Handler clickHandler = new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ13_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference);
					((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)__p1).Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(clickHandler.Invoke);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, "/Controls/IxdevikColorPicker.xaml");
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}

				/// <summary>
				/// Row 1, column 6 gives 1 × 8 + 6 = 14, so the button is stored in _component_14.
				/// </summary>
				internal void InitRow1Col6Button(global::Microsoft.UI.Xaml.Controls.Button __p1)
				{
					__that._component_14 = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow((global::Microsoft.UI.Xaml.UIElement)__p1, 1);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)__p1, 6);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "IconButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
					__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ14_But_Cli_Click_Handler clickHandler = new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ14_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference);
					((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)__p1).Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(clickHandler.Invoke);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, "/Controls/IxdevikColorPicker.xaml");
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}

				/// <summary>
				/// Fills the last cell of row 1, column 7, with index 1 × 8 + 7 = 15. The following
				/// index, 16, opens row 2 at column 0.
				/// </summary>
				internal void InitRow1Col7Button(global::Microsoft.UI.Xaml.Controls.Button __p1)
				{
					__that._component_15 = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow((global::Microsoft.UI.Xaml.UIElement)__p1, 1);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)__p1, 7);
					// Every Init method here requests the same IconButtonStyle key, so the look of
					// these swatches is changed through that resource rather than in these
					// methods.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "IconButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
					__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ15_But_Cli_Click_Handler clickHandler = new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ15_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference);
					((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)__p1).Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(clickHandler.Invoke);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, "/Controls/IxdevikColorPicker.xaml");
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}

				/// <summary>
				/// Row 2, column 0 gives 2 × 8 + 0 = 16, stored in _component_16, the first cell of
				/// the third grid row.
				/// </summary>
				internal void InitRow2Col0Button(global::Microsoft.UI.Xaml.Controls.Button __p1)
				{
					__that._component_16 = __p1;
					// Rows and columns are zero-based, so row 2 is the third row of the grid and
					// column 0 its first column.
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow((global::Microsoft.UI.Xaml.UIElement)__p1, 2);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)__p1, 0);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "IconButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
					// After the method returns, the handler instance stays reachable only through
					// the delegate added to Click, since the local variable goes out of scope.
					__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ16_But_Cli_Click_Handler clickHandler = new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ16_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference);
					((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)__p1).Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(clickHandler.Invoke);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, "/Controls/IxdevikColorPicker.xaml");
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}

				/// <summary>
				/// Row 2, column 1 gives 2 × 8 + 1 = 17, stored in _component_17 and paired with
				/// handler class 17.
				/// </summary>
				internal void InitRow2Col1Button(global::Microsoft.UI.Xaml.Controls.Button __p1)
				{
					__that._component_17 = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow((global::Microsoft.UI.Xaml.UIElement)__p1, 2);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)__p1, 1);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "IconButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
					__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ17_But_Cli_Click_Handler clickHandler = new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ17_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference);
					((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)__p1).Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(clickHandler.Invoke);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, "/Controls/IxdevikColorPicker.xaml");
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}

				/// <summary>
				/// Row 2, column 2 gives 2 × 8 + 2 = 18, so the button is kept in _component_18.
				/// </summary>
				internal void InitRow2Col2Button(global::Microsoft.UI.Xaml.Controls.Button __p1)
				{
					__that._component_18 = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow((global::Microsoft.UI.Xaml.UIElement)__p1, 2);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)__p1, 2);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "IconButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
					__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ18_But_Cli_Click_Handler clickHandler = new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ18_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference);
					((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)__p1).Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(clickHandler.Invoke);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, "/Controls/IxdevikColorPicker.xaml");
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}

				/// <summary>
				/// Row 2, column 3 gives 2 × 8 + 3 = 19, stored in _component_19.
				/// </summary>
				internal void InitRow2Col3Button(global::Microsoft.UI.Xaml.Controls.Button __p1)
				{
					__that._component_19 = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow((global::Microsoft.UI.Xaml.UIElement)__p1, 2);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)__p1, 3);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "IconButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
					__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ19_But_Cli_Click_Handler clickHandler = new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ19_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference);
					((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)__p1).Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(clickHandler.Invoke);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, "/Controls/IxdevikColorPicker.xaml");
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}

				/// <summary>
				/// Row 2, column 4 gives 2 × 8 + 4 = 20, stored in _component_20.
				/// </summary>
				internal void InitRow2Col4Button(global::Microsoft.UI.Xaml.Controls.Button __p1)
				{
					__that._component_20 = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow((global::Microsoft.UI.Xaml.UIElement)__p1, 2);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)__p1, 4);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "IconButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
					__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ20_But_Cli_Click_Handler clickHandler = new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ20_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference);
					((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)__p1).Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(clickHandler.Invoke);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, "/Controls/IxdevikColorPicker.xaml");
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}

				/// <summary>
				/// Row 2, column 5 gives 2 × 8 + 5 = 21, stored in _component_21.
				/// </summary>
				internal void InitRow2Col5Button(global::Microsoft.UI.Xaml.Controls.Button __p1)
				{
					__that._component_21 = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow((global::Microsoft.UI.Xaml.UIElement)__p1, 2);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)__p1, 5);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "IconButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
					__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ21_But_Cli_Click_Handler clickHandler = new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ21_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference);
					((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)__p1).Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(clickHandler.Invoke);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, "/Controls/IxdevikColorPicker.xaml");
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}

				/// <summary>
				/// Handles the last cell in this set: row 2, column 6, index 2 × 8 + 6 = 22, stored
				/// in _component_22. By the same rule, column 7 of row 2 would map to index 23.
				/// </summary>
				internal void InitRow2Col6Button(global::Microsoft.UI.Xaml.Controls.Button __p1)
				{
					__that._component_22 = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow((global::Microsoft.UI.Xaml.UIElement)__p1, 2);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)__p1, 6);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "IconButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
					// As in the other methods, the handler is constructed with the owner's weak
					// reference. Replacing it with a strong reference to the owner would let this
					// button's Click subscription keep the owner reachable.
					__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ22_But_Cli_Click_Handler clickHandler = new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ22_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)WeakOwner).WeakReference);
					((global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)__p1).Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(clickHandler.Invoke);
					// CreationComplete is called only after style, cell, Click handler and base
					// URI are all assigned. Calling it earlier would report creation as finished
					// while those values were still unset.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, "/Controls/IxdevikColorPicker.xaml");
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
            }
    }
}
