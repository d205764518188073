/*
 * Edits an ordered list of conductor colors, one CableColorItem per GeleiderKleur, with a null
 * placeholder kept last in the view-model list. The GeleiderKleuren setter loads models from the
 * CopyOverXml result, and the getter reads them back in current order. OnColorButtonClick adds,
 * edits, moves and removes entries through a dialog and the list. Every list change schedules
 * ReapplyResources at idle.
 */
using System.Windows;
namespace App.Presentation
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Controls;
    using System.Windows.Threading;
    using Valdator.Drawing.Platform.GDIPlus;

    /// <summary>
    /// Interaction logic for LeidingKleurWindow.xaml
    /// </summary>
    public sealed partial class CableColorsView : UserControl
    {
        /// <summary>
        /// Its list ends with a null placeholder whose add button creates new colors; inserts and
        /// moves keep it last.
        /// </summary>
        private CableColorsViewModel m_mLeidingKleurViewModel = new CableColorsViewModel();

        private ResourceStore k_Resources = new ResourceStore();

        public CableColorsView()
        {
            this.InitializeComponent();

            this.DataContext = m_mLeidingKleurViewModel;
            this.k_Resources = Valdator.Ixdevik.IxdevikResourceStore<ResourceStore>.Global ?? this.k_Resources;
            this.k_Resources.InitComponent(this);


            // Any list change, not only an addition, reapplies resources to the whole control once
            // the dispatcher is idle.
            this.m_mLeidingKleurViewModel.GeleiderKleuren.ListChanged += new ListChangedEventHandler((sender, e) =>
            {
                base.Dispatcher.BeginInvoke(new System.Action(
                    this.ReapplyResources), DispatcherPriority.ApplicationIdle);
            });
        }

        public List<Valdator.Ixdevik.Model.GeleiderKleur> GeleiderKleuren
        {
            get
            {
                var colors = from o in m_mLeidingKleurViewModel.GeleiderKleuren
                             where null != o
                             select o.Model;

                return colors.ToList();
            }
            // Wraps the colors in a new Leiding, empty for a null value, passes it through
            // CopyOverXml and reads the colors from the result. If that result is null only the
            // placeholder is added, so the add button remains.
            set
            {
                List<Valdator.Ixdevik.Model.GeleiderKleur>? colors = null;

                Valdator.Ixdevik.Model.Leiding leiding = new Valdator.Ixdevik.Model.Leiding();

                if (null != value)
                    leiding.GeleiderKleuren.AddRange(value);

                Valdator.Ixdevik.Model.Leiding? copy = Valdator.ObjectCopier.CopyOverXml(leiding);

                if (null != copy)
                    colors = copy.GeleiderKleuren;

                this.m_mLeidingKleurViewModel.GeleiderKleuren.Clear();

                if (null == colors)
                {
                    this.m_mLeidingKleurViewModel.GeleiderKleuren.Add(
                        null
                    );

                    return;
                }

                foreach (Valdator.Ixdevik.Model.GeleiderKleur color in colors)
                {
                    CableColorItem item = new CableColorItem(color);

                    this.m_mLeidingKleurViewModel.GeleiderKleuren.Add(item);
                }

                this.m_mLeidingKleurViewModel.GeleiderKleuren.Add(null);
            }
        }

        private void ScrollToBottom()
        {
            this.ColorScrollViewer.ScrollToBottom();
        }

        private void OnColorButtonClick(object sender, RoutedEventArgs e)
        {
            if (!(e.OriginalSource is Button button))
            {
                return;
            }

            CableColorItem? m = button.DataContext as CableColorItem;

            if (null == m)
            {
                // Only the placeholder lacks an item DataContext; its add button opens the dialog
                // on a black default color with resource text.
                if (StringTable.Get(-1116231165) == button.Name)
                {
                    Valdator.Ixdevik.Model.GeleiderKleur newColor = new Valdator.Ixdevik.Model.GeleiderKleur
                    {
                        Kleur1 = Valdator.Drawing.Color.Black,
                        KleurTekst = this.k_Resources.GetSafe(StringTable.Get(-1116231107))
                    };

                    using (CableColorDialog dialog = new CableColorDialog
                    {
                        GeleiderKleur = newColor
                    })
                    {
                        if (dialog.ShowDialog(WindowOwner.GetOwnerWindow()) == System.Windows.Forms.DialogResult.OK)
                        {
                            CableColorItem added = new CableColorItem(dialog.GeleiderKleur);
                            // Count - 1 is the placeholder's index, so the new color lands just
                            // before it and the placeholder stays last.
                            int insertIndex = this.m_mLeidingKleurViewModel.GeleiderKleuren.Count - 1;

                            this.m_mLeidingKleurViewModel.GeleiderKleuren.Insert(insertIndex, added);

                            // Scrolling waits for idle so the new row is laid out before the
                            // viewer moves.
                            base.Dispatcher.BeginInvoke(new ScrollAction(this.ScrollToBottom), DispatcherPriority.ApplicationIdle);
                        }
                    }
                }

                return;
            }

            // -1 means the item is no longer in the list.
            int i = this.m_mLeidingKleurViewModel.GeleiderKleuren.IndexOf(m);

            if (i < 0)
            {
                return;
            }

            string name = button.Name;

            if (name == StringTable.Get(-1116230946))
            {
                using (CableColorDialog dialog = new CableColorDialog())
                {
                    // The dialog receives m.Model; on OK both colors, converted with ToPlatform
                    // where set, and the text are also written onto the item.
                    dialog.GeleiderKleur = m.Model;

                    if (dialog.ShowDialog(WindowOwner.GetOwnerWindow()) == System.Windows.Forms.DialogResult.OK)
                    {
                        m.Kleur1 = dialog.GeleiderKleur.Kleur1?.ToPlatform();
                        m.Kleur2 = dialog.GeleiderKleur.Kleur2?.ToPlatform();
                        m.KleurTekst = dialog.GeleiderKleur.KleurTekst;

                        // Focus goes to the text box stored in the button's Tag, if there is one.
                        if (button.Tag is System.Windows.Controls.TextBox textBox)
                        {
                            textBox.Focus();
                        }
                    }
                }

                return;
            }

            if (name == StringTable.Get(-1116230923))
            {
                // The first color cannot move up.
                if (i < 1)
                {
                    return;
                }

                this.m_mLeidingKleurViewModel.GeleiderKleuren.RemoveAt(i);
                this.m_mLeidingKleurViewModel.GeleiderKleuren.Insert(i - 1, m);

                return;
            }

            if (name == StringTable.Get(-1116230941))
            {
                // The last color sits at Count - 2 before the placeholder and cannot move down;
                // with three colors Count is 4 and only indices 0 and 1 pass.
                if (i > this.m_mLeidingKleurViewModel.GeleiderKleuren.Count - 3)
                {
                    return;
                }

                this.m_mLeidingKleurViewModel.GeleiderKleuren.RemoveAt(i);
                this.m_mLeidingKleurViewModel.GeleiderKleuren.Insert(i + 1, m);

                return;
            }

            if (name == StringTable.Get(-1116231009))
            {
                // No further bound check: the placeholder never reaches this point, having no item
                // DataContext.
                this.m_mLeidingKleurViewModel.GeleiderKleuren.RemoveAt(i);
            }
        }

        private void ReapplyResources()
        {
            this.k_Resources.InitComponent(this);
        }

        /// <summary>
        /// Matches ScrollToBottom so it can be passed to Dispatcher.BeginInvoke.
        /// </summary>
        private delegate void ScrollAction();
    }
}
