namespace FloorPlanViews {
    using System;
    
    public sealed class ActivationView2 : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        internal System.Windows.Controls.TextBlock HeaderText;
        
        internal IconTextButton StepOnePanel;
        
        internal System.Windows.Controls.TextBlock StepOneText;
        
        internal System.Windows.Controls.TextBlock StepOneDetail;
        
        internal IconTextButton StepTwoPanel;
        
        internal System.Windows.Controls.TextBlock StepTwoText;
        
        internal IconTextButton StepThreePanel;
        
        internal System.Windows.Controls.TextBlock StepThreeText;
        
        internal IconTextButton StepFourPanel;
        
        internal System.Windows.Controls.TextBlock StepFourText;
        
        internal System.Windows.Controls.TextBlock StepFiveText;
        
        internal IconTextButton StepFivePanel;
        
        internal System.Windows.Controls.TextBlock StepSixText;
        
        internal IconTextButton StepSixPanel;
        
        internal System.Windows.Controls.TextBlock FooterText;
        
        internal System.Windows.Controls.TextBlock FooterDetail;
        
        internal IconTextButton FooterPanel;
        
        internal System.Windows.Controls.TextBlock FooterNote;
        
        internal System.Windows.Documents.Hyperlink SupportLink;
        
        private bool _contentLoaded;
        
        public ActivationView2() {
            this.InitializeComponent();
        }
        
        public Valdator.Ixdevik.ViewModels.ActivationViewModel GetViewModel() {
            return this.DataContext as Valdator.Ixdevik.ViewModels.ActivationViewModel;
        }
        
        public void SetViewModel(Valdator.Ixdevik.ViewModels.ActivationViewModel value) {
            this.DataContext = value;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "10.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri(ResourceKeys.aid(435835468), System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "10.0.0.0")]
        internal System.Delegate CreateEventDelegate(System.Type delegateType, string handler) {
            return System.Delegate.CreateDelegate(delegateType, this, handler);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "10.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
                this.HeaderText = ((System.Windows.Controls.TextBlock)(target));
                return;
            case 2:
                this.StepOnePanel = ((IconTextButton)(target));
                return;
            case 3:
                this.StepOneText = ((System.Windows.Controls.TextBlock)(target));
                return;
            case 4:
                this.StepOneDetail = ((System.Windows.Controls.TextBlock)(target));
                return;
            case 5:
                this.StepTwoPanel = ((IconTextButton)(target));
                return;
            case 6:
                this.StepTwoText = ((System.Windows.Controls.TextBlock)(target));
                return;
            case 7:
                this.StepThreePanel = ((IconTextButton)(target));
                return;
            case 8:
                this.StepThreeText = ((System.Windows.Controls.TextBlock)(target));
                return;
            case 9:
                this.StepFourPanel = ((IconTextButton)(target));
                return;
            case 10:
                this.StepFourText = ((System.Windows.Controls.TextBlock)(target));
                return;
            case 11:
                this.StepFiveText = ((System.Windows.Controls.TextBlock)(target));
                return;
            case 12:
                this.StepFivePanel = ((IconTextButton)(target));
                return;
            case 13:
                this.StepSixText = ((System.Windows.Controls.TextBlock)(target));
                return;
            case 14:
                this.StepSixPanel = ((IconTextButton)(target));
                return;
            case 15:
                this.FooterText = ((System.Windows.Controls.TextBlock)(target));
                return;
            case 16:
                this.FooterDetail = ((System.Windows.Controls.TextBlock)(target));
                return;
            case 17:
                this.FooterPanel = ((IconTextButton)(target));
                return;
            case 18:
                this.FooterNote = ((System.Windows.Controls.TextBlock)(target));
                return;
            case 19:
                this.SupportLink = ((System.Windows.Documents.Hyperlink)(target));
                return;
            }
            this._contentLoaded = true;
        }
    }
}
