using System;
using System.Diagnostics;
using System.Text;
using System.CodeDom.Compiler;
using Uno;
using Uno.Extensions;
using Uno.UI;
using Uno.UI.DataBinding;
using Uno.UI.Helpers.Xaml;
using Uno.UI.Xaml;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Media.Media3D;
using Microsoft.UI.Xaml.Media.Animation;
using Windows.Storage;
using Windows.Storage.Pickers;
using Windows.UI.Core;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Windows.Foundation;
using Windows.Graphics.Display;
using Windows.UI.Popups;
using Windows.UI.Text;
using Microsoft.UI.Xaml.Documents;
using Windows.Storage.Streams;
using Windows.System;
namespace Valdator.Ixdevik.UnoPlatform.Controls
{
	public sealed partial class ExtraView : global::Microsoft.UI.Xaml.Controls.UserControl
	{
		#pragma warning disable 169, 414, 649
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.Diagnostics.DebuggerNonUserCode]
		private partial class ExtraView_Bindings : IExtraView_Bindings
		{
			public ExtraView_Bindings(ExtraView owner)
			{
				Owner = owner;
			}
			private ExtraView Owner { get; set; }
			void IExtraView_Bindings.NotifyXLoad(string name)
			{
			}
			void IExtraView_Bindings.Initialize()
			{
			}
		}
		#pragma warning restore 169, 414, 649
		private sealed partial class ComponentBinder
		{
			internal void BindVisibleTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_68 = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ToVisibilityConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_) }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) => (___ctx is ExtraView ___tctx && ExtraView.TryGetInstance_xBind_80(___tctx, out var __rb) ? (true, __rb) : (false, default)), null, new string[] { ResourceStrings.GetString(-1795122229) })));
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) => (___ctx is ExtraView ___tctx && ExtraView.TryGetInstance_xBind_81(___tctx, out var __rb) ? (true, __rb) : (false, default)), null, new string[] { ResourceStrings.GetString(-1795124491) })));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Controls/ExtraView.xaml");
				__p1.CreationComplete();
			}

			internal void BindPathData(global::Microsoft.UI.Xaml.Shapes.Path __p1)
			{
				__that._component_69 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, "Point2", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "Brush3", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Controls/ExtraView.xaml");
				__p1.CreationComplete();
			}

			internal void BindTextBlockText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_70 = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) => (___ctx is ExtraView ___tctx && ExtraView.TryGetInstance_xBind_82(___tctx, out var __rb) ? (true, __rb) : (false, default)), null, new string[] { ResourceStrings.GetString(-1795124597) })));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Controls/ExtraView.xaml");
				__p1.CreationComplete();
			}

			internal void BindPrimaryButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
			{
				__that._component_71 = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) => (___ctx is ExtraView ___tctx && ExtraView.TryGetInstance_xBind_83(___tctx, out var __rb) ? (true, __rb) : (false, default)), null, null)));
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) => (___ctx is ExtraView ___tctx && ExtraView.TryGetInstance_xBind_84(___tctx, out var __rb) ? (true, __rb) : (false, default)), null, new string[] { ResourceStrings.GetString(-1795124568) })));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Controls/ExtraView.xaml");
				__p1.CreationComplete();
			}

			internal void BindPathIcon(global::Microsoft.UI.Xaml.Shapes.Path __p1)
			{
				__that._component_72 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, "Polyline0", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "Brush3", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Controls/ExtraView.xaml");
				__p1.CreationComplete();
			}

			internal void BindStatusTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_73 = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) => (___ctx is ExtraView ___tctx && ExtraView.TryGetInstance_xBind_85(___tctx, out var __rb) ? (true, __rb) : (false, default)), null, new string[] { ResourceStrings.GetString(-1795124396) })));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Controls/ExtraView.xaml");
				__p1.CreationComplete();
			}

			internal void BindSecondaryButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
			{
				__that._component_74 = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) => (___ctx is ExtraView ___tctx && ExtraView.TryGetInstance_xBind_86(___tctx, out var __rb) ? (true, __rb) : (false, default)), null, null)));
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) => (___ctx is ExtraView ___tctx && ExtraView.TryGetInstance_xBind_87(___tctx, out var __rb) ? (true, __rb) : (false, default)), null, new string[] { ResourceStrings.GetString(-1795124366) })));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Controls/ExtraView.xaml");
				__p1.CreationComplete();
			}

			internal void BindPathShape(global::Microsoft.UI.Xaml.Shapes.Path __p1)
			{
				__that._component_75 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, "Point4", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "Brush3", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Controls/ExtraView.xaml");
				__p1.CreationComplete();
			}

			internal void BindLabelTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_76 = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) => (___ctx is ExtraView ___tctx && ExtraView.TryGetInstance_xBind_88(___tctx, out var __rb) ? (true, __rb) : (false, default)), null, new string[] { ResourceStrings.GetString(-1795124464) })));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Controls/ExtraView.xaml");
				__p1.CreationComplete();
			}

			internal void BindTertiaryButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
			{
				__that._component_77 = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) => (___ctx is ExtraView ___tctx && ExtraView.TryGetInstance_xBind_89(___tctx, out var __rb) ? (true, __rb) : (false, default)), null, null)));
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) => (___ctx is ExtraView ___tctx && ExtraView.TryGetInstance_xBind_90(___tctx, out var __rb) ? (true, __rb) : (false, default)), null, new string[] { ResourceStrings.GetString(-1795124424) })));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Controls/ExtraView.xaml");
				__p1.CreationComplete();
			}

			internal void BindPathOutline(global::Microsoft.UI.Xaml.Shapes.Path __p1)
			{
				__that._component_78 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, "Line1", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "Brush3", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Controls/ExtraView.xaml");
				__p1.CreationComplete();
			}

			internal void BindHeadingTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_79 = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) => (___ctx is ExtraView ___tctx && ExtraView.TryGetInstance_xBind_91(___tctx, out var __rb) ? (true, __rb) : (false, default)), null, new string[] { ResourceStrings.GetString(-1795124243) })));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Controls/ExtraView.xaml");
				__p1.CreationComplete();
			}

			internal void BindQuaternaryButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
			{
				__that._component_80 = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) => (___ctx is ExtraView ___tctx && ExtraView.TryGetInstance_xBind_92(___tctx, out var __rb) ? (true, __rb) : (false, default)), null, null)));
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) => (___ctx is ExtraView ___tctx && ExtraView.TryGetInstance_xBind_93(___tctx, out var __rb) ? (true, __rb) : (false, default)), null, new string[] { ResourceStrings.GetString(-1795124343) })));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Controls/ExtraView.xaml");
				__p1.CreationComplete();
			}
		}
	}
}
