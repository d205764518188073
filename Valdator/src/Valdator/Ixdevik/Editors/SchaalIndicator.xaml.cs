/*
 * A scale indicator control binds to a SchaalModelView built from a GrondplanPage and the current
 * ResourceStore. Assigning a page disposes any previous view model and creates a new one, copying
 * in the stored print helper. The resource store is read only at that moment, so it should be set
 * before the page. ForceUpdate and PrintHelper are forwarded to the current view model when one
 * exists.
 */
using System.Windows;
using System.Windows.Controls;
using Valdator.Ixdevik.Model;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Editors
{
    /// <summary>
    /// Interaction logic for SchaalIndicator.xaml
    /// </summary>
    public partial class SchaalIndicator : UserControl
    {


        public SchaalIndicator()
        {
            InitializeComponent();
        }

        public void ForceUpdate()
        {
            // This does nothing until a GrondplanPage has been assigned.
            if (m_modelView == null)
                return;
            m_modelView.ForceUpdate();
        }

        private ResourceStore m_resourceStore = new ResourceStore();

        public Valdator.Globalization.ResourceStore ResourceStore
        {
            get { return m_resourceStore; }
            set 
            {
                // Null is ignored, so the store never becomes null. A new store only affects view
                // models created later.
                if (value == null)
                    return;
                m_resourceStore = value; 
            }
        }


        public GrondplanPage GrondplanPage
        {
            set
            {
                // The old view model is disposed before it is replaced. A null page is still
                // passed on to the constructor.
                if (this.m_modelView != null)
                    this.m_modelView.Dispose();

                m_modelView = new SchaalModelView(value, m_resourceStore);
                // This carries over a print helper that was set before the page, so either order
                // of assignment works.
                m_modelView.PrintHelper = m_printHelper;
                DataContext = m_modelView;
            }

            get
            {
                // This returns null before any page has been assigned.
                if (this.m_modelView == null)
                    return null;
                return m_modelView.Model;
            }
        }

        private IPrintHelper m_printHelper;
        private SchaalModelView m_modelView;

        /// <summary>
        /// The printhelper (or copieerder)
        /// </summary>
        public IPrintHelper PrintHelper
        {
            get
            {
                return m_printHelper;
            }
            set
            {
                m_printHelper = value;
                if (m_modelView != null)
                    m_modelView.PrintHelper = value;
            }
        }

    }
}
