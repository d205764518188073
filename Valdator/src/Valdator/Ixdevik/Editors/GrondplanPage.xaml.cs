/*
 * Shows the floor-plan pages of a document as an editable list and renders their thumbnails in the
 * background. Setting Document copies the given document and refills the bound list. The list gets
 * a null entry for the introduction page, then one view per copied page. The setter then starts
 * the BackgroundWorker: DoWork renders two bitmaps per page and reports them, and ProgressChanged
 * converts them on the UI thread and stores them on the matching view. Buttons in the list insert,
 * move and delete views, keeping the null entry at position 0, and UpdatePageIndexes renumbers
 * after every change; GrondplanPages returns the edited page order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;


namespace Valdator.Ixdevik.Editors
{
    #region Helper Classes
    

    /// <summary>
    /// Binding source for the editor, holding the list the list view shows; position 0 is the null
    /// introduction entry and each later entry wraps one page.
    /// </summary>
    class GrondplanPagesEditorDataContext : INotifyPropertyChanged
    {
        #region E V E N T S

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region F I E L D S
        private BindingList<GrondplanPageModelView> m_grondplanPages = new BindingList<GrondplanPageModelView>();
        #endregion

        #region C O N S T R U C T O R S
        public GrondplanPagesEditorDataContext()
        {
            // Only in the designer is the list filled, with a null introduction entry and four
            // empty pages as sample data; at run time it stays empty until Document is set.
            if ((bool)DesignerProperties.IsInDesignModeProperty.GetMetadata(typeof(DependencyObject)).DefaultValue)
            {
                m_grondplanPages.Add(null); // De inleiding pagina
                m_grondplanPages.Add(new GrondplanPageModelView(new Model.GrondplanPage()) { Index = 97 });
                m_grondplanPages.Add(new GrondplanPageModelView(new Model.GrondplanPage()) { Index = 98 });
                m_grondplanPages.Add(new GrondplanPageModelView(new Model.GrondplanPage()) { Index = 99 });
                m_grondplanPages.Add(new GrondplanPageModelView(new Model.GrondplanPage()) { Index = 100 });
            }
        }

        #endregion

        #region P R O P E R T I E S

        public BindingList<GrondplanPageModelView> GrondplanPages
        {
            get { return m_grondplanPages; }
        }


        #endregion

        #region M E T H O D S

        /// <summary>
        /// Raises PropertyChanged for the given property when at least one handler is attached.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged == null) return;
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
    #endregion

    /// <summary>
    /// Interaction logic for GrondplanPagesEditor.xaml
    /// </summary>
    public partial class GrondplanPagesEditor : UserControl
    {
        #region F I E L D S
        /// <summary>
        /// Read by CanAddPage; while it is null no page can be added.
        /// </summary>
        private Authorization.AuthorizationCenter m_authorizationCenter;
        private GrondplanPagesEditorDataContext m_dataContext = new GrondplanPagesEditorDataContext();
        /// <summary>
        /// Working copy made from the document given to Document; editing and thumbnail rendering
        /// use this copy, not the caller's object.
        /// </summary>
        private Valdator.Ixdevik.Model.Document m_documentClone;
        private Valdator.Globalization.ResourceStore m_resourceStore = new Globalization.ResourceStore();
        private BackgroundWorker m_worker = new BackgroundWorker();
        /// <summary>
        /// Zero-based page number to scroll to when the control loads, counted without the
        /// introduction entry.
        /// </summary>
        private int m_initialPageIndex;
        #endregion

        #region C O N S T R U C T O R S
        public GrondplanPagesEditor()
        {
            InitializeComponent();
            DataContext = m_dataContext;
            m_worker.WorkerSupportsCancellation = true;
            m_worker.WorkerReportsProgress = true;
            m_worker.DoWork += m_worker_DoWork;
            m_worker.ProgressChanged += m_worker_ProgressChanged;
            Unloaded += GrondplanPagesEditor_Unloaded;
            Loaded += GrondplanPagesEditor_Loaded;
            // Prefers the shared global store and falls back to the instance from the field
            // initializer when Global is null.
            m_resourceStore = Globalization.ResourceStore.Global ?? m_resourceStore;
            m_resourceStore.Translate(this);
            // List items get their UI containers only after layout, so translating a newly added
            // item is deferred to ApplicationIdle priority; other kinds of list change are
            // ignored, and an item with no container yet is skipped.
            m_dataContext.GrondplanPages.ListChanged += (sender, e) => Dispatcher.BeginInvoke(new Action(() =>
            {
                if (e.ListChangedType != ListChangedType.ItemAdded) return;
                var sourceItem = m_dataContext.GrondplanPages[e.NewIndex];
                var targetElement = m_lvGrondplanPages.ItemContainerGenerator.ContainerFromItem(sourceItem) as FrameworkElement;
                if (targetElement == null) return;
                m_resourceStore.Translate(targetElement);
            }), System.Windows.Threading.DispatcherPriority.ApplicationIdle);
        }

        #endregion

        #region P R O P E R T I E S

        public Valdator.Ixdevik.Authorization.AuthorizationCenter AuthorizationCenter
        {
            get { return m_authorizationCenter; }
            set { m_authorizationCenter = value; }
        }


        public int InitialPageIndex
        {
            get { return m_initialPageIndex; }
            set { m_initialPageIndex = value; }
        }
        

        #endregion

        #region E V E N T   H A N D L E R S
        
        private void GrondplanPagesEditor_Loaded(object sender, RoutedEventArgs e)
        {
            if (m_initialPageIndex < 0)
            {
                return;
            }
            // The list has one null entry before the pages, so the last valid zero-based page is
            // Count - 2; with the null entry and four pages (Count 5), values 0 to 3 pass and map
            // to list positions 1 to 4.
            if (m_initialPageIndex > m_dataContext.GrondplanPages.Count - 2)
            {
                return;
            }
            // Shift by one to step over the null introduction entry at position 0.
            var userIndex = m_initialPageIndex + 1;
            // Look for the page number as shown to the user:
            var pageDataContext = m_dataContext.GrondplanPages[userIndex]; 
            BringIntoView(pageDataContext);
        }


        /// <summary>
        /// Runs on the UI thread for each report from m_worker_DoWork and finds the view by page Id
        /// rather than position, so a page moved since rendering still gets its own thumbnails and
        /// a removed page is skipped.
        /// </summary>
        void m_worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (m_dataContext == null || m_dataContext.GrondplanPages == null) return;
            
            var state = e.UserState as GrondplanPagesEditorWorkerState;
            if (state == null) return;

            var gpmv = m_dataContext.GrondplanPages.Where(p => p != null && p.Model != null && p.Model.Id == state.PageId).FirstOrDefault();
            if (gpmv == null) return;

            System.Windows.Media.Imaging.BitmapSource bitmapSourceThumbnailS = null;
            if (state.ThumbnailS != null)
            {
                // GetHbitmap creates a GDI bitmap handle owned by the caller; the finally block
                // deletes it whether or not conversion succeeds, and a failed conversion leaves
                // the thumbnail null.
                var handle = state.ThumbnailS.GetHbitmap();
                try
                {
                    bitmapSourceThumbnailS = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(handle, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
                }
                catch (Win32Exception)
                {
                    bitmapSourceThumbnailS = null;
                }
                finally
                {
                    Win32.NativeMethods.DeleteObject(handle);
                }
            }
            // Assigned even when null, which clears any earlier thumbnail.
            gpmv.ThumbnailS = bitmapSourceThumbnailS;
            
            System.Windows.Media.Imaging.BitmapSource bitmapSourceThumbnailL = null;
            if (state.ThumbnailL != null)
            {
                // Same conversion and handle clean-up as for the small thumbnail.
                var handle = state.ThumbnailL.GetHbitmap();
                try
                {
                    bitmapSourceThumbnailL = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(handle, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
                }
                catch (Win32Exception)
                {
                    bitmapSourceThumbnailL = null;
                }
                finally
                {
                    Win32.NativeMethods.DeleteObject(handle);
                }
            }
            gpmv.ThumbnailL = bitmapSourceThumbnailL;
        }


        /// <summary>
        /// Runs on a worker thread and renders each page of the working copy by position; both
        /// calls use the same width and differ only in height.
        /// </summary>
        void m_worker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (m_documentClone == null || m_documentClone.Grondplan == null || m_documentClone.Grondplan.Pages == null) return;

            GrondplanPageRenderer gpRenderer = new GrondplanPageRenderer();
            for (int pageIndex = 0; pageIndex < m_documentClone.Grondplan.Pages.Count; pageIndex++)
            {
                var bitmapS = gpRenderer.CreateBitmapFromPage(m_documentClone, pageIndex, 375, 220, 0.042f);
                var bitmapL = gpRenderer.CreateBitmapFromPage(m_documentClone, pageIndex, 375, 275, 0.042f);
                // The page Id, not its position, travels with the bitmaps so ProgressChanged can
                // match them to a view; the percentage argument is always 0 because only the state
                // object is used.
                var state = new GrondplanPagesEditorWorkerState() { ThumbnailS = bitmapS, ThumbnailL = bitmapL, PageId =  m_documentClone.Grondplan.Pages[pageIndex].Id};
                m_worker.ReportProgress(0, state);
            }
        }
        
        private void GrondplanPagesEditor_Unloaded(object sender, RoutedEventArgs e)
        {
            // Requests cancellation of the thumbnail worker when the control leaves the visual
            // tree.
            m_worker.CancelAsync();
        }

        #endregion
        
        #region P U B L I C   M E T H O D S
        public Ixdevik.Model.Document Document
        {
            get
            {
                return m_documentClone;
            }
            set
            {
                var documentOriginal = value;
                // Copies through XML so the editor works on its own copy; properties that do not
                // survive the copy are restored below.
                m_documentClone = ObjectCopier.CopyOverXml(documentOriginal);
                m_documentClone.CleanupDanglingGrondplanNodes();
                // Rebuilds the list from scratch, with the null introduction entry at position 0.
                m_dataContext.GrondplanPages.Clear();
                m_dataContext.GrondplanPages.Add(null); // De inleiding pagina

                // Page views are added only when both documents have page lists of equal length,
                // because pages are paired by position; otherwise the list keeps only the
                // introduction entry.
                if (m_documentClone != null && m_documentClone.Grondplan != null && m_documentClone.Grondplan.Pages != null &&
                    documentOriginal != null && documentOriginal.Grondplan != null && documentOriginal.Grondplan.Pages != null &&
                    documentOriginal.Grondplan.Pages.Count == m_documentClone.Grondplan.Pages.Count)
                {
                    for (int i = 0; i < m_documentClone.Grondplan.Pages.Count; i++)
                    {
                        var pageClone = m_documentClone.Grondplan.Pages[i];
                        var pageOriginal = documentOriginal.Grondplan.Pages[i];
                        if (pageClone != null && pageOriginal != null)
                        {
                            foreach (var embeddedFileClone in pageClone.GrondplanElementen.OfType<Model.EmbeddedFile>())
                            {
                                // Embedded files are paired by Id within the page at the same
                                // position.
                                var embeddedFileOriginal = pageOriginal.GrondplanElementen.OfType<Model.EmbeddedFile>().Where(f => f.Id == embeddedFileClone.Id).FirstOrDefault();
                                if (embeddedFileOriginal != null)
                                {
                                    embeddedFileClone.BitmapSelection = embeddedFileOriginal.BitmapSelection;   // Deze properties zijn helaas niet serialiseerbaar
                                }
                            }
                        }
                        // A view is added for every position, even when the cloned page is null.
                        var gpmv = new GrondplanPageModelView(pageClone);
                        m_dataContext.GrondplanPages.Add(gpmv);
                    }
                }

                // Numbers the new views 1 to n before any thumbnails arrive.
                UpdatePageIndexes();
                if (!m_worker.IsBusy) // Als de achtergrondtaak nog niet gestart werd, nu wel doen
                {
                    m_worker.RunWorkerAsync();
                }

            }
        }

        /// <summary>
        /// Returns the page models in current list order, without the null introduction entry, so
        /// inserts, moves and deletions made in the editor show up; each call builds a new list.
        /// </summary>
        public List<Model.GrondplanPage> GrondplanPages 
        {
            get
            {
                return m_dataContext.GrondplanPages.Where(modelView => modelView != null).Select(modelView => modelView.Model).ToList();
            }
        }
        #endregion

        #region E V E N T   H A N D L E R S
        /// <summary>
        /// Klik - handler voor knoppen in listview lbGrondplanPages.
        /// </summary>
        private void m_lvGrondplanPages_Click(object sender, RoutedEventArgs e)
        {
            // Buttons inside each list item bubble their click to the list view; the button's
            // DataContext identifies the item and its Name the action.
            var button = e.OriginalSource as Button;
            if (button == null) return;
            var selectedGrondplanPage = button.DataContext as GrondplanPageModelView;
            if (selectedGrondplanPage == null)  // Deze pagina is de inleidende pagina 
            {
                if (button.Name == "m_btnPageAddNew")   // Een nieuwe grondplanpagina wordt ingevoegd direct na de inleidende of openingspagina
                {
                    if (!CanAddPage())
                    {
                        return;
                    }
                    var gpmv = new GrondplanPageModelView(new Model.GrondplanPage());
                    // Position 1 is directly after the introduction entry, so the new page becomes
                    // the first page.
                    m_dataContext.GrondplanPages.Insert(1, gpmv);
                    BringIntoView(gpmv);
                    UpdatePageIndexes();
                }
            }
            else
            {
                if (button.Name == "m_btnPageAddNew")
                {
                    var pageIndex = m_dataContext.GrondplanPages.IndexOf(selectedGrondplanPage);
                    if (pageIndex < 0) return;
                    if (!CanAddPage())
                    {
                        return;
                    }
                    // An extra fixed bound on the position after which a page may be inserted, on
                    // top of the checks in CanAddPage.
                    var maximumBbpAantalPagesInGrondplan = 65479;
                    if (pageIndex > maximumBbpAantalPagesInGrondplan) return;
                    var gpmv = new GrondplanPageModelView(new Model.GrondplanPage());
                    // Inserting at pageIndex + 1 places the new page directly after the clicked
                    // one.
                    m_dataContext.GrondplanPages.Insert(pageIndex + 1, gpmv);
                    BringIntoView(gpmv);
                    UpdatePageIndexes();
                }
                else
                if (button.Name == "m_btnPageUp")
                {
                    var pageIndex = m_dataContext.GrondplanPages.IndexOf(selectedGrondplanPage);
                    // Position 1 is the first page; moving it up would put it above the
                    // introduction entry, so positions below 2 are refused.
                    if (pageIndex < 2) return;
                    // Removing and reinserting one position earlier swaps the page with its
                    // predecessor; a page at position 3 ends up at 2.
                    m_dataContext.GrondplanPages.RemoveAt(pageIndex);
                    m_dataContext.GrondplanPages.Insert(pageIndex - 1, selectedGrondplanPage);
                    BringIntoView(selectedGrondplanPage);
                    UpdatePageIndexes();
                }
                else
                if (button.Name == "m_btnPageDown")
                {
                    var pageIndex = m_dataContext.GrondplanPages.IndexOf(selectedGrondplanPage);
                    if (pageIndex < 1) return;
                    // The last item sits at Count - 1; with Count 4, position 3 is refused and
                    // position 2 moves to 3.
                    if (pageIndex > m_dataContext.GrondplanPages.Count - 2) return;
                    m_dataContext.GrondplanPages.RemoveAt(pageIndex);
                    m_dataContext.GrondplanPages.Insert(pageIndex + 1, selectedGrondplanPage);
                    BringIntoView(selectedGrondplanPage);
                    UpdatePageIndexes();
                }
                else
                if (button.Name == "m_btnPageDelete")
                {
                    if (m_dataContext.GrondplanPages.Count <= 2) return; // Voorkom dat alle pagina's kunnen worden verwijderd
                    var pageIndex = m_dataContext.GrondplanPages.IndexOf(selectedGrondplanPage);
                    // Position 0 is the introduction entry and -1 means not found; both are
                    // refused.
                    if (pageIndex < 1) return;
                    m_dataContext.GrondplanPages.RemoveAt(pageIndex);
                    UpdatePageIndexes();
                }
            }
        }
        #endregion

        #region H E L P E R S
        /// <summary>
        /// Numbers pages 1, 2, 3 and so on in list order, skipping null entries, so the
        /// introduction entry never gets a number.
        /// </summary>
        void UpdatePageIndexes()
        {
            int pageIndex = 1;  // De inleiding of openingspagina heeft geen index; we beginnen bij 1 voor de eerste grondplanpagina.
            foreach (var gpmv in m_dataContext.GrondplanPages)
            {
                if (gpmv != null)
                {
                    gpmv.Index = pageIndex;
                    pageIndex++;
                }
            }
        }

        /// <summary>
        /// Scrolls the list item for the given data item into view; does nothing when the list has
        /// no container for it.
        /// </summary>
        void BringIntoView(object o)
        {
            var element = m_lvGrondplanPages.ItemContainerGenerator.ContainerFromItem(o) as FrameworkElement;
            if (element == null) return;
            element.BringIntoView();
        }

        /// <summary>
        /// Returns false without a message when no authorization center is set; otherwise the
        /// working copy's page count is compared with RetryReadLicenseFileTimeoutSeconds, and on
        /// reaching it a message showing that value is displayed.
        /// </summary>
        private bool CanAddPage()
        {
            if (m_authorizationCenter == null)
            {
                return false;
            }
            if (m_documentClone.Grondplan.Pages.Count >= m_authorizationCenter.RetryReadLicenseFileTimeoutSeconds)
            {
                System.Windows.MessageBox.Show(m_resourceStore.GetSafeFormat("Text.MessageMaxPagesGrondplanReached", m_authorizationCenter.RetryReadLicenseFileTimeoutSeconds), m_resourceStore.GetSafe("Text.CaptionMaxPagesGrondplanReached"), MessageBoxButton.OK, MessageBoxImage.Information);
                return false;
            }
            // A second fixed bound applies to the bound list's count, which includes the
            // introduction entry.
            var maximumBbpAantalPagesInGrondplan = 65225;
            if (m_dataContext.GrondplanPages.Count > maximumBbpAantalPagesInGrondplan)
            {
                return false;
            }
            return true;
        }
        #endregion

    }

    /// <summary>
    /// Carries one page's rendered thumbnails and Id from the worker thread to ProgressChanged.
    /// </summary>
    class GrondplanPagesEditorWorkerState
    {
        
        #region F I E L D S
        private System.Drawing.Bitmap m_thumbnailS;
        private System.Drawing.Bitmap m_thumbnailL;
        private Guid m_pageId;
        #endregion

        #region P U B L I C  P R O P E R T I E S
        public System.Drawing.Bitmap ThumbnailS
        {
            get { return m_thumbnailS; }
            set { m_thumbnailS = value; }
        }

        public System.Drawing.Bitmap ThumbnailL
        {
            get { return m_thumbnailL; }
            set { m_thumbnailL = value; }
        }


        public Guid PageId
        {
            get { return m_pageId; }
            set { m_pageId = value; }
        }
        #endregion
    }
}
