/*
 * Connects the color picker's named child elements to fields on its owning control and wires up
 * their events. Each Bind method takes one element, stores it on Owner where needed, and applies
 * layout, a style or a brush found through FindResource. Event handlers are built from a weak
 * reference taken from WeakOwner rather than from Owner. Owner must therefore be set before any
 * Bind call that stores an element or looks up a resource, and WeakOwner before any call that
 * attaches a handler.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Uno.UI.DataBinding;

namespace Valdator.Ixdevik.UnoPlatform.Controls
{
	public sealed partial class IxdevikColorPicker : UserControl
	{
		private sealed class ButtonBinder
		{
			/// <summary>
			/// Receives each element that a Bind method stores, and is the first place FindResource
			/// searches.
			/// </summary>
			public IxdevikColorPicker Owner;
			/// <summary>
			/// Supplies the weak reference given to every event handler here; it must implement
			/// IWeakReferenceProvider or the cast in OwnerReference throws.
			/// </summary>
			public IxdevikColorPicker WeakOwner;

			private ManagedWeakReference OwnerReference => ((IWeakReferenceProvider)WeakOwner).WeakReference;

			private object FindResource(string key)
			{
				// Owner's own resources are searched first, so a key defined there overrides the
				// application-wide one; only a missing key falls through to
				// Application.Current.Resources.
				if (Owner.Resources.TryGetValue(key, out var value))
				{
					return value;
				}
				return Application.Current.Resources[key];
			}

			/// <summary>
			/// Shared by the seven numbered methods, which pass columns 1 to 7, so the basic color
			/// buttons line up across grid row 5.
			/// </summary>
			private void BindBasicColorButton(Button button, int column, RoutedEventHandler click)
			{
				Grid.SetRow(button, 5);
				Grid.SetColumn(button, column);
				button.Style = (Style)FindResource(ResourceStrings.GetString(-1795104961));
				// Subscribing is additive, so binding the same button twice would run its click
				// handler twice.
				button.Click += click;
			}

			internal void BindBasicColorButton1(Button button)
			{
				var handler = new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ41_But_Cli_Click_Handler(OwnerReference);
				BindBasicColorButton(button, 1, handler.Invoke);
			}

			internal void BindBasicColorButton2(Button button)
			{
				var handler = new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ42_But_Cli_Click_Handler(OwnerReference);
				BindBasicColorButton(button, 2, handler.Invoke);
			}

			internal void BindBasicColorButton3(Button button)
			{
				var handler = new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ43_But_Cli_Click_Handler(OwnerReference);
				BindBasicColorButton(button, 3, handler.Invoke);
			}

			internal void BindBasicColorButton4(Button button)
			{
				var handler = new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ44_But_Cli_Click_Handler(OwnerReference);
				BindBasicColorButton(button, 4, handler.Invoke);
			}

			internal void BindBasicColorButton5(Button button)
			{
				var handler = new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ45_But_Cli_Click_Handler(OwnerReference);
				BindBasicColorButton(button, 5, handler.Invoke);
			}

			internal void BindBasicColorButton6(Button button)
			{
				var handler = new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ46_But_Cli_Click_Handler(OwnerReference);
				BindBasicColorButton(button, 6, handler.Invoke);
			}

			internal void BindBasicColorButton7(Button button)
			{
				var handler = new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ47_But_Cli_Click_Handler(OwnerReference);
				BindBasicColorButton(button, 7, handler.Invoke);
			}

			internal void BindSwatchBorder(Border border)
			{
				border.BorderBrush = (Brush)FindResource(ResourceStrings.GetString(-1795104895));
			}

			internal void BindBasicColorSelection(Border border)
			{
				Owner.BasicColorSelection = border;
				border.BorderBrush = (Brush)FindResource(ResourceStrings.GetString(-1795105715));
				// A z-index of 1 draws the selection border above siblings left at the default of
				// 0.
				Canvas.SetZIndex(border, 1);
			}

			internal void BindBasicColorsGrid(Grid grid)
			{
				Owner.BasicColorsGrid = grid;
			}

			internal void BindBasicColorsTab(TabViewItem tab)
			{
				Owner.BasicColorsTab = tab;
			}

			internal void BindInnerPicker(ColorPicker picker)
			{
				Owner.InnerPicker = picker;
				var handler = new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ1_TabVieIteΞ0_ColPic_ColCha_ColorChanged_Handler(OwnerReference);
				// The handler holds only the weak reference, so this subscription alone does not
				// keep the owner alive.
				picker.ColorChanged += handler.Invoke;
			}

			internal void BindCustomColorsTab(TabViewItem tab)
			{
				Owner.CustomColorsTab = tab;
			}

			internal void BindPickerTabs(TabView tabs)
			{
				Owner.PickerTabs = tabs;
				var handler = new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVie_SelCha_SelectionChanged_Handler(OwnerReference);
				tabs.SelectionChanged += handler.Invoke;
			}

			internal void BindRoot(UserControl root)
			{
				Owner.Root = root;
			}
		}
	}
}
