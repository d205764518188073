/*
 * Keeps typed references to the color picker's named visual parts and wires up the swatch buttons
 * in its basic-colors grid. Each element property does not store its value itself; it reads and
 * writes a paired subject or holder object and casts what comes back. ButtonStyleFactory builds
 * one Button style: 36 by 30 pixels, no padding or minimum size, a 1-pixel gray border, stretched
 * content, and a template produced by Build_UseCon_ResΞ0_StyΞ9_Set_ValΞ0_ConTem. ButtonBinder's
 * AttachSwatch methods register a button on the owning picker, place it in grid row 0 at its own
 * column, style it, subscribe a weakly referencing Click handler and finish its creation.
 * ButtonBinder's __that and WeakOwner fields must be set before any AttachSwatch call.
 */
using System;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Globalization;
using global::System.IO;
using global::System.Reflection;
using global::System.Runtime.CompilerServices;
using global::System.Xml.Serialization;
using global::Microsoft.UI.Xaml;
using global::Microsoft.UI.Xaml.Controls;
using global::Microsoft.UI.Xaml.Controls.Primitives;
using global::Microsoft.UI.Xaml.Data;
using global::Microsoft.UI.Xaml.Input;
using global::Microsoft.UI.Xaml.Media;
using global::Microsoft.UI.Xaml.Media.Animation;
using global::Microsoft.UI.Xaml.Navigation;
using global::Microsoft.UI.Xaml.Shapes;
using Color = global::Windows.UI.Color;
namespace Valdator.Ixdevik.UnoPlatform.Controls
{
	public sealed partial class IxdevikColorPicker : global::Microsoft.UI.Xaml.Controls.UserControl
	{
		/// <summary>
		/// Border held through _BasicColorSelectionSubject. The getter uses a direct cast, so a
		/// null ElementInstance comes back as null, and an element of any other type throws
		/// InvalidCastException instead of returning null.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.Border BasicColorSelection
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Border)_BasicColorSelectionSubject.ElementInstance;
			}
			set
			{
				_BasicColorSelectionSubject.ElementInstance = value;
			}
		}
		/// <summary>
		/// Grid held through _BasicColorsGridSubject. The getter reads the subject on every access,
		/// so it returns whatever element the subject holds at that moment.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.Grid BasicColorsGrid
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Grid)_BasicColorsGridSubject.ElementInstance;
			}
			set
			{
				_BasicColorsGridSubject.ElementInstance = value;
			}
		}
		/// <summary>
		/// TabViewItem held through _BasicColorsTabSubject. Assigning it replaces the subject's
		/// ElementInstance.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.TabViewItem BasicColorsTab
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.TabViewItem)_BasicColorsTabSubject.ElementInstance;
			}
			set
			{
				_BasicColorsTabSubject.ElementInstance = value;
			}
		}
		/// <summary>
		/// TabViewItem held through _CustomColorsTabSubject, with the same read-through behavior as
		/// BasicColorsTab.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.TabViewItem CustomColorsTab
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.TabViewItem)_CustomColorsTabSubject.ElementInstance;
			}
			set
			{
				_CustomColorsTabSubject.ElementInstance = value;
			}
		}
		/// <summary>
		/// ColorPicker held through _InnerPickerSubject. Callers get null until the subject has an
		/// instance.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.ColorPicker InnerPicker
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.ColorPicker)_InnerPickerSubject.ElementInstance;
			}
			set
			{
				_InnerPickerSubject.ElementInstance = value;
			}
		}
		/// <summary>
		/// TabView held through _PickerTabsSubject. A value of any other type in the subject makes
		/// the getter throw.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.TabView PickerTabs
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.TabView)_PickerTabsSubject.ElementInstance;
			}
			set
			{
				_PickerTabsSubject.ElementInstance = value;
			}
		}
		/// <summary>
		/// The UserControl element held through _RootSubject. It is typed as UserControl, not as
		/// IxdevikColorPicker.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.UserControl Root
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.UserControl)_RootSubject.ElementInstance;
			}
			set
			{
				_RootSubject.ElementInstance = value;
			}
		}
		/// <summary>
		/// Button stored in _component_0_Holder. AttachSwatch0 sets it through __that, so it reads
		/// null before that call.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.Button _component_0
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_0_Holder.Instance;
			}
			set
			{
				_component_0_Holder.Instance = value;
			}
		}
		/// <summary>
		/// Button stored in _component_1_Holder and set by AttachSwatch1.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.Button _component_1
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_1_Holder.Instance;
			}
			set
			{
				_component_1_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_10
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_10_Holder.Instance;
			}
			set
			{
				_component_10_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_11
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_11_Holder.Instance;
			}
			set
			{
				_component_11_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_12
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_12_Holder.Instance;
			}
			set
			{
				_component_12_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_13
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_13_Holder.Instance;
			}
			set
			{
				_component_13_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_14
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_14_Holder.Instance;
			}
			set
			{
				_component_14_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_15
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_15_Holder.Instance;
			}
			set
			{
				_component_15_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_16
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_16_Holder.Instance;
			}
			set
			{
				_component_16_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_17
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_17_Holder.Instance;
			}
			set
			{
				_component_17_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_18
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_18_Holder.Instance;
			}
			set
			{
				_component_18_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_19
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_19_Holder.Instance;
			}
			set
			{
				_component_19_Holder.Instance = value;
			}
		}
		/// <summary>
		/// Button stored in _component_2_Holder and set by AttachSwatch2.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.Button _component_2
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_2_Holder.Instance;
			}
			set
			{
				_component_2_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_20
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_20_Holder.Instance;
			}
			set
			{
				_component_20_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_21
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_21_Holder.Instance;
			}
			set
			{
				_component_21_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_22
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_22_Holder.Instance;
			}
			set
			{
				_component_22_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_23
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_23_Holder.Instance;
			}
			set
			{
				_component_23_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_24
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_24_Holder.Instance;
			}
			set
			{
				_component_24_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_25
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_25_Holder.Instance;
			}
			set
			{
				_component_25_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_26
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_26_Holder.Instance;
			}
			set
			{
				_component_26_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_27
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_27_Holder.Instance;
			}
			set
			{
				_component_27_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_28
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_28_Holder.Instance;
			}
			set
			{
				_component_28_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_29
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_29_Holder.Instance;
			}
			set
			{
				_component_29_Holder.Instance = value;
			}
		}
		/// <summary>
		/// Button stored in _component_3_Holder and set by AttachSwatch3.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.Button _component_3
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_3_Holder.Instance;
			}
			set
			{
				_component_3_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_30
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_30_Holder.Instance;
			}
			set
			{
				_component_30_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_31
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_31_Holder.Instance;
			}
			set
			{
				_component_31_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_32
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_32_Holder.Instance;
			}
			set
			{
				_component_32_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_33
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_33_Holder.Instance;
			}
			set
			{
				_component_33_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_34
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_34_Holder.Instance;
			}
			set
			{
				_component_34_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_35
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_35_Holder.Instance;
			}
			set
			{
				_component_35_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_36
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_36_Holder.Instance;
			}
			set
			{
				_component_36_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_37
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_37_Holder.Instance;
			}
			set
			{
				_component_37_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_38
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_38_Holder.Instance;
			}
			set
			{
				_component_38_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_39
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_39_Holder.Instance;
			}
			set
			{
				_component_39_Holder.Instance = value;
			}
		}
		/// <summary>
		/// Button stored in _component_4_Holder and set by AttachSwatch4.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.Button _component_4
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_4_Holder.Instance;
			}
			set
			{
				_component_4_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_40
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_40_Holder.Instance;
			}
			set
			{
				_component_40_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_41
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_41_Holder.Instance;
			}
			set
			{
				_component_41_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_42
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_42_Holder.Instance;
			}
			set
			{
				_component_42_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_43
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_43_Holder.Instance;
			}
			set
			{
				_component_43_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_44
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_44_Holder.Instance;
			}
			set
			{
				_component_44_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_45
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_45_Holder.Instance;
			}
			set
			{
				_component_45_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_46
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_46_Holder.Instance;
			}
			set
			{
				_component_46_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_47
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_47_Holder.Instance;
			}
			set
			{
				_component_47_Holder.Instance = value;
			}
		}
		/// <summary>
		/// Unlike its numbered neighbours, this one and _component_49 are cast to Border. Putting a
		/// Button in their holders makes the getter throw.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.Border _component_48
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Border)_component_48_Holder.Instance;
			}
			set
			{
				_component_48_Holder.Instance = value;
			}
		}
		/// <summary>
		/// Border stored in _component_49_Holder, with the same cast rule as _component_48.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.Border _component_49
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Border)_component_49_Holder.Instance;
			}
			set
			{
				_component_49_Holder.Instance = value;
			}
		}
		/// <summary>
		/// From here to _component_9 the Button accessors follow the same holder pattern as the
		/// lower numbers. The numbers sort as text (10 comes before 2), not in numeric order.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.Button _component_5
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_5_Holder.Instance;
			}
			set
			{
				_component_5_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_6
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_6_Holder.Instance;
			}
			set
			{
				_component_6_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_7
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_7_Holder.Instance;
			}
			set
			{
				_component_7_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_8
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_8_Holder.Instance;
			}
			set
			{
				_component_8_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_9
		{
			get
			{
				return (global::Microsoft.UI.Xaml.Controls.Button)_component_9_Holder.Instance;
			}
			set
			{
				_component_9_Holder.Instance = value;
			}
		}
		/// <summary>
		/// Template factory for the button style. It builds a fresh instance of the nested builder
		/// class on every call and hands it the owner and materialization settings. Being static,
		/// it can serve as a delegate to MarkupHelper.CreateControlTemplate without capturing a
		/// picker instance.
		/// </summary>
		private static global::Microsoft.UI.Xaml.UIElement Build_UseCon_ResΞ0_StyΞ9_Set_ValΞ0_ConTem(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
		{
			return new __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseCon_ResΞ0_StyΞ9_Set_ValΞ0_ConTem()
			.Build(__owner, __settings);
		}
		/// <summary>
		/// Ignores both arguments and only refreshes resources through Bindings.UpdateResources.
		/// Its (FrameworkElement, object) signature lets it be attached wherever a handler of that
		/// shape is expected.
		/// </summary>
		private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
		{
			Bindings.UpdateResources();
		}
		/// <summary>
		/// Holds the button style recipe. Instance is its shared object, and the static
		/// ResourceInitializer and ApplyHandler fields start as null until something assigns them.
		/// </summary>
		[global::System.Serializable]
		private sealed class ButtonStyleFactory
		{
			/// <summary>
			/// Created once during type initialization and never replaced, because the field is
			/// static readonly.
			/// </summary>
			public static readonly global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.ButtonStyleFactory Instance = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.ButtonStyleFactory();
			/// <summary>
			/// Public static and not initialized here, so it reads null until assigned. It is
			/// shared by all pickers, not kept per picker.
			/// </summary>
			public static global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner ResourceInitializer;
			/// <summary>
			/// Same as ResourceInitializer: static, public and null until set. The handler type
			/// comes from the apply-extensions class named after this control.
			/// </summary>
			public static IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions.XamlApplyHandler10 ApplyHandler;

			public ButtonStyleFactory()
			{
			}

			/// <summary>
			/// Builds a new Style targeting Button on each call, including a new border brush.
			/// Every caller gets its own Style object rather than a shared one. __ResourceOwner_1
			/// is only passed on as the owner of the control template. The setters are added in
			/// order, with Template last.
			/// </summary>
			internal object CreateButtonStyle(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style style = new global::Microsoft.UI.Xaml.Style
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Button)
				};
				// Zero padding lets the template's content reach the button border on all sides.
				style.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty,
					Value = new global::Microsoft.UI.Xaml.Thickness(0)
				}));
				style.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					// In XAML layout MinWidth and MinHeight win over Width and Height. Zeroing
					// both keeps the 36 by 30 size set below in effect, instead of letting a
					// larger default minimum take over.
					Property = global::Microsoft.UI.Xaml.FrameworkElement.MinWidthProperty,
					Value = 0.0
				}));
				style.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty,
					Value = 0.0
				}));
				style.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					// The button is 36 pixels wide. The sizes are double literals (36.0, 30.0,
					// 0.0) to match the double type of these properties.
					Property = global::Microsoft.UI.Xaml.FrameworkElement.WidthProperty,
					Value = 36.0
				}));
				style.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty,
					Value = 30.0
				}));
				// A 1-pixel border on every side. With stretched content, a 36 by 30 button leaves
				// a 34 by 28 area inside the border, if the template honors BorderThickness.
				style.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty,
					Value = new global::Microsoft.UI.Xaml.Thickness(1)
				}));
				style.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					// Gray is fixed here rather than looked up as a theme resource, so the swatch
					// outline does not follow theme changes through this style.
					Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty,
					Value = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Gray)
				}));
				style.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					// Horizontal and vertical Stretch let the content fill the whole button area
					// rather than sitting centered at its natural size.
					Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch
				}));
				style.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch
				}));
				// The template is made from Build_UseCon_ResΞ0_StyΞ9_Set_ValΞ0_ConTem and owned by
				// __ResourceOwner_1, so the Button's look comes from that builder, not from the
				// default Button template.
				style.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = GlobalStaticResources.__PreserveProperties(global::Uno.UI.Helpers.MarkupHelper.CreateControlTemplate(__ResourceOwner_1, Build_UseCon_ResΞ0_StyΞ9_Set_ValΞ0_ConTem))
				}));
				// The finished style is wrapped by GlobalStaticResources.__PreserveProperties
				// before it is returned as object, as each setter was.
				return GlobalStaticResources.__PreserveProperties(style);
			}

			/// <summary>
			/// Sets the control's Name to a string from ResourceStrings. The as-cast to
			/// FrameworkElement cannot fail for a non-null UserControl. A null argument throws
			/// NullReferenceException.
			/// </summary>
			internal void SetRootName(global::Microsoft.UI.Xaml.Controls.UserControl __p1)
			{
				(__p1 as global::Microsoft.UI.Xaml.FrameworkElement).Name = ResourceStrings.GetString(-1795120445);
			}
		}

		/// <summary>
		/// Wires individual swatch buttons to a picker. __that receives the button references, and
		/// WeakOwner is the source of the weak reference that Click handlers hold. Both must be
		/// assigned before any AttachSwatch call, or that call throws NullReferenceException.
		/// </summary>
		private sealed class ButtonBinder
		{
			/// <summary>
			/// Picker whose _component_N properties are filled in; the first line of each
			/// AttachSwatch method writes through it.
			/// </summary>
			public global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker __that;
			/// <summary>
			/// Picker behind the Click handlers. Despite its name, the field itself is a strong
			/// reference; only the handler gets the weak one.
			/// </summary>
			public global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker WeakOwner;

			public ButtonBinder()
			{
			}

			/// <summary>
			/// Applies the fixed wiring to one button. First it stores the button on the picker,
			/// then sets grid row 0, column 0, applies the shared style key, subscribes the Click
			/// handler, sets the base URI, and finally calls CreationComplete once every property
			/// is in place.
			/// </summary>
			internal void AttachSwatch0(global::Microsoft.UI.Xaml.Controls.Button __p1)
			{
				__that._component_0 = __p1;
				// Grid.Row and Grid.Column are attached properties. They only position the button
				// when its parent panel is a Grid.
				__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.RowProperty, 0);
				__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.ColumnProperty, 0);
				// The style is looked up by a key from ResourceStrings, not taken directly from
				// ButtonStyleFactory. It is not a theme resource and does not support hot reload.
				// The same key is used in all five AttachSwatch methods, so all five swatches
				// share one style.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795104961), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				var btn = (global::Microsoft.UI.Xaml.Controls.Button)(__p1);
				// Casting a null WeakOwner gives null, and the next line then throws
				// NullReferenceException when it reads WeakReference. An owner that does not
				// implement IWeakReferenceProvider throws InvalidCastException there instead.
				var that = (global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker)(WeakOwner);
				// The handler is built from the picker's WeakReference, not from the picker
				// itself, so the button's Click subscription holds the picker only weakly. Each
				// swatch has its own handler type, numbered after its grid position.
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ0_But_Cli_Click_Handler handler = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ0_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)that).WeakReference);
				// Each call adds a new subscription. Attaching the same button twice makes each
				// click run the handler twice.
				btn.Click += handler.Invoke;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795104813));
				// Called last so that creation completes only after the name, grid position,
				// style, handler and base URI are all set.
				__p1.CreationComplete();
			}

			/// <summary>
			/// Same sequence as AttachSwatch0 for the second swatch. It stores the button as
			/// _component_1 and uses column 1 with the Ξ1 click handler.
			/// </summary>
			internal void AttachSwatch1(global::Microsoft.UI.Xaml.Controls.Button __p1)
			{
				__that._component_1 = __p1;
				__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.RowProperty, 0);
				// Column 1 puts this swatch to the right of swatch 0 in the same row 0.
				__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.ColumnProperty, 1);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795104961), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				var btn = (global::Microsoft.UI.Xaml.Controls.Button)(__p1);
				var that = (global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker)(WeakOwner);
				// Its own handler type (GriΞ1), built the same way from the weak reference, so a
				// click here runs different handler code than swatch 0.
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ1_But_Cli_Click_Handler handler = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ1_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)that).WeakReference);
				btn.Click += handler.Invoke;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795104813));
				__p1.CreationComplete();
			}

			/// <summary>
			/// Third swatch: stored as _component_2, row 0, column 2, with the Ξ2 handler and
			/// otherwise identical steps.
			/// </summary>
			internal void AttachSwatch2(global::Microsoft.UI.Xaml.Controls.Button __p1)
			{
				__that._component_2 = __p1;
				__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.RowProperty, 0);
				// Column index equals the swatch number, so swatches 0 through 4 fill columns 0 to
				// 4 of row 0 from left to right.
				__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.ColumnProperty, 2);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795104961), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				var btn = (global::Microsoft.UI.Xaml.Controls.Button)(__p1);
				var that = (global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker)(WeakOwner);
				// Built from the same WeakOwner as the other swatches; a null or non-provider
				// owner fails here as described for AttachSwatch0.
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ2_But_Cli_Click_Handler handler = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ2_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)that).WeakReference);
				btn.Click += handler.Invoke;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795104813));
				__p1.CreationComplete();
			}

			/// <summary>
			/// Fourth swatch: stored as _component_3 in row 0, column 3, with the Ξ3 handler.
			/// </summary>
			internal void AttachSwatch3(global::Microsoft.UI.Xaml.Controls.Button __p1)
			{
				__that._component_3 = __p1;
				__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.RowProperty, 0);
				// Column 3; the grid needs at least four columns for this cell to fall where
				// expected, since Grid clamps a larger index to its last column.
				__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.ColumnProperty, 3);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795104961), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				var btn = (global::Microsoft.UI.Xaml.Controls.Button)(__p1);
				var that = (global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker)(WeakOwner);
				// Ξ3 handler, subscribed with += like the others, so a repeated attach doubles its
				// calls.
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ3_But_Cli_Click_Handler handler = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ3_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)that).WeakReference);
				btn.Click += handler.Invoke;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795104813));
				__p1.CreationComplete();
			}

			/// <summary>
			/// Fifth and last swatch in this class: stored as _component_4 in row 0, column 4, with
			/// the Ξ4 handler.
			/// </summary>
			internal void AttachSwatch4(global::Microsoft.UI.Xaml.Controls.Button __p1)
			{
				__that._component_4 = __p1;
				__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.RowProperty, 0);
				// Column 4 is the highest column any AttachSwatch method sets; every swatch here
				// shares row 0.
				__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.ColumnProperty, 4);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795104961), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				var btn = (global::Microsoft.UI.Xaml.Controls.Button)(__p1);
				var that = (global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker)(WeakOwner);
				// Ξ4 handler, built from the owner's weak reference like the other four.
				global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ4_But_Cli_Click_Handler handler = new global::Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker.__IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e.__UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ4_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)that).WeakReference);
				btn.Click += handler.Invoke;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795104813));
				// As in every AttachSwatch method, CreationComplete runs only after the base URI
				// and all other settings are applied.
				__p1.CreationComplete();
			}
		}
	}
}
