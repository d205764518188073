/*
 * Builds the control's content: a tab view whose first tab shows 48 color swatch buttons in an 8
 * by 6 grid, and whose second tab holds a full ColorPicker. Swatch clicks, picker color changes
 * and tab switches go to handler objects that hold only weak references to this control.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Valdator.Ixdevik.UnoPlatform.Controls;

public sealed partial class IxdevikColorPicker : UserControl
{
    /// <summary>
    /// The shared button style is registered before any swatch applies it, and bindings are
    /// refreshed on each Loading event.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
    [System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
    private void InitializeComponent()
    {

        NameScope.SetNameScope(this, __nameScope);
        var __that = this;
        this.IsParsing = true;
        this.Resources["ButtonColorStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(
                this, 
				__ResourceOwner_1 => 
				{
				var __subject_2 = new global::Microsoft.UI.Xaml.Style() { TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Button) };
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__subject_2.Setters).Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty, Value = new global::Microsoft.UI.Xaml.Thickness(0d) }));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__subject_2.Setters).Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.FrameworkElement.MinWidthProperty, Value = 0d }));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__subject_2.Setters).Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty, Value = 0d }));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__subject_2.Setters).Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.FrameworkElement.WidthProperty, Value = 36d }));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__subject_2.Setters).Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty, Value = 30d }));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__subject_2.Setters).Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty, Value = new global::Microsoft.UI.Xaml.Thickness(1d) }));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__subject_2.Setters).Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty, Value = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Gray) }));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__subject_2.Setters).Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch }));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__subject_2.Setters).Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty, Value = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch }));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__subject_2.Setters).Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty, Value = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(global::Uno.UI.Helpers.MarkupHelper.CreateControlTemplate(__ResourceOwner_1, Build_UseCon_ResΞ0_StyΞ9_Set_ValΞ0_ConTem)) }));
				return global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(__subject_2);
				}
				);
				global::Microsoft.UI.Xaml.Controls.TabViewItem __subject_15;
				global::Microsoft.UI.Xaml.Controls.Grid __subject_16;
				global::Microsoft.UI.Xaml.Controls.Button __subject_17;
				global::Microsoft.UI.Xaml.Controls.Button __subject_18;
				global::Microsoft.UI.Xaml.Controls.Button __subject_19;
				global::Microsoft.UI.Xaml.Controls.Button __subject_20;
				global::Microsoft.UI.Xaml.Controls.Button __subject_21;
				global::Microsoft.UI.Xaml.Controls.Button __subject_22;
				global::Microsoft.UI.Xaml.Controls.Button __subject_23;
				global::Microsoft.UI.Xaml.Controls.Button __subject_24;
				global::Microsoft.UI.Xaml.Controls.Button __subject_25;
				global::Microsoft.UI.Xaml.Controls.Button __subject_26;
				global::Microsoft.UI.Xaml.Controls.Button __subject_27;
				global::Microsoft.UI.Xaml.Controls.Button __subject_28;
				global::Microsoft.UI.Xaml.Controls.Button __subject_29;
				global::Microsoft.UI.Xaml.Controls.Button __subject_30;
				global::Microsoft.UI.Xaml.Controls.Button __subject_31;
				global::Microsoft.UI.Xaml.Controls.Button __subject_32;
				global::Microsoft.UI.Xaml.Controls.Button __subject_33;
				global::Microsoft.UI.Xaml.Controls.Button __subject_34;
				global::Microsoft.UI.Xaml.Controls.Button __subject_35;
				global::Microsoft.UI.Xaml.Controls.Button __subject_36;
				global::Microsoft.UI.Xaml.Controls.Button __subject_37;
				global::Microsoft.UI.Xaml.Controls.Button __subject_38;
				global::Microsoft.UI.Xaml.Controls.Button __subject_39;
				global::Microsoft.UI.Xaml.Controls.Button __subject_40;
				global::Microsoft.UI.Xaml.Controls.Button __subject_41;
				global::Microsoft.UI.Xaml.Controls.Button __subject_42;
				global::Microsoft.UI.Xaml.Controls.Button __subject_43;
				global::Microsoft.UI.Xaml.Controls.Button __subject_44;
				global::Microsoft.UI.Xaml.Controls.Button __subject_45;
				global::Microsoft.UI.Xaml.Controls.Button __subject_46;
				global::Microsoft.UI.Xaml.Controls.Button __subject_47;
				global::Microsoft.UI.Xaml.Controls.Button __subject_48;
				global::Microsoft.UI.Xaml.Controls.Button __subject_49;
				global::Microsoft.UI.Xaml.Controls.Button __subject_50;
				global::Microsoft.UI.Xaml.Controls.Button __subject_51;
				global::Microsoft.UI.Xaml.Controls.Button __subject_52;
				global::Microsoft.UI.Xaml.Controls.Button __subject_53;
				global::Microsoft.UI.Xaml.Controls.Button __subject_54;
				global::Microsoft.UI.Xaml.Controls.Button __subject_55;
				global::Microsoft.UI.Xaml.Controls.Button __subject_56;
				global::Microsoft.UI.Xaml.Controls.Button __subject_57;
				global::Microsoft.UI.Xaml.Controls.Button __subject_58;
				global::Microsoft.UI.Xaml.Controls.Button __subject_59;
				global::Microsoft.UI.Xaml.Controls.Button __subject_60;
				global::Microsoft.UI.Xaml.Controls.Button __subject_61;
				global::Microsoft.UI.Xaml.Controls.Button __subject_62;
				global::Microsoft.UI.Xaml.Controls.Button __subject_63;
				global::Microsoft.UI.Xaml.Controls.Button __subject_64;
				global::Microsoft.UI.Xaml.Controls.TabView __subject_13 = new global::Microsoft.UI.Xaml.Controls.TabView() { IsParsing = true, Name = @"PickerTabs", IsAddTabButtonVisible = false, TabWidthMode = global::Microsoft.UI.Xaml.Controls.TabViewWidthMode.SizeToContent, SelectedIndex = 0 };
				System.Collections.Generic.IList<object> __subject_4 = __subject_13.TabItems;
				__subject_15 = new global::Microsoft.UI.Xaml.Controls.TabViewItem() { IsParsing = true, Name = @"BasicColorsTab", Header = @"Basic colors", IsClosable = false };
				global::Microsoft.UI.Xaml.Controls.TabViewItem __subject_5 = __subject_15;
				__subject_16 = new global::Microsoft.UI.Xaml.Controls.Grid() {IsParsing = true, Name = @"BasicColorsGrid", Margin = new global::Microsoft.UI.Xaml.Thickness(12), HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center, ColumnSpacing = 4, RowSpacing = 4};
				((global::Microsoft.UI.Xaml.Controls.Grid)__subject_16).ColumnDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ColumnDefinition>(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() { Width = new global::Microsoft.UI.Xaml.GridLength(36, global::Microsoft.UI.Xaml.GridUnitType.Pixel) }));
				((global::Microsoft.UI.Xaml.Controls.Grid)__subject_16).ColumnDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ColumnDefinition>(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() { Width = new global::Microsoft.UI.Xaml.GridLength(36, global::Microsoft.UI.Xaml.GridUnitType.Pixel) }));
				((global::Microsoft.UI.Xaml.Controls.Grid)__subject_16).ColumnDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ColumnDefinition>(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() { Width = new global::Microsoft.UI.Xaml.GridLength(36, global::Microsoft.UI.Xaml.GridUnitType.Pixel) }));
				((global::Microsoft.UI.Xaml.Controls.Grid)__subject_16).ColumnDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ColumnDefinition>(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() { Width = new global::Microsoft.UI.Xaml.GridLength(36, global::Microsoft.UI.Xaml.GridUnitType.Pixel) }));
				((global::Microsoft.UI.Xaml.Controls.Grid)__subject_16).ColumnDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ColumnDefinition>(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() { Width = new global::Microsoft.UI.Xaml.GridLength(36, global::Microsoft.UI.Xaml.GridUnitType.Pixel) }));
				((global::Microsoft.UI.Xaml.Controls.Grid)__subject_16).ColumnDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ColumnDefinition>(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() { Width = new global::Microsoft.UI.Xaml.GridLength(36, global::Microsoft.UI.Xaml.GridUnitType.Pixel) }));
				((global::Microsoft.UI.Xaml.Controls.Grid)__subject_16).ColumnDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ColumnDefinition>(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() { Width = new global::Microsoft.UI.Xaml.GridLength(36, global::Microsoft.UI.Xaml.GridUnitType.Pixel) }));
				((global::Microsoft.UI.Xaml.Controls.Grid)__subject_16).ColumnDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ColumnDefinition>(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() { Width = new global::Microsoft.UI.Xaml.GridLength(36, global::Microsoft.UI.Xaml.GridUnitType.Pixel) }));
				((global::Microsoft.UI.Xaml.Controls.Grid)__subject_16).RowDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.RowDefinition>(new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(30, global::Microsoft.UI.Xaml.GridUnitType.Pixel) }));
				((global::Microsoft.UI.Xaml.Controls.Grid)__subject_16).RowDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.RowDefinition>(new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(30, global::Microsoft.UI.Xaml.GridUnitType.Pixel) }));
				((global::Microsoft.UI.Xaml.Controls.Grid)__subject_16).RowDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.RowDefinition>(new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(30, global::Microsoft.UI.Xaml.GridUnitType.Pixel) }));
				((global::Microsoft.UI.Xaml.Controls.Grid)__subject_16).RowDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.RowDefinition>(new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(30, global::Microsoft.UI.Xaml.GridUnitType.Pixel) }));
				((global::Microsoft.UI.Xaml.Controls.Grid)__subject_16).RowDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.RowDefinition>(new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(30, global::Microsoft.UI.Xaml.GridUnitType.Pixel) }));
				((global::Microsoft.UI.Xaml.Controls.Grid)__subject_16).RowDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.RowDefinition>(new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(30, global::Microsoft.UI.Xaml.GridUnitType.Pixel) }));
				global::Microsoft.UI.Xaml.Controls.UIElementCollection __subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_17 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106266), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 255, 128, 128)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_17, __p1 =>
				{
				__that._component_0 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ0_But_Cli_Click_Handler __handler_4830235159199844783_1 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ0_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_4830235159199844783_1.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_18 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106252), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 255, 255, 128)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_18, __p1 =>
				{
				__that._component_1 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ1_But_Cli_Click_Handler __handler_7052849637042464759_2 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ1_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_7052849637042464759_2.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_19 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106110), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 128, 255, 128)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_19, __p1 =>
				{
				__that._component_2 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ2_But_Cli_Click_Handler __handler_4374291103198332152_3 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ2_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_4374291103198332152_3.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_20 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106096), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 0, 255, 128)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_20, __p1 =>
				{
				__that._component_3 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 3);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ3_But_Cli_Click_Handler __handler_7446099567596408856_4 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ3_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_7446099567596408856_4.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_21 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106080), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 128, 255, 255)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_21, __p1 =>
				{
				__that._component_4 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 4);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ4_But_Cli_Click_Handler __handler_9015191097609916506_5 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ4_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_9015191097609916506_5.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_22 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106050), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 0, 128, 255)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_22, __p1 =>
				{
				__that._component_5 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 5);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ5_But_Cli_Click_Handler __handler_6273039992246640389_6 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ5_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_6273039992246640389_6.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_23 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106162), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 255, 128, 192)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_23, __p1 =>
				{
				__that._component_6 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 6);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ6_But_Cli_Click_Handler __handler_7548764412219300176_7 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ6_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_7548764412219300176_7.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_24 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106148), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 255, 128, 255)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_24, __p1 =>
				{
				__that._component_7 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 7);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ7_But_Cli_Click_Handler __handler_1496838035106273784_8 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ7_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_1496838035106273784_8.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_25 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106134), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 255, 0, 0)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_25, __p1 =>
				{
				__that._component_8 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ8_But_Cli_Click_Handler __handler_6977668092078640026_9 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ8_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_6977668092078640026_9.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_26 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106116), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 255, 255, 0)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_26, __p1 =>
				{
				__that._component_9 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ9_But_Cli_Click_Handler __handler_1907004534137678713_10 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ9_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_1907004534137678713_10.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_27 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795105972), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 128, 255, 0)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_27, __p1 =>
				{
				__that._component_10 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ10_But_Cli_Click_Handler __handler_3585441235220693218_11 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ10_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_3585441235220693218_11.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_28 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795105956), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 0, 255, 64)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_28, __p1 =>
				{
				__that._component_11 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 3);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ11_But_Cli_Click_Handler __handler_7432906745901923236_12 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ11_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_7432906745901923236_12.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_29 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795105939), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 0, 255, 255)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_29, __p1 =>
				{
				__that._component_12 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 4);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ12_But_Cli_Click_Handler __handler_1378809816685298019_13 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ12_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_1378809816685298019_13.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_30 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795105923), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 0, 128, 192)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_30, __p1 =>
				{
				__that._component_13 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 5);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ13_But_Cli_Click_Handler __handler_6982974190875575342_14 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ13_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_6982974190875575342_14.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_31 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106035), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 128, 128, 192)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_31, __p1 =>
				{
				__that._component_14 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 6);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ14_But_Cli_Click_Handler __handler_5295551477185822363_15 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ14_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_5295551477185822363_15.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_32 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106021), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 255, 0, 255)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_32, __p1 =>
				{
				__that._component_15 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 7);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ15_But_Cli_Click_Handler __handler_2926644553606124985_16 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ15_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_2926644553606124985_16.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_33 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106005), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 128, 64, 64)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_33, __p1 =>
				{
				__that._component_16 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ16_But_Cli_Click_Handler __handler_1068514608729599868_17 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ16_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_1068514608729599868_17.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_34 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795105989), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 255, 128, 64)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_34, __p1 =>
				{
				__that._component_17 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ17_But_Cli_Click_Handler __handler_2123099681223993002_18 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ17_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_2123099681223993002_18.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_35 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795105846), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 0, 255, 0)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_35, __p1 =>
				{
				__that._component_18 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ18_But_Cli_Click_Handler __handler_2117796328143366588_19 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ18_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_2117796328143366588_19.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_36 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795105828), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 0, 128, 128)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_36, __p1 =>
				{
				__that._component_19 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 3);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ19_But_Cli_Click_Handler __handler_7424496320892349549_20 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ19_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_7424496320892349549_20.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_37 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795105812), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 0, 64, 128)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_37, __p1 =>
				{
				__that._component_20 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 4);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ20_But_Cli_Click_Handler __handler_6150327761771642835_21 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ20_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_6150327761771642835_21.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_38 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795105795), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 128, 128, 255)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_38, __p1 =>
				{
				__that._component_21 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 5);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ21_But_Cli_Click_Handler __handler_6050512029849465763_22 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ21_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_6050512029849465763_22.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_39 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795105909), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 128, 0, 64)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_39, __p1 =>
				{
				__that._component_22 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 6);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ22_But_Cli_Click_Handler __handler_7784553514362353985_23 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ22_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_7784553514362353985_23.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_40 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795105892), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 255, 0, 128)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_40, __p1 =>
				{
				__that._component_23 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 7);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ23_But_Cli_Click_Handler __handler_8377740476125803470_24 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ23_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_8377740476125803470_24.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_41 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795105876), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 128, 0, 0)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_41, __p1 =>
				{
				__that._component_24 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 3);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ24_But_Cli_Click_Handler __handler_2150457448179919222_25 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ24_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_2150457448179919222_25.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_42 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795105858), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 255, 128, 0)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_42, __p1 =>
				{
				__that._component_25 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 3);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ25_But_Cli_Click_Handler __handler_6100030557785329750_26 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ25_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_6100030557785329750_26.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_43 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106738), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 0, 128, 0)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_43, __p1 =>
				{
				__that._component_26 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 3);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ26_But_Cli_Click_Handler __handler_3190525194096337731_27 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ26_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_3190525194096337731_27.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_44 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106736), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 0, 128, 64)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_44, __p1 =>
				{
				__that._component_27 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 3);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 3);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ27_But_Cli_Click_Handler __handler_7490884816824424564_28 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ27_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_7490884816824424564_28.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_45 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106719), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 0, 0, 255)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_45, __p1 =>
				{
				__that._component_28 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 3);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 4);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ28_But_Cli_Click_Handler __handler_6821334654483862457_29 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ28_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_6821334654483862457_29.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_46 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106701), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 0, 0, 160)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_46, __p1 =>
				{
				__that._component_29 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 3);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 5);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ29_But_Cli_Click_Handler __handler_3914278996477733557_30 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ29_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_3914278996477733557_30.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_47 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106811), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 128, 0, 128)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_47, __p1 =>
				{
				__that._component_30 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 3);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 6);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ30_But_Cli_Click_Handler __handler_2123753100138150050_31 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ30_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_2123753100138150050_31.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_48 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106795), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 128, 0, 255)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_48, __p1 =>
				{
				__that._component_31 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 3);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 7);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ31_But_Cli_Click_Handler __handler_component_31 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ31_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_component_31.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_49 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106779), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 64, 0, 0)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_49, __p1 =>
				{
				__that._component_32 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 4);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ32_But_Cli_Click_Handler __handler_component_32 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ32_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_component_32.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_50 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106776), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 128, 64, 0)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_50, __p1 =>
				{
				__that._component_33 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 4);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ33_But_Cli_Click_Handler __handler_component_33 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ33_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_component_33.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_51 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106759), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 0, 64, 0)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_51, __p1 =>
				{
				__that._component_34 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 4);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ34_But_Cli_Click_Handler __handler_component_34 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ34_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_component_34.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_52 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106612), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 0, 64, 64)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_52, __p1 =>
				{
				__that._component_35 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 4);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 3);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ35_But_Cli_Click_Handler __handler_component_35 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ35_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_component_35.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_53 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106594), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 0, 0, 128)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_53, __p1 =>
				{
				__that._component_36 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 4);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 4);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ36_But_Cli_Click_Handler __handler_component_36 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ36_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_component_36.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_54 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106592), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 0, 0, 64)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_54, __p1 =>
				{
				__that._component_37 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 4);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 5);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ37_But_Cli_Click_Handler __handler_component_37 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ37_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_component_37.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_55 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106573), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 64, 0, 64)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_55, __p1 =>
				{
				__that._component_38 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 4);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 6);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ38_But_Cli_Click_Handler __handler_component_38 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ38_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_component_38.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_56 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106683), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 64, 0, 128)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_56, __p1 =>
				{
				__that._component_39 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 4);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 7);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ39_But_Cli_Click_Handler __handler_component_39 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ39_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_component_39.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_57 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106666), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 0, 0, 0)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_57, __p1 =>
				{
				__that._component_40 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 5);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ40_But_Cli_Click_Handler __handler_component_40 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ40_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_component_40.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_58 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106662), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 128, 128, 0)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_58, __p1 =>
				{
				__that._component_41 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 5);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ41_But_Cli_Click_Handler __handler_component_41 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ41_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_component_41.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_59 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106646), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 128, 128, 64)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_59, __p1 =>
				{
				__that._component_42 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 5);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ42_But_Cli_Click_Handler __handler_component_42 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ42_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_component_42.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_60 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106631), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 128, 128, 128)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_60, __p1 =>
				{
				__that._component_43 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 5);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 3);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ43_But_Cli_Click_Handler __handler_component_43 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ43_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_component_43.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_61 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106473), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 64, 128, 128)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_61, __p1 =>
				{
				__that._component_44 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 5);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 4);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ44_But_Cli_Click_Handler __handler_component_44 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ44_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_component_44.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_62 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106458), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 192, 192, 192)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_62, __p1 =>
				{
				__that._component_45 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 5);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 5);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ45_But_Cli_Click_Handler __handler_component_45 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ45_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_component_45.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_63 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106573), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 64, 0, 64)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_63, __p1 =>
				{
				__that._component_46 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 5);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 6);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ46_But_Cli_Click_Handler __handler_component_46 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ46_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_component_46.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_3 = ((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children;
				__subject_64 = new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true, Tag = global::ResourceStrings.GetString(-1795106444), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 255, 255, 255)) };
				__subject_3.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_64, __p1 =>
				{
				__that._component_47 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 5);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 7);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonColorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ47_But_Cli_Click_Handler __handler_component_47 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ47_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.Click += new global::Microsoft.UI.Xaml.RoutedEventHandler(__handler_component_47.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				((global::Microsoft.UI.Xaml.Controls.Panel)__subject_16).Children.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Border>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(new global::Microsoft.UI.Xaml.Controls.Border() { IsParsing = true, Name = @"BasicColorSelection", Margin = new global::Microsoft.UI.Xaml.Thickness(-4), BorderThickness = new global::Microsoft.UI.Xaml.Thickness(3)
				, IsHitTestVisible = false
				, Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed, Child = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Border>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(new global::Microsoft.UI.Xaml.Controls.Border() { IsParsing = true, BorderThickness = new global::Microsoft.UI.Xaml.Thickness(2) }, __p1 =>
				{
				__that._component_48 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, "WhiteBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				))}, __p1 =>
				{
				__that._component_49 = __p1;
				__nameScope.RegisterName(@"BasicColorSelection", __p1);
				__that.BasicColorSelection = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, "BlackBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Microsoft.UI.Xaml.Controls.Canvas.SetZIndex(__p1, 1);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				((global::Microsoft.UI.Xaml.Controls.ContentControl)__subject_5).Content = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_16, __p1 =>
				{
				__nameScope.RegisterName(@"BasicColorsGrid", __p1);
				__that.BasicColorsGrid = __p1;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				));
				((System.Collections.Generic.ICollection<object>)__subject_4).Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TabViewItem>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_15, __p1 =>
				{
				__nameScope.RegisterName(@"BasicColorsTab", __p1);
				__that.BasicColorsTab = __p1;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				__subject_13.TabItems.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TabViewItem>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(new global::Microsoft.UI.Xaml.Controls.TabViewItem() { IsParsing = true, Name = @"CustomColorsTab", Header = @"Custom colors", IsClosable = false, Content = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ColorPicker>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(new global::Microsoft.UI.Xaml.Controls.ColorPicker() {IsParsing = true, Name = @"InnerPicker", ColorSpectrumComponents = global::Microsoft.UI.Xaml.Controls.ColorSpectrumComponents.SaturationValue, IsColorChannelTextInputVisible = true, IsHexInputVisible = true, IsColorSliderVisible = true}, __p1 =>
				{
				__nameScope.RegisterName(@"InnerPicker", __p1);
				__that.InnerPicker = __p1;
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ1_TabVieIteΞ0_ColPic_ColCha_ColorChanged_Handler __handler_482870231712929984_32 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ1_TabVieIteΞ0_ColPic_ColCha_ColorChanged_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.ColorChanged += new global::Windows.Foundation.TypedEventHandler<global::Microsoft.UI.Xaml.Controls.ColorPicker, global::Microsoft.UI.Xaml.Controls.ColorChangedEventArgs>(__handler_482870231712929984_32.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				))}, __p1 =>
				{
				__nameScope.RegisterName(@"CustomColorsTab", __p1);
				__that.CustomColorsTab = __p1;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				)));
				this.Content = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TabView>(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(__subject_13, __p1 =>
				{
				__nameScope.RegisterName(@"PickerTabs", __p1);
				__that.PickerTabs = __p1;
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVie_SelCha_SelectionChanged_Handler __handler_4153440684113889439_33 = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVie_SelCha_SelectionChanged_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
				__p1.SelectionChanged += new global::Microsoft.UI.Xaml.Controls.SelectionChangedEventHandler(__handler_4153440684113889439_33.Invoke);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				));
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply((global::Microsoft.UI.Xaml.Controls.UserControl)this, __p1 =>
				{
				__p1.Name = @"Root";
				}
				), __p1 =>
				{
				__nameScope.RegisterName(@"Root", __p1);
				__that.Root = __p1;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Controls/IxdevikColorPicker.xaml");
				__p1.CreationComplete();
				}
				);
				Bindings = new IxdevikColorPicker_Bindings(this);
				this.Loading += __UpdateBindingsAndResources;
	}
}
