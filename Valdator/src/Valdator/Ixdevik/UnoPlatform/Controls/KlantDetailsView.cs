using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Valdator.Ixdevik;
using Valdator.Ixdevik.UnoPlatform.Controls;
using Valdator.Ixdevik.UiTestBridge;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;

namespace Valdator.Ixdevik.UnoPlatform.Controls;

public sealed partial class KlantDetailsView : global::Microsoft.UI.Xaml.Controls.UserControl
{
	private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
	{
		Bindings.Update();
		Bindings.UpdateResources();
	}

	private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
	{
		Bindings.StopTracking();
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBlock _component_0
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_0_Holder.Instance;
		set => _component_0_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBlock _component_1
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_1_Holder.Instance;
		set => _component_1_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBox _component_10
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_10_Holder.Instance;
		set => _component_10_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBlock _component_11
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_11_Holder.Instance;
		set => _component_11_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBox _component_12
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_12_Holder.Instance;
		set => _component_12_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBlock _component_13
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_13_Holder.Instance;
		set => _component_13_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBox _component_14
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_14_Holder.Instance;
		set => _component_14_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBlock _component_15
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_15_Holder.Instance;
		set => _component_15_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBox _component_16
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_16_Holder.Instance;
		set => _component_16_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBlock _component_17
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_17_Holder.Instance;
		set => _component_17_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBox _component_18
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_18_Holder.Instance;
		set => _component_18_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBlock _component_19
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_19_Holder.Instance;
		set => _component_19_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBox _component_2
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_2_Holder.Instance;
		set => _component_2_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBox _component_20
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_20_Holder.Instance;
		set => _component_20_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBlock _component_21
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_21_Holder.Instance;
		set => _component_21_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBox _component_22
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_22_Holder.Instance;
		set => _component_22_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBox _component_23
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_23_Holder.Instance;
		set => _component_23_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBlock _component_24
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_24_Holder.Instance;
		set => _component_24_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBox _component_25
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_25_Holder.Instance;
		set => _component_25_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.CheckBox _component_26
	{
		get => (global::Microsoft.UI.Xaml.Controls.CheckBox)_component_26_Holder.Instance;
		set => _component_26_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBlock _component_27
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_27_Holder.Instance;
		set => _component_27_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBox _component_28
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_28_Holder.Instance;
		set => _component_28_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBlock _component_29
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_29_Holder.Instance;
		set => _component_29_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBlock _component_3
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_3_Holder.Instance;
		set => _component_3_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBox _component_30
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_30_Holder.Instance;
		set => _component_30_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBlock _component_31
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_31_Holder.Instance;
		set => _component_31_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBox _component_32
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_32_Holder.Instance;
		set => _component_32_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBlock _component_33
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_33_Holder.Instance;
		set => _component_33_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBox _component_34
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_34_Holder.Instance;
		set => _component_34_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBlock _component_35
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_35_Holder.Instance;
		set => _component_35_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBox _component_36
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_36_Holder.Instance;
		set => _component_36_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBlock _component_37
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_37_Holder.Instance;
		set => _component_37_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBox _component_38
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_38_Holder.Instance;
		set => _component_38_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.StackPanel _component_39
	{
		get => (global::Microsoft.UI.Xaml.Controls.StackPanel)_component_39_Holder.Instance;
		set => _component_39_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBox _component_4
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_4_Holder.Instance;
		set => _component_4_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.Border _component_40
	{
		get => (global::Microsoft.UI.Xaml.Controls.Border)_component_40_Holder.Instance;
		set => _component_40_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.Border _component_41
	{
		get => (global::Microsoft.UI.Xaml.Controls.Border)_component_41_Holder.Instance;
		set => _component_41_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBlock _component_5
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_5_Holder.Instance;
		set => _component_5_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBox _component_6
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_6_Holder.Instance;
		set => _component_6_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBlock _component_7
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_7_Holder.Instance;
		set => _component_7_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBox _component_8
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_8_Holder.Instance;
		set => _component_8_Holder.Instance = value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.XamlFileGenerator", "5.6.13.1+3e8da8ce8b4ffa548d10ec5d330dd387cc93c0ee")]
	private global::Microsoft.UI.Xaml.Controls.TextBlock _component_9
	{
		get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_9_Holder.Instance;
		set => _component_9_Holder.Instance = value;
	}

	private static bool TryGetInstance_xBind_1(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.TitleKlant;
			return true;
		}
	}

	private static bool TryGetInstance_xBind_2(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.LabelNaam;
			return true;
		}
	}

	private static bool TryGetInstance_xBind_3(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.UiTestBridge.AutomationIds.KlantIds? nr = global::Valdator.Ixdevik.UiTestBridge.AutomationIds.Klant;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.Txt_Naam;
			return true;
		}
	}

	private static bool TryGetInstance_xBind_4(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.Naam;
			return true;
		}
	}

	private static bool TrySetInstance_xBind_4(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, object? __value)
	{
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			nr.Naam = (string?)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(string), __value);
			return true;
		}
	}

	private static bool TryGetInstance_xBind_5(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.LabelOndernemingsnummer;
			return true;
		}
	}

	private static bool TryGetInstance_xBind_6(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.UiTestBridge.AutomationIds.KlantIds? nr = global::Valdator.Ixdevik.UiTestBridge.AutomationIds.Klant;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.Txt_Ondernemingsnummer;
			return true;
		}
	}

	private static bool TryGetInstance_xBind_7(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.Ondernemingsnummer;
			return true;
		}
	}

	private static bool TrySetInstance_xBind_7(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, object? __value)
	{
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			nr.Ondernemingsnummer = (string?)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(string), __value);
			return true;
		}
	}

	private static bool TryGetInstance_xBind_8(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.LabelStraat;
			return true;
		}
	}

	private static bool TryGetInstance_xBind_9(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.UiTestBridge.AutomationIds.KlantIds? nr = global::Valdator.Ixdevik.UiTestBridge.AutomationIds.Klant;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.Txt_AdresStraat;
			return true;
		}
	}

	private static bool TryGetInstance_xBind_10(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.AdresStraat;
			return true;
		}
	}

	private static bool TrySetInstance_xBind_10(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, object? __value)
	{
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			nr.AdresStraat = (string?)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(string), __value);
			return true;
		}
	}

	private static bool TryGetInstance_xBind_11(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.LabelNummer;
			return true;
		}
	}

	private static bool TryGetInstance_xBind_12(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.UiTestBridge.AutomationIds.KlantIds? nr = global::Valdator.Ixdevik.UiTestBridge.AutomationIds.Klant;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.Txt_AdresNummer;
			return true;
		}
	}

	private static bool TryGetInstance_xBind_13(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.AdresNummer;
			return true;
		}
	}

	private static bool TrySetInstance_xBind_13(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, object? __value)
	{
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			nr.AdresNummer = (string?)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(string), __value);
			return true;
		}
	}

	private static bool TryGetInstance_xBind_14(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.LabelBus;
			return true;
		}
	}

	private static bool TryGetInstance_xBind_15(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.UiTestBridge.AutomationIds.KlantIds? nr = global::Valdator.Ixdevik.UiTestBridge.AutomationIds.Klant;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.Txt_AdresBus;
			return true;
		}
	}

	private static bool TryGetInstance_xBind_16(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.AdresBus;
			return true;
		}
	}

	private static bool TrySetInstance_xBind_16(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, object? __value)
	{
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			nr.AdresBus = (string?)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(string), __value);
			return true;
		}
	}

	private static bool TryGetInstance_xBind_17(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.LabelPostcode;
			return true;
		}
	}

	private static bool TryGetInstance_xBind_18(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.UiTestBridge.AutomationIds.KlantIds? nr = global::Valdator.Ixdevik.UiTestBridge.AutomationIds.Klant;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.Txt_AdresPostcode;
			return true;
		}
	}

	private static bool TryGetInstance_xBind_19(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.AdresPostcode;
			return true;
		}
	}

	private static bool TrySetInstance_xBind_19(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, object? __value)
	{
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			nr.AdresPostcode = (string?)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(string), __value);
			return true;
		}
	}

	private static bool TryGetInstance_xBind_20(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.LabelGemeente;
			return true;
		}
	}

	private static bool TryGetInstance_xBind_21(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.UiTestBridge.AutomationIds.KlantIds? nr = global::Valdator.Ixdevik.UiTestBridge.AutomationIds.Klant;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.Txt_AdresGemeente;
			return true;
		}
	}

	private static bool TryGetInstance_xBind_22(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.AdresGemeente;
			return true;
		}
	}

	private static bool TrySetInstance_xBind_22(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, object? __value)
	{
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			nr.AdresGemeente = (string?)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(string), __value);
			return true;
		}
	}

	private static bool TryGetInstance_xBind_23(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.LabelLand;
			return true;
		}
	}

	private static bool TryGetInstance_xBind_24(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.UiTestBridge.AutomationIds.KlantIds? nr = global::Valdator.Ixdevik.UiTestBridge.AutomationIds.Klant;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.Txt_AdresLand;
			return true;
		}
	}

	private static bool TryGetInstance_xBind_25(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.AdresLand;
			return true;
		}
	}

	private static bool TrySetInstance_xBind_25(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, object? __value)
	{
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			nr.AdresLand = (string?)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(string), __value);
			return true;
		}
	}

	private static bool TryGetInstance_xBind_26(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.LabelTelefoon;
			return true;
		}
	}

	private static bool TryGetInstance_xBind_27(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.UiTestBridge.AutomationIds.KlantIds? nr = global::Valdator.Ixdevik.UiTestBridge.AutomationIds.Klant;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.Txt_Telefoon;
			return true;
		}
	}

	private static bool TryGetInstance_xBind_28(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.Telefoon;
			return true;
		}
	}

	private static bool TrySetInstance_xBind_28(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, object? __value)
	{
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			nr.Telefoon = (string?)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(string), __value);
			return true;
		}
	}

	private static bool TryGetInstance_xBind_29(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.LabelGsm;
			return true;
		}
	}

	private static bool TryGetInstance_xBind_30(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.UiTestBridge.AutomationIds.KlantIds? nr = global::Valdator.Ixdevik.UiTestBridge.AutomationIds.Klant;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.Txt_Gsm;
			return true;
		}
	}

	private static bool TryGetInstance_xBind_31(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.Gsm;
			return true;
		}
	}

	private static bool TrySetInstance_xBind_31(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, object? __value)
	{
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			nr.Gsm = (string?)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(string), __value);
			return true;
		}
	}

	private static bool TryGetInstance_xBind_32(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.LabelEmail;
			return true;
		}
	}

	private static bool TryGetInstance_xBind_33(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.UiTestBridge.AutomationIds.KlantIds? nr = global::Valdator.Ixdevik.UiTestBridge.AutomationIds.Klant;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.Txt_Email;
			return true;
		}
	}

	private static bool TryGetInstance_xBind_34(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.Email;
			return true;
		}
	}

	private static bool TrySetInstance_xBind_34(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, object? __value)
	{
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			nr.Email = (string?)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(string), __value);
			return true;
		}
	}

	private static bool TryGetInstance_xBind_35(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.UiTestBridge.AutomationIds.KlantIds? nr = global::Valdator.Ixdevik.UiTestBridge.AutomationIds.Klant;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.Txt_PlaatsInstallatie;
			return true;
		}
	}

	private static bool TryGetInstance_xBind_36(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.PlaatsInstallatie;
			return true;
		}
	}

	private static bool TrySetInstance_xBind_36(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, object? __value)
	{
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			nr.PlaatsInstallatie = (string?)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(string), __value);
			return true;
		}
	}

	private static bool TryGetInstance_xBind_37(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.LabelEan;
			return true;
		}
	}

	private static bool TryGetInstance_xBind_38(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.UiTestBridge.AutomationIds.KlantIds? nr = global::Valdator.Ixdevik.UiTestBridge.AutomationIds.Klant;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.Txt_Ean;
			return true;
		}
	}

	private static bool TryGetInstance_xBind_39(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.Ean;
			return true;
		}
	}

	private static bool TrySetInstance_xBind_39(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, object? __value)
	{
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			nr.Ean = (string?)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(string), __value);
			return true;
		}
	}

	private static bool TryGetInstance_xBind_40(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable? nr = ___tctx.ViewModel;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.CheckSameAddress;
			return true;
		}
	}

	private static bool TryGetInstance_xBind_41(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object? o)
	{
		o = null;
		global::Valdator.Ixdevik.UiTestBridge.AutomationIds.KlantIds? nr = global::Valdator.Ixdevik.UiTestBridge.AutomationIds.Klant;
		if(nr is null)
		{
			return false;
		}
		else
		{
			o = nr.Chk_SameAddress;
			return true;
		}
	}
}
