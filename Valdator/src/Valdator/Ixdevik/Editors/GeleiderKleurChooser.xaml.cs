/*
 * Lets the user pick a conductor colour from two fixed palettes on separate tabs, or define a
 * custom one on a third tab, and hands the result back as a GeleiderKleur. Setting GeleiderKleur
 * queues a search of both lists at ApplicationIdle priority; a match selects its tab and item, and
 * no match lands on the custom tab. The getter reads the data context's Custom entry, so it
 * reflects edits made on the custom tab. Double-clicking a colour entry raises
 * GeleiderKleurChoosen.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Valdator.Globalization;
using Valdator.Ixdevik.Model;
using DrawingColor = System.Drawing.Color;
using WinForms = System.Windows.Forms;

namespace Valdator.Ixdevik.Editors
{
    /// <summary> Interaction logic for GeleiderKleurChooser.xaml.
    /// </summary>
    public partial class GeleiderKleurChooser : UserControl
    {
        #region Instantiation.

        /// <summary>
        /// Raised by a double-click on an element whose DataContext is a GeleiderKleurModelView;
        /// the hosting form treats it as confirmation.
        /// </summary>
        public event EventHandler GeleiderKleurChoosen;

        /// <summary>
        /// Shared by the XAML bindings and the GeleiderKleur property; created at field
        /// initialisation, so its palettes are built before InitializeComponent runs.
        /// </summary>
        private GeleiderKleurChooserDataContext m_dataContext = new GeleiderKleurChooserDataContext();

        private ResourceStore m_resourceStore = new ResourceStore();

        public GeleiderKleurChooser()
        {
            InitializeComponent();

            DataContext = m_dataContext;
            // The global store is preferred when present; the locally created store is only a
            // fallback.
            m_resourceStore = ResourceStore.Global ?? m_resourceStore;
            m_resourceStore.Translate(this);
        }

        #endregion

        #region Properties.

        public GeleiderKleur GeleiderKleur
        {
            get
            {
                // Because selection is applied later on the dispatcher, reading this right after
                // the setter can still return the previous colour.
                return m_dataContext.Custom == null ? null : m_dataContext.Custom.Model;
            }

            set
            {
                GeleiderKleur kleur = ObjectCopier.CopyOverXml(value);

                InitializeSelection(kleur);
            }
        }

        #endregion

        #region Selecting Geleider Kleur.

        /// <summary>
        /// Typed delegate so Dispatcher.BeginInvoke can pass the colour as its single argument.
        /// </summary>
        private delegate void InitializeSelectionDelegate(GeleiderKleur kleur);

        private void InitializeSelection(GeleiderKleur kleur)
        {
            // ApplicationIdle runs only after higher-priority work such as layout and data
            // binding, so the list items exist when the search starts.
            Dispatcher.BeginInvoke(new InitializeSelectionDelegate(StartInitializeSelection), System.Windows.Threading.DispatcherPriority.ApplicationIdle, kleur);
        }

        private void StartInitializeSelection(GeleiderKleur kleur)
        {
            // Alle beschikbare kleuren gaan we moeten nagaan.
            // Alleen in de tabbladen die we hebben ingedeeld.

            ListView[] listViews =
            {
                m_lvBase1,
                m_lvUtp
            };

            // Set on the first match so both loops stop; the first hit wins, e.g. plain Orange
            // occurs in both lists and the Base1 entry is chosen.
            bool isTrySelected = false;

            foreach (ListView listView in listViews)
            {
                foreach (object item in listView.Items)
                {
                    GeleiderKleurModelView kleurModelView = item as GeleiderKleurModelView;

                    if (kleurModelView == null)
                    {
                        continue;
                    }

                    if (!AreEqual(kleurModelView, kleur))
                    {
                        continue;
                    }

                    // Wij hebben de tot dusverre geselecteerde kleur gevonden.

                    // Zet het goede tabblad op de voorgrond.
                    m_dataContext.Selected = kleurModelView;

                    // Walks up the logical tree from the list to its nearest TabItem and brings
                    // that tab to the front.
                    for (DependencyObject current = listView.Parent; current != null; current = LogicalTreeHelper.GetParent(current))
                    {
                        TabItem tabItem = current as TabItem;

                        if (tabItem == null)
                        {
                            continue;
                        }

                        tabItem.IsSelected = true;

                        break;
                    }

                    // Item focus is deferred again, since the container for the selected index may
                    // not be generated until the tab has been laid out.
                    FocusAndSelectItem(listView);
                    isTrySelected = true;

                    break;
                }

                if (isTrySelected)
                {
                    break;
                }
            }

            if (isTrySelected)
            {
                return;
            }

            // Geen kleur gelezen.

            m_dataContext.Selected = new GeleiderKleurModelView(kleur);
            // No list entry matched, so the colour is shown as its own entry on the custom tab.
            m_tabItemCustom.IsSelected = true;
        }

        private delegate void FocusAndSelectItemDelegate(ListView listView);

        private void FocusAndSelectItem(ListView listView)
        {
            Dispatcher.BeginInvoke(new FocusAndSelectItemDelegate(TryFocusAndSelectItem), System.Windows.Threading.DispatcherPriority.ApplicationIdle, listView);
        }

        private void TryFocusAndSelectItem(ListView listView)
        {
            // Relies on the list's SelectedIndex; if no container has been generated for that
            // index the method quietly does nothing.
            ListViewItem listItemView = listView.ItemContainerGenerator.ContainerFromIndex(listView.SelectedIndex) as ListViewItem;

            if (listItemView == null)
            {
                return;
            }

            listView.ScrollIntoView(listItemView);
            listItemView.IsSelected = true;
            listItemView.Focus();
            Keyboard.Focus(listItemView);
        }

        /// <summary>
        /// An entry matches only when Kleur1, Kleur2 and KleurTekst are all equal, e.g. Yellow with
        /// LawnGreen and text "Geel/Groen" matches the two-colour entry, not plain Yellow.
        /// System.Drawing.Color equality also compares the known name, so an unnamed colour with
        /// the same ARGB value as Color.Red does not match it.
        /// </summary>
        private bool AreEqual(GeleiderKleurModelView k1, GeleiderKleur k2)
        {
            if (k1 == null)
            {
                return (k2 == null);
            }

            if (k1.Kleur1 == k2.Kleur1)
            {
                if (k1.Kleur2 == k2.Kleur2)
                {
                    return (k1.KleurTekst == k2.KleurTekst);
                }
            }

            return false;
        }

        #endregion

        #region Event Handlers.

        private void m_btnKleur1_Click(object sender, RoutedEventArgs e)
        {
            WinForms.ColorDialog colorDialog = new WinForms.ColorDialog();

            // The dialog opens on red when no first colour is set yet.
            colorDialog.Color = m_dataContext.Custom.Kleur1 ?? DrawingColor.Red;

            // A cancelled dialog leaves the custom colour untouched.
            if (colorDialog.ShowDialog() != WinForms.DialogResult.OK)
            {
                return;
            }

            m_dataContext.Custom.Kleur1 = colorDialog.Color;

            // The label text is not derived from the colour, so the text box is selected for the
            // user to retype it.
            SelectKleurTekst();
        }

        private void m_btnKleur2_Click(object sender, RoutedEventArgs e)
        {
            WinForms.ColorDialog colorDialog = new WinForms.ColorDialog();

            // Same flow as the first-colour button, applied to Kleur2.
            colorDialog.Color = m_dataContext.Custom.Kleur2 ?? DrawingColor.Red;

            if (colorDialog.ShowDialog() != WinForms.DialogResult.OK)
            {
                return;
            }

            m_dataContext.Custom.Kleur2 = colorDialog.Color;

            SelectKleurTekst();
        }

        private void UserControl_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            FrameworkElement frameworkElement = e.OriginalSource as FrameworkElement;

            if (frameworkElement == null)
            {
                return;
            }

            // Elements that inherit the control's own data context object fail this cast, so
            // double-clicks outside colour entries are ignored.
            GeleiderKleurModelView geleiderKleurModelView = frameworkElement.DataContext as GeleiderKleurModelView;

            if (geleiderKleurModelView == null)
            {
                return;
            }

            OnGeleiderKleurChoosen();
        }

        #endregion

        #region Event Raising.

        private void OnGeleiderKleurChoosen()
        {
            if (GeleiderKleurChoosen == null)
            {
                return;
            }

            GeleiderKleurChoosen(this, EventArgs.Empty);
        }

        #endregion

        #region Working Methods.

        private void SelectKleurTekst()
        {
            // Selecting the whole text first means typing replaces the old label.
            m_txtBoxKleurTekst.SelectAll();
            m_txtBoxKleurTekst.Focus();
        }

        #endregion
    }
}
