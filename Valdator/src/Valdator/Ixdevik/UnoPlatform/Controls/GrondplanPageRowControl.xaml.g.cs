#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace Valdator.Ixdevik.UnoPlatform.Controls
{
    public sealed partial class GrondplanPageRowControl : global::Microsoft.UI.Xaml.Controls.UserControl
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private const string __baseUri_prefix_GrondplanPageRowControl_bff1e8118422b08a2afb6cacc27cf3a1 = "ms-appx:///";
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private const string __baseUri_GrondplanPageRowControl_bff1e8118422b08a2afb6cacc27cf3a1 = "ms-appx:///Controls/GrondplanPageRowControl.xaml";
        private IGrondplanPageRowControl_Bindings Bindings;
        private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
        private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RootSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_10_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_11_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_12_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_13_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_14_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_8_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_9_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty ItemProperty =
            global::Microsoft.UI.Xaml.DependencyProperty.Register(
                nameof(Item),
                typeof(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPageItemBindeable),
                typeof(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl),
                new global::Microsoft.UI.Xaml.PropertyMetadata(
                    default(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPageItemBindeable),
                    (d, e) => ((GrondplanPageRowControl)d).Bindings.Update()));
        /// <summary>
        /// Item
        /// </summary>
        public global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPageItemBindeable Item
        {
            get => (global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPageItemBindeable)GetValue(ItemProperty);
            set => SetValue(ItemProperty, value);
        }

        public static readonly global::Microsoft.UI.Xaml.DependencyProperty EditorViewModelProperty =
            global::Microsoft.UI.Xaml.DependencyProperty.Register(
                nameof(EditorViewModel),
                typeof(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPagesEditorBindeable),
                typeof(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl),
                new global::Microsoft.UI.Xaml.PropertyMetadata(
                    default(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPagesEditorBindeable),
                    (d, e) => ((GrondplanPageRowControl)d).Bindings.Update()));
        /// <summary>
        /// EditorViewModel
        /// </summary>
        public global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPagesEditorBindeable EditorViewModel
        {
            get => (global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPagesEditorBindeable)GetValue(EditorViewModelProperty);
            set => SetValue(EditorViewModelProperty, value);
        }

    }
}
namespace Valdator.Ixdevik.UnoPlatform.Controls
{
    partial class GrondplanPageRowControl : global::Microsoft.UI.Xaml.Controls.UserControl
    {
        public GrondplanPageRowControl()
        {
            Bindings = new GrondplanPageRowControl_Bindings(this);
            this.InitializeComponent();
            // The row's bindings have no change paths; they follow its page (the DataContext) through ViewModelBindingsRefresher.
            global::Valdator.Ixdevik.UnoPlatform.Util.ViewModelBindingsRefresher.Attach(this, () => Bindings.Update());
        }
    }
}
