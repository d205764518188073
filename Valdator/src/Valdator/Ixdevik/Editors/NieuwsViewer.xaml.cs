/*
 * Shows news items from a NieuwsModelView and opens the current item's link when the control or
 * its hyperlink is clicked. The model is built on Loaded from the AuthorizationCenter and
 * Instellingen properties, so these must be set before the control loads. Clicks go through
 * FollowUrl, which adds a scheme to the link when it has none and passes it to the shell.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Navigation;


namespace Valdator.Ixdevik.Editors
{
    /// <summary>
    /// Interaction logic for NieuwsViewer.xaml
    /// </summary>
    public partial class NieuwsViewer : UserControl
    {
        #region A D M I N
        private static readonly log4net.ILog s_log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        #endregion

        #region F I E L D S
        private NieuwsModelView m_model;
        private Valdator.Ixdevik.Authorization.AuthorizationCenter m_authorizationCenter;
        private Valdator.Ixdevik.Model.Instellingen m_instellingen;
        #endregion

        public NieuwsViewer()
        {
            InitializeComponent();
            Loaded += NieuwsViewer_Loaded;
        }

        #region P R O P E R T I E S

        public Valdator.Ixdevik.Authorization.AuthorizationCenter AuthorizationCenter
        {
            get { return m_authorizationCenter; }
            set { m_authorizationCenter = value; }
        }

        public Valdator.Ixdevik.Model.Instellingen Instellingen
        {
            get { return m_instellingen; }
            set { m_instellingen = value; }
        }

        #endregion

        #region E V E N T   H A N D L E R S

        private void NieuwsViewer_Loaded(object sender, RoutedEventArgs e)
        {
            // Each Loaded event builds a new model, binds it and starts it.
            m_model = new NieuwsModelView(m_authorizationCenter, m_instellingen);
            DataContext = m_model;
            m_model.Start();
        }

        private void m_grdMain_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            FollowUrl();
            // Marking the event handled stops the click from bubbling further.
            e.Handled = true;
        }

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            FollowUrl();
            e.Handled = true;
        }
        
        #endregion

        #region H E L P E R S

        private void FollowUrl()
        {
            // Uses the model's current item and does nothing without an item or with a blank link.
            var huidigItemModelView = m_model.HuidigItem;
            if (huidigItemModelView == null) return;
            if (string.IsNullOrWhiteSpace(huidigItemModelView.LinkUrl)) return;
            var url = huidigItemModelView.LinkUrl;
            if (url.Contains("@"))          // Als er een '@' in de url zit beschouwen we het waarschijnlijk als een e-mail.
            {
                if (!url.ToLower().StartsWith("http://") && !url.ToLower().StartsWith("https://") && !url.ToLower().StartsWith("http:\\\\") && !url.ToLower().StartsWith("mailto:"))
                {
                    url = "mailto:" + url;
                }
            }
            else
            {
                if (!url.ToLower().StartsWith("http://") && !url.ToLower().StartsWith("https://") && !url.ToLower().StartsWith("http:\\\\"))
                {
                    url = "http://" + url;
                }
            }
            try
            {
                // Process.Start hands the link to the system's default handler; any failure is
                // logged and not rethrown, so a bad link does not escape the click handler.
                Process.Start(url);
            }
            catch (Exception ex)
            {
                s_log.Error("NieuwsViewer failed to open link", ex);
            }
        }
        #endregion
    }
}
