/*
 * Fetches news items from the admin-center service on a background worker, turns them into item
 * view models with decoded background images, and then rotates which item is current every five
 * seconds. Start wires up and launches the worker. DoWork builds a User from license data and
 * settings and keeps retrying the service call until it returns without throwing. The completion
 * handler fills Items, switches NieuwsBeschikbaar on and starts the rotation timer. HuidigItem is
 * derived from m_index, which only the timer advances, and every visible change is announced
 * through PropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using Valdator.Ixdevik.Authorization;
using Valdator.Ixdevik.Cloud;
using Valdator.Ixdevik.Cloud.Dto;
using Valdator.Ixdevik.Model;
using Valdator.Win32;

namespace Valdator.Ixdevik.Editors
{
    class NieuwsModelView : INotifyPropertyChanged
    {
        BackgroundWorker m_worker = new BackgroundWorker();
        BindingList<NieuwsItemModelView> m_items = new BindingList<NieuwsItemModelView>();
        AuthorizationCenter m_authorizationCenter;
        Instellingen m_instellingen;
        DispatcherTimer m_timer;
        bool m_nieuwsBeschikbaar;
        /// <summary>
        /// Starts at 0, so the first item is already current before the timer ever ticks.
        /// </summary>
        int m_index;

        public NieuwsModelView(AuthorizationCenter authorizationCenter, Instellingen instellingen)
        {
            m_authorizationCenter = authorizationCenter;
            m_instellingen = instellingen;
        }

        public void Start()
        {
            // The handlers are attached here rather than in the constructor, so no news appears
            // until Start is called.
            m_worker.DoWork += m_worker_DoWork;
            m_worker.RunWorkerCompleted += m_worker_RunWorkerCompleted;
            m_worker.RunWorkerAsync();
        }

        void m_worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error or cancellation nothing is added, so NieuwsBeschikbaar stays false and the
            // news area stays hidden.
            if (e.Error != null || e.Cancelled)
            {
                return;
            }

            NewsResponse response = e.Result as NewsResponse;
            // An unsuccessful response arrives here as a null result, so it is treated the same
            // way as an empty list.
            if (response == null || response.Data.Count == 0)
            {
                return;
            }

            // Only the first item is flagged current, which matches m_index starting at 0.
            bool isEerste = true;
            foreach (NewsItem newsItem in response.Data)
            {
                BitmapSource bkgrndBitmapSource = null;
                System.Drawing.Bitmap bitmap = Utilities.ConvertBase64StringToImage(newsItem.Background) as System.Drawing.Bitmap;
                if (bitmap != null)
                {
                    // GetHbitmap creates a GDI handle that the finally block releases whether or
                    // not the conversion succeeds. If CreateBitmapSourceFromHBitmap throws a
                    // Win32Exception, the item simply has no logo.
                    IntPtr hBitmap = bitmap.GetHbitmap();
                    try
                    {
                        bkgrndBitmapSource = Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
                    }
                    catch (System.ComponentModel.Win32Exception)
                    {
                        bkgrndBitmapSource = null;
                    }
                    finally
                    {
                        NativeMethods.DeleteObject(hBitmap);
                    }
                }

                m_items.Add(new NieuwsItemModelView() { IsHuidige = isEerste, 
                                                        Hoofding = newsItem.Header, 
                                                        Lijn1 = newsItem.BodyLine1,
                                                        Lijn2 = newsItem.BodyLine2,
                                                        LinkTekst = newsItem.LinkText,
                                                        LinkUrl = newsItem.LinkUrl,
                                                        Logo = bkgrndBitmapSource,
                                                        Bron = newsItem.Source});

                isEerste = false;
            }

            // This is set after every item has been added, so bindings that react to the
            // visibility change see the full list.
            NieuwsBeschikbaar = true;
            OnPropertyChanged("HuidigItem");

            // Rotation needs at least two items; a single item just stays current.
            if (m_items.Count > 1)
            {
                m_timer = new DispatcherTimer();
                m_timer.Interval = TimeSpan.FromSeconds(5);
                m_timer.Tick += m_timer_Tick;
                m_timer.IsEnabled = true;
            }
        }

        void m_timer_Tick(object sender, EventArgs e)
        {
            NieuwsItemModelView huidigItem = HuidigItem;
            if (huidigItem != null)
            {
                // The old flag is cleared before m_index moves, so only one item is marked current
                // at a time.
                huidigItem.IsHuidige = false;
            }

            // With 3 items, successive ticks move the index 0 → 1 → 2 → 0.
            m_index = (m_index + 1) % m_items.Count;
            huidigItem = HuidigItem;
            if (huidigItem != null)
            {
                huidigItem.IsHuidige = true;
            }

            OnPropertyChanged("HuidigItem");
        }

        void m_worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Only an exception triggers a retry. A call that completes with IsSuccess false still
            // reaches the break, with a null result.
            while (true)
            {
                try
                {
                    IAdminCenter svc = AdminCenterFactory.GetAdminCenter();
                    User user = GetUser();

                    // The async call runs on the thread pool and is waited on synchronously.
                    // GetAwaiter().GetResult() rethrows the original exception rather than an
                    // AggregateException, and the catch below handles it either way.
                    System.Threading.Tasks.Task.Run(async () =>
                    {
                        Response<NewsResponse> response = await svc.GetNews(user);
                        if (response.IsSuccess)
                        {
                            e.Result = response.Result;
                            return;
                        }

                        e.Result = null;
                        return;
                    }).GetAwaiter().GetResult();
                    break;
                }
                catch
                {
                    // The sleep blocks only the worker thread, and retries continue for as long as
                    // the call keeps throwing.
                    System.Threading.Thread.Sleep(System.TimeSpan.FromSeconds(30));
                    continue; // Probeer opnieuw, want De service is waarschijnlijk niet beschikbaar
                }
            }
        }

        public bool NieuwsBeschikbaar
        {
            get { return m_nieuwsBeschikbaar; }
            set
            {
                if (m_nieuwsBeschikbaar == value)
                {
                    return;
                }
                m_nieuwsBeschikbaar = value;
                OnPropertyChanged("NieuwsBeschikbaar");
                OnPropertyChanged("NieuwsVisibility");
            }
        }
        
        public Visibility NieuwsVisibility
        {
            // Hidden rather than Collapsed keeps the layout space reserved while no news is
            // available. The setter ignores assigned values.
            get { return NieuwsBeschikbaar ? Visibility.Visible : Visibility.Hidden; }
            set
            {}
        }

        public BindingList<NieuwsItemModelView> Items { get { return m_items; } }

        /// <summary>
        /// Before any items are loaded the count is 0, so this returns null.
        /// </summary>
        public NieuwsItemModelView HuidigItem { get { return m_index < 0 || m_index >= m_items.Count ? null : m_items[m_index]; } }

        public event PropertyChangedEventHandler PropertyChanged;
        void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged == null)
            {
                return;
            }
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        User GetUser()
        {
            User user = new User();
            user.Application = "Ixdevik";
            user.ApplicationVersion = VersionHelper.ExecutingAssemblyVersion;
            // The license fields are filled only when license content is loaded; otherwise they
            // keep the defaults of a new User.
            if (m_authorizationCenter != null && m_authorizationCenter.LicenseContent != null)
            {
                LicenseContent licenseContent = m_authorizationCenter.LicenseContent;
                user.LicenseExpiryDate = licenseContent.ExpiryDate;
                user.LicenseReference = licenseContent.Reference;
                user.PartnerId = licenseContent.PartnerId;
            }

            // The language, the named user (when Gebruiker is set) and the fingerprint all come
            // from the settings, which may be absent.
            if (m_instellingen != null)
            {
                user.Language = m_instellingen.Taal;
                if (m_instellingen.Gebruiker != null)
                {
                    user.NamedUser = m_instellingen.Gebruiker.Naam;
                }
                user.Fingerprint = m_instellingen.Id;
            }
            return user;
        }
    }
}
