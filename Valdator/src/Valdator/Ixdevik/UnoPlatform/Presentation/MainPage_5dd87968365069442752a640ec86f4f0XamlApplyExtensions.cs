using Valdator.Ixdevik.UnoPlatform.Behaviours;

/// <summary>
/// The apply handlers MainPage's element set-up hands its elements to: each runs a set-up step on the
/// element and the element is handed back, so it can be added where it was created.
/// </summary>
internal static class MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions
{
	public delegate void XamlApplyHandler1(global::Microsoft.UI.Xaml.Controls.Grid instance);
	public delegate void XamlApplyHandler2(global::Microsoft.UI.Xaml.FrameworkElement instance);
	public delegate void XamlApplyHandler3(global::Microsoft.UI.Xaml.FrameworkElement instance);
	public delegate void XamlApplyHandler6(global::Microsoft.UI.Xaml.Controls.Border instance);
	public delegate void XamlApplyHandler15(TabViewSelectionChangedCommandBehaviour instance);
	public delegate void XamlApplyHandler16(global::Microsoft.UI.Xaml.FrameworkElement instance);
	public delegate void XamlApplyHandler17(PreviewKeyDownCommandBehaviour instance);
	public delegate void XamlApplyHandler18(global::Microsoft.UI.Xaml.Controls.ContentPresenter instance);
	public delegate void XamlApplyHandler19(global::Microsoft.UI.Xaml.VisualState instance);
	public delegate void XamlApplyHandler21(global::Microsoft.UI.Xaml.VisualStateGroup instance);

	public static global::Microsoft.UI.Xaml.Controls.Grid MainPage_5dd87968365069442752a640ec86f4f0_XamlApply(this global::Microsoft.UI.Xaml.Controls.Grid instance, XamlApplyHandler1 handler)
	{
		handler(instance);
		return instance;
	}

	public static global::Microsoft.UI.Xaml.Controls.Border MainPage_5dd87968365069442752a640ec86f4f0_XamlApply(this global::Microsoft.UI.Xaml.Controls.Border instance, XamlApplyHandler6 handler)
	{
		handler(instance);
		return instance;
	}

	public static TabViewSelectionChangedCommandBehaviour MainPage_5dd87968365069442752a640ec86f4f0_XamlApply(this TabViewSelectionChangedCommandBehaviour instance, XamlApplyHandler15 handler)
	{
		handler(instance);
		return instance;
	}

	public static PreviewKeyDownCommandBehaviour MainPage_5dd87968365069442752a640ec86f4f0_XamlApply(this PreviewKeyDownCommandBehaviour instance, XamlApplyHandler17 handler)
	{
		handler(instance);
		return instance;
	}

	public static global::Microsoft.UI.Xaml.Controls.ContentPresenter MainPage_5dd87968365069442752a640ec86f4f0_XamlApply(this global::Microsoft.UI.Xaml.Controls.ContentPresenter instance, XamlApplyHandler18 handler)
	{
		handler(instance);
		return instance;
	}

	public static global::Microsoft.UI.Xaml.VisualState MainPage_5dd87968365069442752a640ec86f4f0_XamlApply(this global::Microsoft.UI.Xaml.VisualState instance, XamlApplyHandler19 handler)
	{
		handler(instance);
		return instance;
	}

	public static global::Microsoft.UI.Xaml.VisualStateGroup MainPage_5dd87968365069442752a640ec86f4f0_XamlApply(this global::Microsoft.UI.Xaml.VisualStateGroup instance, XamlApplyHandler21 handler)
	{
		handler(instance);
		return instance;
	}
}
