/*
 * Lets the user choose a conductor colour, with a ColorSelectionViewModel as the data context. A
 * colour handed in through SetSelectedColor is matched on the dispatcher at idle priority, first
 * against the preset list and then against the recent list. The matching entry becomes the
 * selection and its tab is brought forward, or else a new custom entry is selected on the Custom
 * tab. Double-clicking a colour entry notifies the subscribers kept in selectionChanged, which is
 * updated lock-free. GetSelectedColor reads the view model's Custom entry.
 */
namespace Valdator.Ixdevik.Views {
    using System;
    using System.Threading;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Threading;
    using Valdator.Drawing.Platform.GDIPlus;
    using Valdator.Ixdevik.Model;
    using ColorDialog = System.Windows.Forms.ColorDialog;
    using DialogResult = System.Windows.Forms.DialogResult;

    /// <summary>
    /// Lets the user pick a conductor colour from the presets, the recent colours or a custom combination.
    /// </summary>
    public sealed partial class ColorSelectionControl : UserControl {

        /// <summary>
        /// Holds the combined subscriber delegate. It is replaced only through the compare-exchange
        /// loops below, so concurrent subscribe and unsubscribe calls do not overwrite each other.
        /// </summary>
        private EventHandler selectionChanged;

        private ColorSelectionViewModel viewModel = new ColorSelectionViewModel();

        private ResourceStore resources = new ResourceStore();

        public ColorSelectionControl() {
            InitializeComponent();
            DataContext = viewModel;
            // Uses the shared global store when one is set, and otherwise keeps the locally
            // created store.
            resources = Valdator.Ixdevik.IxdevikResourceStore<ResourceStore>.Global ?? resources;
            resources.__neda4604a83c4f766b12202ed(this);
        }

        /// <summary>
        /// Combines the handler with a snapshot and swaps it in only if the field still holds that
        /// snapshot. If another thread changed the field first, it retries with the newer value.
        /// </summary>
        public void SubscribeSelectionChanged(EventHandler handler) {
            EventHandler current = selectionChanged;
            EventHandler previous;
            do {
                previous = current;
                EventHandler combined = (EventHandler)Delegate.Combine(previous, handler);
                current = Interlocked.CompareExchange(ref selectionChanged, combined, previous);
            }
            while (current != previous);
        }

        /// <summary>
        /// Uses the same retry loop as subscribing, but with Delegate.Remove. Removing a handler
        /// that was never added leaves the list unchanged.
        /// </summary>
        public void UnsubscribeSelectionChanged(EventHandler handler) {
            EventHandler current = selectionChanged;
            EventHandler previous;
            do {
                previous = current;
                EventHandler reduced = (EventHandler)Delegate.Remove(previous, handler);
                current = Interlocked.CompareExchange(ref selectionChanged, reduced, previous);
            }
            while (current != previous);
        }

        public GeleiderKleur GetSelectedColor() {
            return viewModel.Custom.Model;
        }

        public void SetSelectedColor(GeleiderKleur color) {
            // The result of ObjectCopier.CopyOverXml, not the caller's argument, is what gets
            // matched and possibly wrapped as the custom entry.
            GeleiderKleur copy = Valdator.ObjectCopier.CopyOverXml<GeleiderKleur>(color);
            ApplyColor(copy);
        }

        private void ApplyColor(GeleiderKleur color) {
            // Queued at ApplicationIdle, so the matching runs after the dispatcher's
            // higher-priority work. This method returns before any selection changes.
            Dispatcher.BeginInvoke(new ApplyColorAction(SelectMatchingColor), DispatcherPriority.ApplicationIdle, color);
        }

        private void SelectMatchingColor(GeleiderKleur color) {
            ListView[] lists = new ListView[] { PresetList, RecentList };
            bool found = false;
            // Presets are searched before recent colours, and the first equal entry wins. The
            // inner break stops that list, and the found check below stops the outer loop.
            foreach (ListView list in lists) {
                foreach (object item in list.Items) {
                    ColorEntry entry = item as ColorEntry;
                    if (entry != null && IsSameColor(entry, color)) {
                        viewModel.Selected = entry;
                        DependencyObject parent = list.Parent;
                        // Walks up the logical tree until it finds the enclosing TabItem and
                        // selects it, so the list holding the match becomes visible.
                        while (parent != null) {
                            TabItem tab = parent as TabItem;
                            if (tab != null) {
                                tab.IsSelected = true;
                                break;
                            }
                            parent = LogicalTreeHelper.GetParent(parent);
                        }
                        FocusSelectedItem(list);
                        found = true;
                        break;
                    }
                }
                if (found) {
                    break;
                }
            }
            // When neither list has an equal entry, the colour is wrapped as a new entry and the
            // Custom tab is shown.
            if (!found) {
                viewModel.Selected = new ColorEntry(color);
                CustomTab.IsSelected = true;
            }
        }

        private void FocusSelectedItem(ListView list) {
            // Deferred again because the item container for the new selection may not be generated
            // yet. ContainerFromIndex returns null for containers that have not been generated.
            Dispatcher.BeginInvoke(new ListViewAction(FocusSelectedItemNow), DispatcherPriority.ApplicationIdle, list);
        }

        private void FocusSelectedItemNow(ListView list) {
            ListViewItem container = list.ItemContainerGenerator.ContainerFromIndex(list.SelectedIndex) as ListViewItem;
            // With SelectedIndex -1 or no generated container, nothing is scrolled or focused.
            if (container != null) {
                list.ScrollIntoView(container);
                container.IsSelected = true;
                container.Focus();
                Keyboard.Focus(container);
            }
        }

        /// <summary>
        /// Two nulls count as equal. Kleur1 and Kleur2 must be present or absent alike, present
        /// values are compared after ToPlatform, and the text must match exactly. For example, an
        /// entry with only Kleur1 against a colour with both colours fails at the HasValue check.
        /// </summary>
        private bool IsSameColor(ColorEntry entry, GeleiderKleur color) {
            if (entry == null) {
                return color == null;
            }
            if (color == null) {
                return false;
            }
            if (entry.Kleur1.HasValue != color.Kleur1.HasValue || entry.Kleur2.HasValue != color.Kleur2.HasValue) {
                return false;
            }
            if (entry.Kleur1.HasValue && entry.Kleur1.Value != color.Kleur1.Value.ToPlatform()) {
                return false;
            }
            if (entry.Kleur2.HasValue && entry.Kleur2.Value != color.Kleur2.Value.ToPlatform()) {
                return false;
            }
            return entry.KleurTekst == color.KleurTekst;
        }

        private void PrimaryColorButton_Click(object sender, RoutedEventArgs e) {
            ColorDialog dialog = new ColorDialog();
            // The dialog starts at the current primary colour, or red when none is set. Cancelling
            // leaves the custom colour unchanged.
            dialog.Color = viewModel.Custom.Kleur1 ?? System.Drawing.Color.Red;
            if (dialog.ShowDialog() != DialogResult.OK) {
                return;
            }
            viewModel.Custom.Kleur1 = dialog.Color;
            FocusColorTextBox();
        }

        private void SecondaryColorButton_Click(object sender, RoutedEventArgs e) {
            ColorDialog dialog = new ColorDialog();
            dialog.Color = viewModel.Custom.Kleur2 ?? System.Drawing.Color.Red;
            if (dialog.ShowDialog() != DialogResult.OK) {
                return;
            }
            viewModel.Custom.Kleur2 = dialog.Color;
            FocusColorTextBox();
        }

        private void UserControl_MouseDoubleClick(object sender, MouseButtonEventArgs e) {
            // Only double-clicks on an element whose DataContext is a ColorEntry raise the event.
            // Clicks on any other part of the control are ignored.
            FrameworkElement element = e.OriginalSource as FrameworkElement;
            if (element == null) {
                return;
            }
            if (!(element.DataContext is ColorEntry)) {
                return;
            }
            RaiseSelectionChanged();
        }

        private void RaiseSelectionChanged() {
            // The field is read once into a local, so an unsubscribe on another thread between the
            // null check and the call cannot leave a null delegate to invoke.
            EventHandler handler = selectionChanged;
            if (handler == null) {
                return;
            }
            handler(this, EventArgs.Empty);
        }

        private void FocusColorTextBox() {
            ColorTextBox.SelectAll();
            ColorTextBox.Focus();
        }

        private delegate void ApplyColorAction(GeleiderKleur color);

        private delegate void ListViewAction(ListView list);
    }
}
