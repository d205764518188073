/*
 * Hosts an editable list of GeleiderKleur entries, bound through a data context whose BindingList
 * holds GeleiderKleurModelView wrappers. Once GeleiderKleuren has been set, the list ends with a
 * null placeholder that the template selector can show as an add-new button, and the click handler
 * keeps new and moved entries ahead of it. The setter passes the incoming list through
 * ObjectCopier.CopyOverXml inside a Leiding and wraps the entries of the result, while the getter
 * drops the placeholder and returns the wrapped models. One click handler on the list picks an
 * action by button name: add, recolour, move up, move down or delete. Each list change schedules a
 * retranslation of the control at idle priority.
 */
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.WinForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Valdator.Ixdevik.Editors
{
    /// <summary>
    /// Binding source for the editor; the list behind GeleiderKleuren is never replaced in this
    /// class, so the ListChanged handler the editor attaches stays on the live list.
    /// </summary>
    internal class GeleiderKleurenEditorDataContext : INotifyPropertyChanged
    {

        public event PropertyChangedEventHandler PropertyChanged;

        public BindingList<GeleiderKleurModelView> GeleiderKleuren => m_geleiderKleuren;
        private BindingList<GeleiderKleurModelView> m_geleiderKleuren = new BindingList<GeleiderKleurModelView>();

        private void OnPropertyChanged( string propertyName )
        {
            if (PropertyChanged == null)
                return;
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Interaction logic for GeleiderKleurenEditor.xaml
    /// </summary>
    public partial class GeleiderKleurenEditor : UserControl
    {
        private GeleiderKleurenEditorDataContext m_dataContext = new GeleiderKleurenEditorDataContext();
        private Valdator.Globalization.ResourceStore m_resourceStore = new Valdator.Globalization.ResourceStore();

        public GeleiderKleurenEditor()
        {
            InitializeComponent();

            this.DataContext = m_dataContext;

            // The shared global store is used when one exists; the locally created store is only a
            // fallback.
            m_resourceStore = Valdator.Globalization.ResourceStore.Global ?? m_resourceStore;
            m_resourceStore.Translate(this);

            // Translation is deferred to ApplicationIdle so that item controls created for a
            // changed entry already exist when their text is translated.
            m_dataContext.GeleiderKleuren.ListChanged += ( sender, e ) =>
            {
                Dispatcher.BeginInvoke(new Action(
                    ( )
                    =>
                    {
                        m_resourceStore.Translate(this);
                    }), System.Windows.Threading.DispatcherPriority.ApplicationIdle);
            };
        }

        public List<GeleiderKleur> GeleiderKleuren
        {
            get
            {
                // Filters out the null placeholder so callers get only real entries; the models
                // returned are the ones the view models edit.
                return m_dataContext.GeleiderKleuren.Where(modelView => modelView != null).Select(modelView => modelView.Model).ToList();
            }
            set
            {
                List<GeleiderKleur> geleiderKleuren = null;

                // Wraps the list in a Leiding so it can go through ObjectCopier.CopyOverXml; the
                // editor shows the entries of the returned object, not the caller's list. A null
                // value gives an empty envelope.
                Leiding envelope = new Leiding();
                if (value != null)
                    envelope.GeleiderKleuren.AddRange(value);
                Leiding envelopeCopy = ObjectCopier.CopyOverXml<Leiding>(envelope);
                if (envelopeCopy != null)
                    geleiderKleuren = envelopeCopy.GeleiderKleuren;

                m_dataContext.GeleiderKleuren.Clear();
                // When the copy comes back null, or has no list, the editor shows only the add-new
                // placeholder.
                if (geleiderKleuren == null)
                {
                    // Add 'AddNew' button
                    m_dataContext.GeleiderKleuren.Add(null);
                }
                else
                {
                    foreach (GeleiderKleur geleiderKleur in geleiderKleuren)
                    {
                        GeleiderKleurModelView geleiderKleurModelView = new GeleiderKleurModelView(geleiderKleur);
                        m_dataContext.GeleiderKleuren.Add(geleiderKleurModelView);
                    }
                    // Add 'AddNew' button
                    m_dataContext.GeleiderKleuren.Add(null);
                }
            }
        }

        /// <summary>
        /// Delegate type used to queue ScrollDown on the dispatcher.
        /// </summary>
        private delegate void ScrollDownDelegate();

        private void ScrollDown()
        {
            m_scrollViewer.ScrollToBottom();
        }

        /// <summary>
        /// Handles clicks bubbling up from buttons inside list items; the button's DataContext
        /// identifies the entry and its Name selects the action.
        /// </summary>
        private void m_lvGeleiderKleuren_Click( object sender, RoutedEventArgs e )
        {
            Button clickedButton = e.OriginalSource as Button;
            if (clickedButton == null)
                return;

            // A button whose DataContext is not a GeleiderKleurModelView, such as one in the null
            // placeholder's template, is acted on only if it is the add-new button.
            GeleiderKleurModelView geleiderKleur = clickedButton.DataContext as GeleiderKleurModelView;
            if (geleiderKleur == null)
            {
                // Add new?
                if (clickedButton.Name == "m_btnWireAddNew")
                {
                    // The chooser opens with black and the localized short name for black as
                    // defaults.
                    var newGeleiderKleur = new Model.GeleiderKleur
                    {
                        Kleur1 = System.Drawing.Color.Black,
                        KleurTekst = m_resourceStore.GetSafe("Text.Kleur.Zwart.Short"),
                    };
                    GeleiderKleurChooserForm form = new GeleiderKleurChooserForm();
                    form.GeleiderKleur = newGeleiderKleur;
                    // Only an OK result inserts the entry; cancelling leaves the list unchanged.
                    if (form.ShowDialog(Globals.MainForm) == System.Windows.Forms.DialogResult.OK)
                    {
                        GeleiderKleurModelView modelView = new GeleiderKleurModelView(form.GeleiderKleur);
                        int index = m_dataContext.GeleiderKleuren.Count - 1; // Insert before 'AddNew' button
                        m_dataContext.GeleiderKleuren.Insert(index, modelView);
                        // Scrolling waits until idle so the new item's container exists and counts
                        // toward the scroll extent before ScrollToBottom runs.
                        Dispatcher.BeginInvoke(new ScrollDownDelegate(ScrollDown), System.Windows.Threading.DispatcherPriority.ApplicationIdle);
                    }
                }
                return;
            }

            int objectIndex = m_dataContext.GeleiderKleuren.IndexOf(geleiderKleur);
            // Guards against a view model that is no longer in the list.
            if (objectIndex < 0)
                return;

            switch (clickedButton.Name)
            {
                case "m_btnWireSelectColor":
                    {
                        GeleiderKleurChooserForm form = new GeleiderKleurChooserForm();
                        form.GeleiderKleur = geleiderKleur.Model;
                        if (form.ShowDialog(Globals.MainForm) == System.Windows.Forms.DialogResult.OK)
                        {
                            // Copying back through the view model setters raises the change
                            // notifications that the bindings need to redraw.
                            geleiderKleur.Kleur1 = form.GeleiderKleur.Kleur1;
                            geleiderKleur.Kleur2 = form.GeleiderKleur.Kleur2;
                            geleiderKleur.KleurTekst = form.GeleiderKleur.KleurTekst;
                            // The button's Tag may hold a TextBox, which gets focus after a
                            // confirmed colour choice.
                            var function = clickedButton.Tag as TextBox;
                            function?.Focus();
                        }
                    }
                    break;
                case "m_btnWireUp":
                    {
                        // The first entry cannot move up.
                        if (objectIndex < 1)
                            return;
                        m_dataContext.GeleiderKleuren.RemoveAt(objectIndex);
                        m_dataContext.GeleiderKleuren.Insert(objectIndex - 1, geleiderKleur);
                    }
                    break;
                case "m_btnWireDown":
                    {
                        // The placeholder sits at Count - 1, so Count - 2 is the last real entry;
                        // e.g. three entries plus the placeholder gives Count 4, index 2 is
                        // refused because 2 > 1, and no entry moves past the placeholder.
                        if (objectIndex > (m_dataContext.GeleiderKleuren.Count - 3))
                            return;
                        m_dataContext.GeleiderKleuren.RemoveAt(objectIndex);
                        m_dataContext.GeleiderKleuren.Insert(objectIndex + 1, geleiderKleur);
                    }
                    break;
                case "m_btnWireDelete":
                    {
                        m_dataContext.GeleiderKleuren.RemoveAt(objectIndex);
                    }
                    break;
            }
        }
    }
}
