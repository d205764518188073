using System.Windows;
using System.Windows.Controls;
using Valdator.Ixdevik.Model;
using Point=Valdator.Drawing.Point;
using Size=Valdator.Drawing.Size;

namespace App.Presentation
{
    /// <summary>
    /// Control showing a ground plan page
    /// </summary>
    public sealed partial class GroundPlanView : UserControl
    {
        /// <summary>
        /// Recreated on each SetPage; the old one is disposed first.
        /// </summary>
        private ef _model;
        private x _printHelper = null;
        private ResourceStore _resourceStore = new ResourceStore();

        /// <summary>
        /// Instantiate the new object
        /// </summary>
        public GroundPlanView()
        {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Commits the shown page
        /// </summary>
        public void CommitPage()
        {
            // No-op until a page has been set.
            if (_model == null)
            {
                return;
            }
            _model.bet();
        }
        public ResourceStore GetResourceStore()
        {
            return _resourceStore;
        }
        
        /// <summary>
        /// Set the resource store
        /// </summary>
        /// <param name="value"></param>
        public void SetResourceStore(ResourceStore value)
        {
            // Null is ignored so a store always exists. The store only reaches a new view model,
            // so it must be set before SetPage.
            if (((object)value)==null)
            {
                return;
            }
            _resourceStore = value;
        }
        
        /// <summary>
        /// Gets the shown page
        /// </summary>
        /// <returns></returns>
        public GrondplanPage GetPage()
        {
            if (_model == null)
            {
                return null;
            }
            return _model.Model;
        }
        
        /// <summary>
        /// Sets the page to show
        /// </summary>
        /// <param name="value"></param>
        public void SetPage(GrondplanPage value)
        {
            // Dispose the previous view model before replacing it, so it does not keep handling
            // the old page.
            if (_model != null)
            {
                _model.Dispose();
            }
            _model = new ef(value, _resourceStore);
            // Carries the current print helper over to the new model, so its order relative to
            // SetPrintHelper does not matter.
            _model.PrintHelper = _printHelper;
            DataContext = _model;
        
        }
        
        /// <summary>
        /// Get the print helper
        /// </summary>
        /// <returns></returns>
        public x GetPrintHelper()
        {
            return _printHelper;
        }
        
        /// <summary>
        /// Set the print helper
        /// </summary>
        /// <param name="value"></param>
        public void SetPrintHelper(x value)
        {
            // Stored for later pages and pushed into the current model if one exists.
            _printHelper = value;
            if (((object)_model)!=null)
            {
                _model.PrintHelper = value;
            }
        }
    }
}
