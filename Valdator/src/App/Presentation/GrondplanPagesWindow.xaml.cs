/*
 * Shows a document's ground plan pages as a list that can be added to, reordered and deleted from,
 * with thumbnails. SetDocument loads a document into m_oDocument and fills the view model with one
 * item per page after a leading null placeholder. It then starts a BackgroundWorker that renders
 * each page off the UI thread. The worker reports each rendered bitmap pair to
 * OnThumbnailProgressChanged, which finds the item by page Id. Button clicks edit the item list in
 * place, UpdatePageIndices renumbers it, and GrondplanPages reads the models back in list order.
 */
using System.Windows;
namespace App.Presentation
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Controls;
    using System.Windows.Threading;
    using Valdator.Drawing.Platform.GDIPlus;

    /// <summary>
    /// Interaction logic for GrondplanPagesWindow.xaml
    /// </summary>
    public sealed partial class GroundPlanPagesView : UserControl
    {
        /// <summary>
        /// Set through SetFileService; CanAddPage refuses every add while it is null and takes its
        /// page limit from it otherwise.
        /// </summary>
        private Valdator.Ixdevik.IIxdevikFileService? m_gIIxdevikFileService;

        /// <summary>
        /// Bound as DataContext; its GrondplanPages list holds a null placeholder at index 0
        /// followed by the page items, so list index is page position plus one.
        /// </summary>
        private GroundPlanViewModel m_mGrondplanPagesViewModel = new GroundPlanViewModel();

        /// <summary>
        /// The result of passing the document given to SetDocument through CopyOverXml; the worker
        /// renders from it and CanAddPage counts its pages.
        /// </summary>
        private Valdator.Ixdevik.Model.Document? m_oDocument;

        /// <summary>
        /// Zero-based page position, not list index: OnLoaded scrolls to list entry
        /// m_iCurrentPageIndex + 1 to step over the placeholder.
        /// </summary>
        private int m_iCurrentPageIndex;

        /// <summary>
        /// Replaced in the constructor by the global store whenever one exists.
        /// </summary>
        private ResourceStore k_Resources = new ResourceStore();

        /// <summary>
        /// Renders thumbnails off the UI thread; it cannot be started again while busy, so
        /// SetDocument queues a rerun through m_bRestartWorker instead.
        /// </summary>
        private System.ComponentModel.BackgroundWorker m_dlWorker = new System.ComponentModel.BackgroundWorker();

        /// <summary>
        /// Set when SetDocument finds the worker busy; RunWorkerCompleted clears it and starts
        /// exactly one more run.
        /// </summary>
        private bool m_bRestartWorker;

        public GroundPlanPagesView()
        {
            this.InitializeComponent();

            this.DataContext = this.m_mGrondplanPagesViewModel;

            this.m_dlWorker.WorkerSupportsCancellation = true;
            this.m_dlWorker.WorkerReportsProgress = true;
            this.m_dlWorker.DoWork += new DoWorkEventHandler((sender, e) =>
            {
                // Without pages the run ends at once, and a queued restart still fires from
                // RunWorkerCompleted.
                if (null == this.m_oDocument || null == this.m_oDocument.Grondplan || null == this.m_oDocument.Grondplan.Pages)
                {
                    return;
                }

                Valdator.Ixdevik.Renderers.GrondplanPageRenderer renderer = new Valdator.Ixdevik.Renderers.GrondplanPageRenderer();

                for (int i = 0; i < this.m_oDocument.Grondplan.Pages.Count; i++)
                {
                    // Two renders per page, both 375 wide with the same 0.042f value, differing
                    // only in height: 220 for the small one, 275 for the large one.
                    Valdator.Drawing.IBitmapDisposable small = renderer.CreateBitmapFromPage(this.m_oDocument, i, 375, 220, 0.042f);
                    Valdator.Drawing.IBitmapDisposable large = renderer.CreateBitmapFromPage(this.m_oDocument, i, 375, 275, 0.042f);

                    ThumbnailPair thumbnail = new ThumbnailPair
                    {
                        ThumbnailS = small.ToPlatform<System.Drawing.Bitmap>(),
                        ThumbnailL = large.ToPlatform<System.Drawing.Bitmap>()
                    };
                    // The page Id lets the handler find the item even after the list was reordered
                    // while rendering.
                    thumbnail.SetGrondplanPageId(this.m_oDocument.Grondplan.Pages[i].Id);

                    // The percentage is unused; the pair travels in UserState and ProgressChanged
                    // is raised through the synchronization context captured by RunWorkerAsync.
                    this.m_dlWorker.ReportProgress(0, thumbnail);
                }
            });
            this.m_dlWorker.ProgressChanged += new ProgressChangedEventHandler(this.OnThumbnailProgressChanged);
            this.m_dlWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler((sender, e) =>
            {
                if (this.m_bRestartWorker)
                {
                    this.m_bRestartWorker = false;
                    this.m_dlWorker.RunWorkerAsync();
                }
            });

            this.Unloaded += new RoutedEventHandler((sender, e) =>
            {
                // Asks the worker to stop once the control is unloaded.
                this.m_dlWorker.CancelAsync();
            });

            this.Loaded += new RoutedEventHandler(this.OnLoaded);
            // The instance from the field initializer is kept only when Global is null.
            this.k_Resources = Valdator.Ixdevik.IxdevikResourceStore<ResourceStore>.Global ?? this.k_Resources;
            this.k_Resources.InitComponent(this);

            this.m_mGrondplanPagesViewModel.GrondplanPages.ListChanged += new ListChangedEventHandler(this.OnPagesListChanged);
        }

        public Valdator.Ixdevik.IIxdevikFileService? GetFileService()
        {
            return this.m_gIIxdevikFileService;
        }

        public void SetFileService(Valdator.Ixdevik.IIxdevikFileService? service)
        {
            this.m_gIIxdevikFileService = service;
        }

        public int GetSelectedPageIndex()
        {
            return this.m_iCurrentPageIndex;
        }

        /// <summary>
        /// Stores the value only; scrolling waits for the next Loaded event, which ignores
        /// out-of-range values.
        /// </summary>
        public void SetSelectedPageIndex(int current)
        {
            this.m_iCurrentPageIndex = current;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Accepts page positions that exist: with three pages Count is 4, so 0 through 2 pass
            // and 2 maps to list entry 3.
            if (this.m_iCurrentPageIndex < 0 || this.m_iCurrentPageIndex > this.m_mGrondplanPagesViewModel.GrondplanPages.Count - 2)
            {
                return;
            }

            GroundPlanPageItem mViewModel = this.m_mGrondplanPagesViewModel.GrondplanPages[this.m_iCurrentPageIndex + 1];

            this.ScrollIntoView(mViewModel);
        }

        /// <summary>
        /// Runs once per reported page; a pair whose page Id matches no item, as after that page
        /// was deleted, is dropped.
        /// </summary>
        private void OnThumbnailProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (null == this.m_mGrondplanPagesViewModel || null == this.m_mGrondplanPagesViewModel.GrondplanPages)
            {
                return;
            }

            ThumbnailPair? thumbnail = e.UserState as ThumbnailPair;

            if (null == thumbnail)
            {
                return;
            }

            // Skips the null placeholder and takes the first item whose model Id matches.
            GroundPlanPageItem? page = this.m_mGrondplanPagesViewModel.GrondplanPages
                .Where(o => null != o && null != o.Model && o.Model.Id == thumbnail.GetGrondplanPageId())
                .FirstOrDefault();

            if (null == page)
            {
                return;
            }

            System.Windows.Media.Imaging.BitmapSource? small = null;

            if (null != thumbnail.ThumbnailS)
            {
                // GetHbitmap creates a GDI bitmap owned by the caller; the finally block deletes
                // it whether or not the WPF conversion succeeds.
                nint smallHandle = thumbnail.ThumbnailS.GetHbitmap();

                try
                {
                    small = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(smallHandle, System.IntPtr.Zero, System.Windows.Int32Rect.Empty, System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    // A failed conversion leaves this thumbnail null instead of ending the
                    // handler.
                    small = null;
                }
                finally
                {
                    Valdator.Win32.NativeMethods.DeleteObject(smallHandle);
                }
            }

            // Assigned even when null, so a missing or failed render clears an earlier thumbnail
            // on the item.
            page.ThumbnailS = small;

            System.Windows.Media.Imaging.BitmapSource? large = null;

            if (null != thumbnail.ThumbnailL)
            {
                // Same handle lifetime as the small thumbnail above.
                nint largeHandle = thumbnail.ThumbnailL.GetHbitmap();

                try
                {
                    large = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(largeHandle, System.IntPtr.Zero, System.Windows.Int32Rect.Empty, System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    large = null;
                }
                finally
                {
                    Valdator.Win32.NativeMethods.DeleteObject(largeHandle);
                }
            }

            page.ThumbnailL = large;
        }

        public Valdator.Ixdevik.Model.Document? GetDocument()
        {
            return this.m_oDocument;
        }

        /// <summary>
        /// Rebuilds the whole list: placeholder first, then one item per page, but only when both
        /// the CopyOverXml result and dc have pages and equal counts; otherwise only the
        /// placeholder remains. Then renumbers and starts or queues rendering.
        /// </summary>
        public void SetDocument(Valdator.Ixdevik.Model.Document dc)
        {
            Valdator.Ixdevik.Model.Document value = dc;

            this.m_oDocument = Valdator.ObjectCopier.CopyOverXml(value);

            // Cleanup runs before the counts are compared below, so if it changes the page count
            // no page items are added.
            this.m_oDocument?.CleanupDanglingGrondplanNodes();

            this.m_mGrondplanPagesViewModel.GrondplanPages.Clear();
            // Index 0 is the null placeholder whose add button inserts at the top; the index
            // checks in OnLoaded and OnPageButtonClick rely on it.
            this.m_mGrondplanPagesViewModel.GrondplanPages.Add(null);

            if (null != this.m_oDocument &&
                null != this.m_oDocument.Grondplan &&
                null != this.m_oDocument.Grondplan.Pages &&

                null != value &&
                null != value.Grondplan &&
                null != value.Grondplan.Pages &&

                value.Grondplan.Pages.Count == this.m_oDocument.Grondplan.Pages.Count)
            {
                // Pages of the two documents are paired by position, which is why equal counts are
                // required.
                for (int i = 0; i < this.m_oDocument.Grondplan.Pages.Count; i++)
                {
                    Valdator.Ixdevik.Model.GrondplanPage b = this.m_oDocument.Grondplan.Pages[i];
                    Valdator.Ixdevik.Model.GrondplanPage p = value.Grondplan.Pages[i];

                    if (null != b && null != p)
                    {
                        // Each embedded file in m_oDocument takes BitmapSelection from the
                        // embedded file with the same Id on the matching page of dc; one without a
                        // match keeps its own value.
                        foreach (Valdator.Ixdevik.Model.EmbeddedFile element in b.GrondplanElementen.OfType<Valdator.Ixdevik.Model.EmbeddedFile>())
                        {
                            Valdator.Ixdevik.Model.EmbeddedFile? original = p.GrondplanElementen
                                 .OfType<Valdator.Ixdevik.Model.EmbeddedFile>()
                                 .Where(o => o.Id == element.Id)
                                 .FirstOrDefault();

                            if (null != original)
                            {
                                element.BitmapSelection = original.BitmapSelection;
                            }
                        }
                    }

                    GroundPlanPageItem added = new GroundPlanPageItem(b);
                    this.m_mGrondplanPagesViewModel.GrondplanPages.Add(added);
                }
            }

            this.UpdatePageIndices();

            // A worker still busy from an earlier document is run again once it completes, so this
            // document's thumbnails are rendered.
            if (!this.m_dlWorker.IsBusy)
            {
                this.m_dlWorker.RunWorkerAsync();
            }
            else
            {
                this.m_bRestartWorker = true;
            }
        }

        /// <summary>
        /// Rebuilt on each read, so it follows the user's adds, moves and deletes in current order
        /// and leaves out the placeholder.
        /// </summary>
        public List<Valdator.Ixdevik.Model.GrondplanPage> GrondplanPages
        {
            get
            {
                var pages = from o in this.m_mGrondplanPagesViewModel.GrondplanPages
                            where null != o
                            select o.Model;

                return pages.ToList();
            }
        }

        /// <summary>
        /// Numbers items from 1 in list order, skipping the placeholder: placeholder plus three
        /// pages gives indices 1, 2 and 3.
        /// </summary>
        private void UpdatePageIndices()
        {
            int index = 1;

            foreach (GroundPlanPageItem mViewModel in this.m_mGrondplanPagesViewModel.GrondplanPages)
            {
                if (null != mViewModel)
                {
                    mViewModel.Index = index;
                    index++;
                }
            }
        }

        private void ScrollIntoView(object item)
        {
            // ContainerFromItem returns null while no container has been generated for the item,
            // and then nothing scrolls.
            if (!(this.PageItemsControl.ItemContainerGenerator.ContainerFromItem(item) is FrameworkElement element))
            {
                return;
            }

            element.BringIntoView();
        }

        /// <summary>
        /// Shows an information message and refuses when no file service is set or m_oDocument
        /// already has at least RetryReadFileTimeoutSeconds pages; list items are not counted
        /// there. Refuses silently once the item list holds more than 65225 entries.
        /// </summary>
        private bool CanAddPage()
        {
            if (null == this.m_gIIxdevikFileService || this.m_oDocument.Grondplan.Pages.Count >= this.m_gIIxdevikFileService.RetryReadFileTimeoutSeconds)
            {
                MessageBox.Show(this.k_Resources.GetSafeFormat(StringTable.Get(-1116229885), this.m_gIIxdevikFileService?.RetryReadFileTimeoutSeconds), this.k_Resources.GetSafe(StringTable.Get(-1116229674)), MessageBoxButton.OK, MessageBoxImage.Information);

                return false;
            }

            if (this.m_mGrondplanPagesViewModel.GrondplanPages.Count > 65225)
            {
                return false;
            }

            return true;
        }

        private void OnPageButtonClick(object sender, RoutedEventArgs e)
        {
            if (!(e.OriginalSource is Button button))
            {
                return;
            }

            GroundPlanPageItem? m = button.DataContext as GroundPlanPageItem;

            if (null == m)
            {
                // Only the placeholder reaches here, having no item DataContext; its add button
                // puts a new empty page at list index 1, right after the placeholder.
                if (button.Name == StringTable.Get(-1116229803))
                {
                    if (!this.CanAddPage())
                    {
                        return;
                    }

                    GroundPlanPageItem mViewModel = new GroundPlanPageItem(new Valdator.Ixdevik.Model.GrondplanPage());

                    this.m_mGrondplanPagesViewModel.GrondplanPages.Insert(1, mViewModel);

                    this.ScrollIntoView(mViewModel);

                    this.UpdatePageIndices();
                }
                return;
            }

            // An item's add button inserts the new page right after it: an item at list index 2
            // gets the new page at index 3.
            if (button.Name == StringTable.Get(-1116229803))
            {
                int index = this.m_mGrondplanPagesViewModel.GrondplanPages.IndexOf(m);

                if (index < 0)
                {
                    return;
                }

                if (!this.CanAddPage())
                {
                    return;
                }

                // A silent guard on the item's own position, separate from CanAddPage's limits.
                if (index > 65479)
                {
                    return;
                }

                GroundPlanPageItem mViewModel = new GroundPlanPageItem(new Valdator.Ixdevik.Model.GrondplanPage());

                this.m_mGrondplanPagesViewModel.GrondplanPages.Insert(index + 1, mViewModel);

                this.ScrollIntoView(mViewModel);

                this.UpdatePageIndices();

                return;
            }

            if (button.Name == StringTable.Get(-1116229809))
            {
                int index = this.m_mGrondplanPagesViewModel.GrondplanPages.IndexOf(m);

                // Index 1 is the first page, and moving it up would place it before the
                // placeholder, so only indices from 2 move.
                if (index < 2)
                {
                    return;
                }

                // Removing and reinserting one place earlier swaps the item with its predecessor;
                // the same item object moves, thumbnails included.
                this.m_mGrondplanPagesViewModel.GrondplanPages.RemoveAt(index);
                this.m_mGrondplanPagesViewModel.GrondplanPages.Insert(index - 1, m);

                this.ScrollIntoView(m);

                this.UpdatePageIndices();

                return;
            }

            if (button.Name == StringTable.Get(-1116229763))
            {
                int index = this.m_mGrondplanPagesViewModel.GrondplanPages.IndexOf(m);

                // The last item sits at Count - 1 and cannot move down; with Count 4 only indices
                // 1 and 2 pass.
                if (index < 1 || index > this.m_mGrondplanPagesViewModel.GrondplanPages.Count - 2)
                {
                    return;
                }

                this.m_mGrondplanPagesViewModel.GrondplanPages.RemoveAt(index);
                this.m_mGrondplanPagesViewModel.GrondplanPages.Insert(index + 1, m);

                this.ScrollIntoView(m);

                this.UpdatePageIndices();

                return;
            }

            if (button.Name == StringTable.Get(-1116229783))
            {
                // Placeholder plus one page is Count 2, so the last remaining page cannot be
                // deleted.
                if (this.m_mGrondplanPagesViewModel.GrondplanPages.Count <= 2)
                {
                    return;
                }

                int remove = this.m_mGrondplanPagesViewModel.GrondplanPages.IndexOf(m);

                // Rejects an item not found (-1) and the placeholder position.
                if (remove < 1)
                {
                    return;
                }

                // Only the list changes; m_oDocument keeps the page, while GrondplanPages read
                // afterwards leaves it out.
                this.m_mGrondplanPagesViewModel.GrondplanPages.RemoveAt(remove);

                this.UpdatePageIndices();
            }
        }

        /// <summary>
        /// Applies resources to each newly added item's container, deferred to ApplicationIdle so
        /// the container can be generated first; the index is checked again because the list can
        /// change before the callback runs.
        /// </summary>
        private void OnPagesListChanged(object sender, ListChangedEventArgs e)
        {
            base.Dispatcher.BeginInvoke(new System.Action(() =>
            {
                if (e.ListChangedType != ListChangedType.ItemAdded)
                {
                    return;
                }

                if (e.NewIndex < 0 || e.NewIndex >= this.m_mGrondplanPagesViewModel.GrondplanPages.Count)
                {
                    return;
                }

                GroundPlanPageItem page = this.m_mGrondplanPagesViewModel.GrondplanPages[e.NewIndex];

                if (!(this.PageItemsControl.ItemContainerGenerator.ContainerFromItem(page) is FrameworkElement element))
                {
                    return;
                }

                this.k_Resources.InitComponent(element);
            }), DispatcherPriority.ApplicationIdle);
        }
    }
}
