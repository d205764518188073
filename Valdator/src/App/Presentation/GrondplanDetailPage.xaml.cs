/*
 * Lets the user open the link of the current item in a page list. On load it builds a
 * PageListViewModel from the file service and settings set beforehand, binds it as DataContext and
 * calls its cdv method. A left click on the map grid and a hyperlink navigation both go to
 * OpenLink, which fills in the URL's missing prefix and hands it to the shell, logging any
 * failure.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using System.Windows.Navigation;
using Valdator.Ixdevik.Model;

namespace App.Presentation
{
    public sealed partial class LinkPanelView
    {
        private static log4net.ILog Log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);        
        private PageListViewModel viewModel;
        private Valdator.Ixdevik.IIxdevikFileService fileService;
        private Instellingen settings;

        public LinkPanelView()
        {
            InitializeComponent();
            Loaded += OnLoaded;
        }

        public Valdator.Ixdevik.IIxdevikFileService GetFileService() => fileService;
        public void SetFileService(Valdator.Ixdevik.IIxdevikFileService service) => fileService = service;
        public Instellingen GetSettings() => settings;
        public void SetSettings(Instellingen value) => settings = value;

        /// <summary>
        /// Reads fileService and settings only here, so their setters must run before the control
        /// loads; each Loaded event replaces the view model.
        /// </summary>
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            viewModel = new PageListViewModel(fileService, settings);
            DataContext = viewModel;
            viewModel.cdv();
        }

        private void OnMapGridMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            OpenLink();
            e.Handled = true;
        }

        private void OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            OpenLink();
            e.Handled = true;
        }

        private void OpenLink()
        {
            var item = viewModel.HuidigItem;

            // OpenLink relies on OnLoaded having set viewModel; with no current item or a blank
            // URL it just returns.
            if (item == null || string.IsNullOrWhiteSpace(item.LinkUrl))
                return;

            var url = item.LinkUrl;

            if (url.Contains("."))    // Website
            {
                if (!url.ToLower().StartsWith("http://") && !url.ToLower().StartsWith("https://") && !url.ToLower().StartsWith("www."))
                    url = "www." + url;
            }
            else
            {
                if (!url.ToLower().StartsWith("http://") && !url.ToLower().StartsWith("https://"))
                    url = "http://" + url;
            }

            try
            {
                // UseShellExecute lets the shell pick the handler for the URL; a failure is
                // logged, not thrown to the caller.
                var startInfo = new ProcessStartInfo
                {
                    UseShellExecute = true,
                    FileName = url
                };
                Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                Log.Error("Fout bij starten processInfo", ex);
            }
        }
    }
}
