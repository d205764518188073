namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
	/// <summary>
	/// The apply handlers WireSchemaView's InitializeComponent hands its elements to: each runs a set-up step
	/// on the element and the element is handed back, so it can be added where it was created.
	/// </summary>
	internal static class WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions
	{
		public delegate void XamlApplyHandler1(global::Microsoft.UI.Xaml.Shapes.Path instance);
		public delegate void XamlApplyHandler2(global::Microsoft.UI.Xaml.Controls.TextBlock instance);
		public delegate void XamlApplyHandler3(global::Microsoft.UI.Xaml.Controls.StackPanel instance);
		public delegate void XamlApplyHandler4(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton instance);
		public delegate void XamlApplyHandler5(global::Microsoft.UI.Xaml.Controls.Button instance);
		public delegate void XamlApplyHandler6(global::Microsoft.UI.Xaml.Controls.CheckBox instance);
		public delegate void XamlApplyHandler7(global::Microsoft.UI.Xaml.Shapes.Rectangle instance);
		public delegate void XamlApplyHandler8(global::Microsoft.UI.Xaml.Controls.Slider instance);
		public delegate void XamlApplyHandler9(global::Microsoft.UI.Xaml.Controls.Border instance);
		public delegate void XamlApplyHandler10(global::Microsoft.UI.Xaml.Controls.ColumnDefinition instance);
		public delegate void XamlApplyHandler11(global::Valdator.Ixdevik.UnoPlatform.Controls.WireFrameRenderTarget instance);
		public delegate void XamlApplyHandler12(global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerPressedCommandBehavior instance);
		public delegate void XamlApplyHandler13(global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerMovedCommandBehavior instance);
		public delegate void XamlApplyHandler14(global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerReleasedCommandBehavior instance);
		public delegate void XamlApplyHandler15(global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedDoubleTappedCommandBehavior instance);
		public delegate void XamlApplyHandler16(global::Valdator.Ixdevik.UnoPlatform.Behaviours.PreviewKeyDownCommandBehaviour instance);
		public delegate void XamlApplyHandler17(global::Valdator.Ixdevik.UnoPlatform.Controls.CustomizableCursorGrid instance);
		public delegate void XamlApplyHandler18(global::Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Propertygrid instance);
		public delegate void XamlApplyHandler19(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu instance);
		public delegate void XamlApplyHandler20(global::Microsoft.UI.Xaml.Controls.Grid instance);
		public delegate void XamlApplyHandler21(global::Microsoft.UI.Xaml.Controls.UserControl instance);
		public delegate void XamlApplyHandler22(global::Valdator.Ixdevik.UnoPlatform.Behaviours.ControlLoadedCommandBehaviour instance);

		public static global::Microsoft.UI.Xaml.Shapes.Path WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(this global::Microsoft.UI.Xaml.Shapes.Path instance, XamlApplyHandler1 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Microsoft.UI.Xaml.Controls.TextBlock WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(this global::Microsoft.UI.Xaml.Controls.TextBlock instance, XamlApplyHandler2 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Microsoft.UI.Xaml.Controls.StackPanel WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(this global::Microsoft.UI.Xaml.Controls.StackPanel instance, XamlApplyHandler3 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(this global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton instance, XamlApplyHandler4 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Microsoft.UI.Xaml.Controls.Button WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(this global::Microsoft.UI.Xaml.Controls.Button instance, XamlApplyHandler5 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Microsoft.UI.Xaml.Controls.CheckBox WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(this global::Microsoft.UI.Xaml.Controls.CheckBox instance, XamlApplyHandler6 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Microsoft.UI.Xaml.Shapes.Rectangle WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(this global::Microsoft.UI.Xaml.Shapes.Rectangle instance, XamlApplyHandler7 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Microsoft.UI.Xaml.Controls.Slider WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(this global::Microsoft.UI.Xaml.Controls.Slider instance, XamlApplyHandler8 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Microsoft.UI.Xaml.Controls.Border WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(this global::Microsoft.UI.Xaml.Controls.Border instance, XamlApplyHandler9 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Microsoft.UI.Xaml.Controls.ColumnDefinition WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(this global::Microsoft.UI.Xaml.Controls.ColumnDefinition instance, XamlApplyHandler10 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Valdator.Ixdevik.UnoPlatform.Controls.WireFrameRenderTarget WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(this global::Valdator.Ixdevik.UnoPlatform.Controls.WireFrameRenderTarget instance, XamlApplyHandler11 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Valdator.Ixdevik.UnoPlatform.Controls.CustomizableCursorGrid WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(this global::Valdator.Ixdevik.UnoPlatform.Controls.CustomizableCursorGrid instance, XamlApplyHandler17 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Propertygrid WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(this global::Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Propertygrid instance, XamlApplyHandler18 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(this global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu instance, XamlApplyHandler19 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Microsoft.UI.Xaml.Controls.Grid WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(this global::Microsoft.UI.Xaml.Controls.Grid instance, XamlApplyHandler20 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Microsoft.UI.Xaml.Controls.UserControl WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(this global::Microsoft.UI.Xaml.Controls.UserControl instance, XamlApplyHandler21 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerPressedCommandBehavior WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(this global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerPressedCommandBehavior instance, XamlApplyHandler12 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerMovedCommandBehavior WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(this global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerMovedCommandBehavior instance, XamlApplyHandler13 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerReleasedCommandBehavior WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(this global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerReleasedCommandBehavior instance, XamlApplyHandler14 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedDoubleTappedCommandBehavior WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(this global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedDoubleTappedCommandBehavior instance, XamlApplyHandler15 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Valdator.Ixdevik.UnoPlatform.Behaviours.PreviewKeyDownCommandBehaviour WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(this global::Valdator.Ixdevik.UnoPlatform.Behaviours.PreviewKeyDownCommandBehaviour instance, XamlApplyHandler16 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Valdator.Ixdevik.UnoPlatform.Behaviours.ControlLoadedCommandBehaviour WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(this global::Valdator.Ixdevik.UnoPlatform.Behaviours.ControlLoadedCommandBehaviour instance, XamlApplyHandler22 handler)
		{
			handler(instance);
			return instance;
		}
	}
}
