/*
 * Edits the ordered conductor colours of a line. The view model list holds one ColorEntry per
 * colour and always ends with a null placeholder row. The setter rebuilds that list from a copied
 * Leiding, and the getter returns the entries' models without the placeholder. Every button in the
 * rows is handled by one click handler that acts on the button's name: add, edit, move up, move
 * down or remove. Each list change queues a resource refresh at idle priority.
 */
namespace Valdator.Ixdevik.Views {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Threading;
    using Valdator.Drawing.Platform.GDIPlus;
    using Valdator.Ixdevik.Model;
    using DialogResult = System.Windows.Forms.DialogResult;


    /// <summary>
    /// Shows the conductor colours of a line and lets the user add, edit, move and remove them.
    /// </summary>
    public sealed partial class ColorStopListView : System.Windows.Controls.UserControl {

        private ColorStopViewModel viewModel = new ColorStopViewModel();

        private ResourceStore resources = new ResourceStore();

        public ColorStopListView() {
            InitializeComponent();
            DataContext = viewModel;
            resources = Valdator.Ixdevik.IxdevikResourceStore<ResourceStore>.Global ?? resources;
            resources.__neda4604a83c4f766b12202ed(this);
            viewModel.GeleiderKleuren.ListChanged += GeleiderKleuren_ListChanged;
        }

        public List<GeleiderKleur> GeleiderKleuren {
            get {
                // Filters out the trailing null placeholder, so callers see only real colours in
                // display order.
                return viewModel.GeleiderKleuren.Where(entry => entry != null).Select(entry => entry.Model).ToList();
            }
            set {
                List<GeleiderKleur> copies = null;
                // The colours are wrapped in a Leiding so the whole list passes through a single
                // CopyOverXml call. A null value yields an empty list.
                Leiding leiding = new Leiding();
                if (value != null) {
                    leiding.GeleiderKleuren.AddRange(value);
                }
                Leiding copy = Valdator.ObjectCopier.CopyOverXml<Leiding>(leiding);
                if (copy != null) {
                    copies = copy.GeleiderKleuren;
                }
                viewModel.GeleiderKleuren.Clear();
                if (copies == null) {
                    // Even when no copy is available, the list keeps its placeholder row.
                    viewModel.GeleiderKleuren.Add(null);
                    return;
                }
                foreach (GeleiderKleur kleur in copies) {
                    viewModel.GeleiderKleuren.Add(new ColorEntry(kleur));
                }
                // Keeps the invariant that the last item is the null placeholder, which the add
                // and move-down logic rely on.
                viewModel.GeleiderKleuren.Add(null);
            }
        }

        private void ScrollToBottom() {
            ColorScroller.ScrollToBottom();
        }

        private void ColorStopItems_Click(object sender, RoutedEventArgs e) {
            Button button = e.OriginalSource as Button;
            if (button == null) {
                return;
            }
            ColorEntry entry = button.DataContext as ColorEntry;
            // A button without a ColorEntry context belongs to the placeholder row. Only the
            // button whose name matches the looked-up string acts here.
            if (entry == null) {
                if (button.Name == StringLookup.cjp(325879710)) {
                    // A new colour starts as black, with its text taken from the resource store.
                    GeleiderKleur kleur = new GeleiderKleur {
                        Kleur1 = Valdator.Drawing.Color.Black,
                        KleurTekst = resources.GetSafe(StringLookup.cjp(325879684))
                    };
                    ColorEditDialog addDialog = new ColorEditDialog();
                    addDialog.eid = kleur;
                    if (addDialog.ShowDialog((System.Windows.Forms.IWin32Window)WindowHelper.cmg()) == DialogResult.OK) {
                        ColorEntry newEntry = new ColorEntry(addDialog.eid);
                        // Inserts before the placeholder. For example, with 3 colours plus null,
                        // Count is 4 and the new entry goes to index 3.
                        int insertIndex = viewModel.GeleiderKleuren.Count - 1;
                        viewModel.GeleiderKleuren.Insert(insertIndex, newEntry);
                        // Scrolling waits for idle priority so that the inserted row has been laid
                        // out first.
                        Dispatcher.BeginInvoke(new ScrollBottomAction(ScrollToBottom), DispatcherPriority.ApplicationIdle);
                    }
                }
                return;
            }
            int index = viewModel.GeleiderKleuren.IndexOf(entry);
            if (index < 0) {
                return;
            }
            string name = button.Name;
            if (name == StringLookup.cjp(325879713)) {
                ColorEditDialog editDialog = new ColorEditDialog();
                editDialog.eid = entry.Model;
                if (editDialog.ShowDialog((System.Windows.Forms.IWin32Window)WindowHelper.cmg()) != DialogResult.OK) {
                    return;
                }
                // The edited values are copied onto the existing entry rather than replacing it,
                // so its position and bindings stay in place.
                entry.Kleur1 = editDialog.eid.Kleur1?.ToPlatform();
                entry.Kleur2 = editDialog.eid.Kleur2?.ToPlatform();
                entry.KleurTekst = editDialog.eid.KleurTekst;
                TextBox textBox = button.Tag as TextBox;
                if (textBox != null) {
                    textBox.Focus();
                }
            }
            else if (name == StringLookup.cjp(325879756)) {
                // The first colour cannot move up.
                if (index < 1) {
                    return;
                }
                viewModel.GeleiderKleuren.RemoveAt(index);
                viewModel.GeleiderKleuren.Insert(index - 1, entry);
            }
            else if (name == StringLookup.cjp(325879806)) {
                // The last real colour sits at Count - 2, so this stops it from swapping with the
                // placeholder. With Count 4, indexes 0 and 1 can move down and index 2 returns.
                if (index > viewModel.GeleiderKleuren.Count - 3) {
                    return;
                }
                viewModel.GeleiderKleuren.RemoveAt(index);
                viewModel.GeleiderKleuren.Insert(index + 1, entry);
            }
            else if (name == StringLookup.cjp(325879778)) {
                viewModel.GeleiderKleuren.RemoveAt(index);
            }
        }

        private void GeleiderKleuren_ListChanged(object sender, ListChangedEventArgs e) {
            // Each list change queues a refresh at ApplicationIdle, so it runs after the
            // dispatcher's higher-priority work.
            Dispatcher.BeginInvoke(new Action(RefreshResources), DispatcherPriority.ApplicationIdle);
        }

        private void RefreshResources() {
            resources.__neda4604a83c4f766b12202ed(this);
        }

        private delegate void ScrollBottomAction();
    }
}
