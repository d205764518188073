/*
 * Hosts a help-link panel whose view model is built when the control loads, from the settings and
 * file service that were handed in beforehand. Clicking either the hyperlink or the link element
 * opens the current item's LinkUrl through the shell, first adding a scheme if the address lacks
 * one. A failure to open the link is logged rather than thrown.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using log4net;

namespace FloorPlanViews;

public sealed partial class HelpLinkView : UserControl
{
    private static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    private IxdevikFileViewModel _vm;
    
    private IIxdevikFileService _regelService = null;
    
    private Instellingen _DataContext = null;

    public HelpLinkView()
    {
        InitializeComponent();
        
        Loaded += HelpLinkView_Loaded;
    }
    
    public Instellingen GetSettings() 
    {
        return _DataContext;
    }

    public void SetSettings(Instellingen value) 
    {
        _DataContext = value;
    }

    public void SetIxdevikFileService(IIxdevikFileService value) 
    {
        _regelService = value;
    }


    public IIxdevikFileService GetIxdevikFileService() 
    {
        return _regelService;
    }
    
    private void HelpLinkView_Loaded(object sender, RoutedEventArgs e)
    {
        // The view model is built on Loaded, so SetSettings and SetIxdevikFileService must be
        // called before the control loads; until then _vm is null.
        _vm = new IxdevikFileViewModel(_regelService, _DataContext);

        DataContext = _vm;

        _vm.UpdateCommandButtons();
    }


    private void FunctioneleDataUrlEditor_RequestNavigate(object sender, RequestNavigateEventArgs e)
    {
        NavgeerNaarUrl();

        // Marking the event handled stops it from routing further once NavgeerNaarUrl has run.
        e.Handled = true;
    }

    private void NavgeerNaar_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
        NavgeerNaarUrl();

        e.Handled = true;
    }

    private void NavgeerNaarUrl()
    {
        var item = _vm.HuidigItem;
        if (item == null || string.IsNullOrWhiteSpace(item.LinkUrl))
            return;

        string url = item.LinkUrl;
        // An address containing @ gets the visionnsw: scheme unless it already starts with
        // visionnsw:, http: or https:. Any other address gets http: unless it starts with http: or
        // https:. The check ignores case, so an address starting with HTTPS: is kept as it is.
        if (url.Contains("@"))
        {
            if (!(url.ToLower().StartsWith("visionnsw:") ||
                  url.ToLower().StartsWith("http:") ||
                  url.ToLower().StartsWith("https:")))
            {
                url = "visionnsw:" + url;
            }
        }
        else
        {
            if (!(url.ToLower().StartsWith("http:") ||
                  url.ToLower().StartsWith("https:")))
            {
                url = "http:" + url;
            }
        }

        try
        {
            // UseShellExecute hands the string to the shell, which opens it with whatever handler
            // is registered for its scheme.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
            {
                UseShellExecute = true,
                FileName = url
            });
        }
        catch (Exception es)
        {
            Log.Error("Could not open the link.", es);
        }
    }
}
