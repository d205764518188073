namespace FloorPlanViews {
    using Valdator;
    using Valdator.Drawing.Platform.GDIPlus;
    using Valdator.Ixdevik;
    using Valdator.Ixdevik.Renderers;
    using System;
    using System.Linq;
    using System.Windows.Media.Imaging;
    
    public sealed class GrondplanEditorView : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        private GroundPlanViewModel viewModel = new GroundPlanViewModel();
        
        private AppResourceStore resourceStore = new AppResourceStore();
        
        private Valdator.Ixdevik.IIxdevikFileService fileService;
        
        private Valdator.Ixdevik.Model.Document document;
        
        private int selectedIndex;
        
        private System.ComponentModel.BackgroundWorker thumbnailWorker = new System.ComponentModel.BackgroundWorker();
        
        internal System.Windows.Controls.ScrollViewer PageScroller;
        
        internal System.Windows.Controls.ItemsControl PageList;
        
        private bool _contentLoaded;
        
        public GrondplanEditorView() {
            this.InitializeComponent();
            this.DataContext = this.viewModel;
            this.thumbnailWorker.WorkerSupportsCancellation = true;
            this.thumbnailWorker.WorkerReportsProgress = true;
            this.thumbnailWorker.DoWork += this.RenderThumbnails;
            this.thumbnailWorker.ProgressChanged += this.OnThumbnailProgress;
            this.Unloaded += (_, _) => this.thumbnailWorker.CancelAsync();
            this.Loaded += this.OnLoaded;
            this.resourceStore = IxdevikResourceStore<AppResourceStore>.Global ?? this.resourceStore;
            this.resourceStore.__n8c41d5068b1f9f916ef80292((System.Windows.FrameworkElement)(this));
            this.viewModel.GrondplanPages.ListChanged += (_, e) => this.Dispatcher.BeginInvoke((System.Action)(() => {
                if ((e.ListChangedType != System.ComponentModel.ListChangedType.ItemAdded)) {
                    return;
                }
                var the_page = this.viewModel.GrondplanPages[e.NewIndex];
                var container = this.PageList.ItemContainerGenerator.ContainerFromItem(the_page) as System.Windows.FrameworkElement;
                if ((container == null)) {
                    return;
                }
                this.resourceStore.__n8c41d5068b1f9f916ef80292(container);
            }), System.Windows.Threading.DispatcherPriority.ApplicationIdle);
        }
        
        public Valdator.Ixdevik.IIxdevikFileService GetFileService() {
            return this.fileService;
        }
        
        public void SetFileService(Valdator.Ixdevik.IIxdevikFileService value) {
            this.fileService = value;
        }
        
        public int GetSelectedIndex() {
            return this.selectedIndex;
        }
        
        public void SetSelectedIndex(int value) {
            this.selectedIndex = value;
        }
        
        private void OnLoaded(object sender, System.Windows.RoutedEventArgs e) {
            if (selectedIndex < 0 || selectedIndex > this.viewModel.GrondplanPages.Count - 2) {
                return;
            }
            var page = this.viewModel.GrondplanPages[selectedIndex + 1];
            this.ScrollIntoView(page);
        }
        
        private void OnThumbnailProgress(object sender, System.ComponentModel.ProgressChangedEventArgs e) {
            if ((this.viewModel == null || this.viewModel.GrondplanPages == null)) {
                return;
            }
            var item = e.UserState as PageThumbnails;
            if ((item == null)) {
                return;
            }
            var page = this.viewModel.GrondplanPages.Where(m => ((m != null) && (m.Model != null) && (m.Model.Id == item.bfs()))).FirstOrDefault();
            if ((page == null)) {
                return;
            }
            BitmapSource thumbnailS = null;
            if ((item.ThumbnailS != null)) {
                var hBitmapS = item.ThumbnailS.GetHbitmap();
                try {
                    thumbnailS = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(hBitmapS, IntPtr.Zero, System.Windows.Int32Rect.Empty, System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
                } catch (System.ComponentModel.Win32Exception) {
                    thumbnailS = null;
                } finally {
                    Valdator.Win32.NativeMethods.DeleteObject(hBitmapS);
                }
            }
            page.ThumbnailS = thumbnailS;
            BitmapSource thumbnailL = null;
            if ((item.ThumbnailL != null)) {
                var hBitmapL = item.ThumbnailL.GetHbitmap();
                try {
                    thumbnailL = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(hBitmapL, IntPtr.Zero, System.Windows.Int32Rect.Empty, System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
                } catch (System.ComponentModel.Win32Exception) {
                    thumbnailL = null;
                } finally {
                    Valdator.Win32.NativeMethods.DeleteObject(hBitmapL);
                }
            }
            page.ThumbnailL = thumbnailL;
        }
        
        private void RenderThumbnails(object sender, System.ComponentModel.DoWorkEventArgs e) {
            if ((this.document == null || this.document.Grondplan == null || this.document.Grondplan.Pages == null)) {
                return;
            }
            var renderer = new GrondplanPageRenderer();
            for (var index = 0; (index < this.document.Grondplan.Pages.Count); index += 1) {
                var bitmapS = renderer.CreateBitmapFromPage(this.document, index, 375, 220, 0.042f);
                var bitmapL = renderer.CreateBitmapFromPage(this.document, index, 375, 275, 0.042f);
                var item = new PageThumbnails();
                item.ThumbnailS = bitmapS.ToPlatform<System.Drawing.Bitmap>();
                item.ThumbnailL = bitmapL.ToPlatform<System.Drawing.Bitmap>();
                item.bft(this.document.Grondplan.Pages[index].Id);
                this.thumbnailWorker.ReportProgress(0, item);
            }
        }
        
        public Valdator.Ixdevik.Model.Document GetDocument() {
            return this.document;
        }
        
        public void SetDocument(Valdator.Ixdevik.Model.Document value) {
            var original = value;
            // work on a copy of the document and drop its dangling nodes
            this.document = ObjectCopier.CopyOverXml<Valdator.Ixdevik.Model.Document>(original);
            this.document?.CleanupDanglingGrondplanNodes();
            this.viewModel.GrondplanPages.Clear();
            this.viewModel.GrondplanPages.Add(null);
            if (((this.document != null) && (this.document.Grondplan != null) && (this.document.Grondplan.Pages != null) && (original != null) && (original.Grondplan != null) && (original.Grondplan.Pages != null) && (original.Grondplan.Pages.Count == this.document.Grondplan.Pages.Count))) {
                for (var index = 0; (index < this.document.Grondplan.Pages.Count); index += 1) {
                    var clonedPage = this.document.Grondplan.Pages[index];
                    var originalPage = original.Grondplan.Pages[index];
                    if (((clonedPage != null) && (originalPage != null))) {
                        foreach (var image in clonedPage.GrondplanElementen.OfType<Valdator.Ixdevik.Model.EmbeddedFile>()) {
                            var newImage = originalPage.GrondplanElementen.OfType<Valdator.Ixdevik.Model.EmbeddedFile>().Where(m => m.Id == image.Id).FirstOrDefault();
                            if ((newImage != null)) {
                                image.BitmapSelection = newImage.BitmapSelection;
                            }
                        }
                    }
                    var vm = new PageItem(clonedPage);
                    this.viewModel.GrondplanPages.Add(vm);
                }
            }
            this.RenumberPages();
            if (!this.thumbnailWorker.IsBusy) {
                this.thumbnailWorker.RunWorkerAsync();
            }
        }
        
        public System.Collections.Generic.List<Valdator.Ixdevik.Model.GrondplanPage> GrondplanPages {
            get {
                return this.viewModel.GrondplanPages.Where(m => (m != null)).Select(m => m.Model).ToList();
            }
        }
        
        private void OnPageButtonClick(object sender, System.Windows.RoutedEventArgs e) {
            if (!(e.OriginalSource is System.Windows.Controls.Button)) {
                return;
            }
            var cmd = (System.Windows.Controls.Button)(e.OriginalSource);
            var pageVM = cmd.DataContext as PageItem;
            if ((pageVM == null)) {
                // first page
                if ((cmd.Name == ResourceKeys.aid(435844441))) {
                    if (!this.CanAddPage()) {
                        return;
                    }
                    var newPageVM = new PageItem(new Valdator.Ixdevik.Model.GrondplanPage());
                    // add to second page, first page is the default
                    this.viewModel.GrondplanPages.Insert(1, newPageVM);
                    this.ScrollIntoView(newPageVM);
                    this.RenumberPages();
                    return;
                }
                return;
            }
            // grondplan page
            if ((cmd.Name == ResourceKeys.aid(435844441))) {
                var foundIndex = this.viewModel.GrondplanPages.IndexOf(pageVM);
                if ((foundIndex < 0)) {
                    return; // should find though
                }
                if (!this.CanAddPage()) {
                    return;
                }
                if ((foundIndex > 65479)) {
                    return;
                }
                var newPageVM = new PageItem(new Valdator.Ixdevik.Model.GrondplanPage());
                // add to next page
                this.viewModel.GrondplanPages.Insert((foundIndex + 1), newPageVM);
                this.ScrollIntoView(newPageVM);
                this.RenumberPages();
                return;
            }
            if ((cmd.Name == ResourceKeys.aid(435844419))) {
                var foundIndex = this.viewModel.GrondplanPages.IndexOf(pageVM);
                if ((foundIndex < 2)) {
                    // not move if first or the second page there's nowhere to move
                    return;
                }
                this.viewModel.GrondplanPages.RemoveAt(foundIndex);
                this.viewModel.GrondplanPages.Insert((foundIndex - 1), pageVM);
                this.ScrollIntoView(pageVM);
                this.RenumberPages();
                return;
            }
            if ((cmd.Name == ResourceKeys.aid(435844465))) {
                var foundIndex = this.viewModel.GrondplanPages.IndexOf(pageVM);
                if ((foundIndex < 1 || (foundIndex > (this.viewModel.GrondplanPages.Count - 2)))) {
                    // can't move, outside of collection
                    return;
                }
                this.viewModel.GrondplanPages.RemoveAt(foundIndex);
                this.viewModel.GrondplanPages.Insert((foundIndex + 1), pageVM);
                this.ScrollIntoView(pageVM);
                this.RenumberPages();
                return;
            }
            if ((cmd.Name == ResourceKeys.aid(435844453))) {
                if ((this.viewModel.GrondplanPages.Count <= 2)) {
                    // don't delete if it's the last page, which is the second page
                    return;
                }
                var foundIndex = this.viewModel.GrondplanPages.IndexOf(pageVM);
                if ((foundIndex < 1)) {
                    // should't happen, deleting first page
                    return;
                }
                this.viewModel.GrondplanPages.RemoveAt(foundIndex);
                this.RenumberPages();
                return;
            }
        }
        
        private void RenumberPages() {
            var index = 1;
            foreach (var thumb in this.viewModel.GrondplanPages) {
                if ((thumb != null)) {
                    thumb.Index = index;
                    index += 1;
                }
            }
        }
        
        private void ScrollIntoView(object item) {
            var fwContainer = this.PageList.ItemContainerGenerator.ContainerFromItem(item) as System.Windows.FrameworkElement;
            if ((fwContainer == null)) {
                return;
            }
            fwContainer.BringIntoView();
        }
        
        private bool CanAddPage() {
            if (((this.fileService == null) || (this.document.Grondplan.Pages.Count >= this.fileService.RetryReadFileTimeoutSeconds))) {
                System.Windows.MessageBox.Show(this.resourceStore.GetSafeFormat(ResourceKeys.aid(435844367), new object[] { this.fileService?.RetryReadFileTimeoutSeconds }), this.resourceStore.GetSafe(ResourceKeys.aid(435844570)), System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                return false;
            }
            if ((this.viewModel.GrondplanPages.Count > 65225)) {
                return false;
            }
            return true;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "10.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri(ResourceKeys.aid(435844593), System.UriKind.Relative);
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
                this.PageScroller = ((System.Windows.Controls.ScrollViewer)(target));
                return;
            case 2:
                this.PageList = ((System.Windows.Controls.ItemsControl)(target));
                this.PageList.AddHandler(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, new System.Windows.RoutedEventHandler(this.OnPageButtonClick));
                return;
            }
            this._contentLoaded = true;
        }
    }
}
