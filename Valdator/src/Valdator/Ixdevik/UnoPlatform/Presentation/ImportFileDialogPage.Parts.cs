using Microsoft.UI.Xaml;
using Uno.UI.DataBinding;

namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
	/// <summary>
	/// What InitializeComponent (ImportFileDialogPage.InitializeComponent.xaml.cs) fills and calls: the name scope, element subjects and
	/// holders, the bindings object, the item templates of the layout list and the layer list (built as in
	/// ImportFileDialogPage.ItemTemplates.xaml.cs) and the colour button's click handler.
	/// </summary>
	public sealed partial class ImportFileDialogPage
	{
		private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
		private IImportFileDialogPage_Bindings Bindings;
		private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ImageSelectionCtrlSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
		private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LayerScrollViewerSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
		private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LayersRepeaterSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_8_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_9_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_10_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_11_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_12_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_13_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_14_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_15_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_16_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_17_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_18_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_19_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_20_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_21_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_22_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

		global::System.Threading.Tasks.ValueTask global::Uno.Extensions.Navigation.IForceBindingsUpdate.ForceBindingsUpdateAsync()
		{
			Bindings?.Update();
			return global::System.Threading.Tasks.ValueTask.CompletedTask;
		}

		private interface IImportFileDialogPage_Bindings
		{
			void Initialize();
			void Update();
			void UpdateResources();
			void StopTracking();
			void NotifyXLoad(string name);
		}

		private sealed partial class ComponentBinder
		{
			public ImportFileDialogPage __that;
			public ImportFileDialogPage HostPage;
		}

		private partial class __ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9
		{
			public partial class __PagΞ0_GriΞ0_GriΞ0_BorΞ0_ScrVieΞ0_StaPanΞ2_ComBox_IteTemΞ0_DatTem
			{
				public UIElement Build(object __ResourceOwner_1, global::Uno.UI.TemplateMaterializationSettings __settings) => BuildLayoutItem();
			}

			public class __PagΞ0_GriΞ0_GriΞ0_BorΞ0_ScrVieΞ0_StaPanΞ5_ScrVieΞ0_IteRep_IteTemΞ0_DatTem
			{
				public UIElement Build(object __ResourceOwner_1, global::Uno.UI.TemplateMaterializationSettings __settings) => BuildLayerItem();
			}

			/// <summary>Holds the page by a weak reference, so the button's subscription does not keep it alive.</summary>
			public class __PagΞ0_GriΞ0_GriΞ0_BorΞ0_ScrVieΞ0_StaPanΞ7_GriΞ2_But_Cli_Click_Handler
			{
				private readonly ManagedWeakReference _target;

				public __PagΞ0_GriΞ0_GriΞ0_BorΞ0_ScrVieΞ0_StaPanΞ7_GriΞ2_But_Cli_Click_Handler(ManagedWeakReference target)
				{
					_target = target;
				}

				public void Invoke(object sender, RoutedEventArgs e) => (_target.Target as ImportFileDialogPage)?.OnChooseColorClick(sender, e);
			}
		}
	}

	/// <summary>
	/// The apply step ImportFileDialogPage's InitializeComponent runs on each element it creates: the handler sets the
	/// element up and the element is handed back, so it can be added where it was created.
	/// </summary>
	internal static class ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions
	{
		public static T ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply<T>(T instance, global::System.Action<T> handler)
		{
			handler(instance);
			return instance;
		}
	}
}
