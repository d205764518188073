namespace FloorPlanViews {
    using System;
    
    public sealed class PagePreviewView : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        private PagePreviewViewModel viewModel;
        
        private PagePrinter printHelper;
        
        private bool _contentLoaded;
        
        private AppResourceStore resourceStore = new AppResourceStore();
        
        public PagePreviewView() {
            this.InitializeComponent();
        }
        
        public void RefreshPage() {
            if ((this.viewModel == null)) {
                return;
            }
            this.viewModel.bnx();
        }
        
        public AppResourceStore GetResourceStore() {
            return this.resourceStore;
        }
        
        public void SetResourceStore(AppResourceStore value) {
            if ((value == null)) {
                return;
            }
            this.resourceStore = value;
        }
        
        public Valdator.Ixdevik.Model.GrondplanPage GetPage() {
            if ((this.viewModel == null)) {
                return default(Valdator.Ixdevik.Model.GrondplanPage);
            }
            return this.viewModel.Model;
        }
        
        public void SetPage(Valdator.Ixdevik.Model.GrondplanPage value) {
            if ((this.viewModel != null)) {
                this.viewModel.Dispose();
            }
            this.viewModel = new PagePreviewViewModel(value, this.resourceStore);
            this.viewModel.PrintHelper = this.printHelper;
            this.DataContext = this.viewModel;
        }
        
        public PagePrinter GetPrintHelper() {
            return this.printHelper;
        }
        
        public void SetPrintHelper(PagePrinter value) {
            this.printHelper = value;
            if ((this.viewModel != null)) {
                this.viewModel.PrintHelper = value;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "10.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri(ResourceKeys.aid(435841150), System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "10.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            this._contentLoaded = true;
        }
    }
}
