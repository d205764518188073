/*
 * Builds the two fixed palettes the chooser lists show, 13 Base1 entries and 8 UTP entries, and
 * tracks the chosen entry (Selected) and its editable counterpart (Custom). Assigning Selected
 * replaces Custom with Selected.Copy(), and both setters raise PropertyChanged so bound views
 * refresh. Entry labels are short colour names looked up in the global resource store at
 * construction time, joined with "/" for two-colour entries. List order matters: it is the display
 * order and decides which entry the chooser's first-match search picks.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.Editors
{
    internal class GeleiderKleurChooserDataContext : INotifyPropertyChanged
    {
        /// <summary>
        /// Order of these entries sets both display order and search priority in the chooser.
        /// </summary>
        private ObservableCollection<GeleiderKleurModelView> m_geleiderKleurenBase1 = new ObservableCollection<GeleiderKleurModelView>();
        private ObservableCollection<GeleiderKleurModelView> m_geleiderKleurenUtp = new ObservableCollection<GeleiderKleurModelView>();
        private GeleiderKleurModelView m_selected;
        private GeleiderKleurModelView m_custom;

        public GeleiderKleurChooserDataContext()
        {
            // KleurTekst is fixed when this runs, so a resource store set up later does not change
            // these labels.
            m_geleiderKleurenBase1.AddRange(new GeleiderKleurModelView[]
                {
                    // Base 1
                    new GeleiderKleurModelView(new GeleiderKleur(){ Kleur1 = Color.Black, KleurTekst = GetShortColorString("Zwart") }),
                    new GeleiderKleurModelView(new GeleiderKleur(){ Kleur1 = Color.Silver, KleurTekst = GetShortColorString("Grijs") }),
                    new GeleiderKleurModelView(new GeleiderKleur(){ Kleur1 = Color.White, KleurTekst = GetShortColorString("Wit") }),
                    new GeleiderKleurModelView(new GeleiderKleur(){ Kleur1 = Color.Chocolate, KleurTekst = GetShortColorString("Bruin") }),
                    new GeleiderKleurModelView(new GeleiderKleur(){ Kleur1 = Color.Blue, KleurTekst = GetShortColorString("Blauw") }),
                    new GeleiderKleurModelView(new GeleiderKleur(){ Kleur1 = Color.Yellow, Kleur2 = Color.LawnGreen, KleurTekst = GetShortColorString("Geel") + "/" + GetShortColorString("Groen") }),
                    new GeleiderKleurModelView(new GeleiderKleur(){ Kleur1 = Color.Red, KleurTekst = GetShortColorString("Rood") }),
                    new GeleiderKleurModelView(new GeleiderKleur(){ Kleur1 = Color.Orange, KleurTekst = GetShortColorString("Oranje") }),
                    new GeleiderKleurModelView(new GeleiderKleur(){ Kleur1 = Color.Yellow, KleurTekst = GetShortColorString("Geel") }),
                    new GeleiderKleurModelView(new GeleiderKleur(){ Kleur1 = Color.LawnGreen, KleurTekst = GetShortColorString("Groen") }),
                    new GeleiderKleurModelView(new GeleiderKleur(){ Kleur1 = Color.LightBlue, KleurTekst = GetShortColorString("LichtBlauw") }),
                    new GeleiderKleurModelView(new GeleiderKleur(){ Kleur1 = Color.Violet, KleurTekst = GetShortColorString("Paars") }),
                    new GeleiderKleurModelView(new GeleiderKleur(){ Kleur1 = Color.Pink, KleurTekst = GetShortColorString("Roze") })
                });

            m_geleiderKleurenUtp.AddRange(new GeleiderKleurModelView[]
                {
                    // UTP
                    new GeleiderKleurModelView(new GeleiderKleur(){ Kleur1 = Color.Orange, Kleur2 = Color.White, KleurTekst = GetShortColorString("Oranje") + "/" + GetShortColorString("Wit") }),
                    new GeleiderKleurModelView(new GeleiderKleur(){ Kleur1 = Color.Orange, KleurTekst = GetShortColorString("Oranje") }),
                    new GeleiderKleurModelView(new GeleiderKleur(){ Kleur1 = Color.LawnGreen, Kleur2 = Color.White, KleurTekst = GetShortColorString("Groen") + "/" + GetShortColorString("Wit") }),
                    new GeleiderKleurModelView(new GeleiderKleur(){ Kleur1 = Color.Blue, KleurTekst = GetShortColorString("Blauw") }),
                    new GeleiderKleurModelView(new GeleiderKleur(){ Kleur1 = Color.Blue, Kleur2 = Color.White, KleurTekst = GetShortColorString("Blauw") + "/" + GetShortColorString("Wit") }),
                    new GeleiderKleurModelView(new GeleiderKleur(){ Kleur1 = Color.LawnGreen, KleurTekst = GetShortColorString("Groen") }),
                    new GeleiderKleurModelView(new GeleiderKleur(){ Kleur1 = Color.Chocolate, Kleur2 = Color.White, KleurTekst = GetShortColorString("Bruin") + "/" + GetShortColorString("Wit") }),
                    new GeleiderKleurModelView(new GeleiderKleur(){ Kleur1 = Color.Chocolate, KleurTekst = GetShortColorString("Bruin") }),
                });
        }

        #region Properties.

        /// <summary>
        /// Read-only; the collection instance never changes, only its contents.
        /// </summary>
        public ObservableCollection<GeleiderKleurModelView> GeleiderKleurenBase1
        {
            get
            {
                return m_geleiderKleurenBase1;
            }
        }

        public ObservableCollection<GeleiderKleurModelView> GeleiderKleurenUtp
        {
            get
            {
                return m_geleiderKleurenUtp;
            }
        }

        /// <summary>
        /// Assigning the current reference again is a no-op and raises no event.
        /// </summary>
        public GeleiderKleurModelView Selected
        {
            get
            {
                return m_selected;
            }

            set
            {
                if (value == m_selected)
                {
                    return;
                }

                m_selected = value;

                if (m_selected == null)
                {
                    Custom = null;
                }
                else
                {
                    // Custom holds what Copy() returns, and the chooser's getter reports Custom
                    // rather than Selected, so custom-tab edits reach the caller.
                    Custom = m_selected.Copy();
                }

                // Custom's own change notification has already fired inside its setter, so
                // listeners see Custom updated before Selected.
                OnPropertyChanged("Selected");
            }
        }

        /// <summary>
        /// Reference comparison only; assigning a different object with equal colours still raises
        /// the event.
        /// </summary>
        public GeleiderKleurModelView Custom
        {
            get
            {
                return m_custom;
            }

            set
            {
                if (value == m_custom)
                {
                    return;
                }

                m_custom = value;
                OnPropertyChanged("Custom");
            }
        }

        #endregion

        #region Event Raising.

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged == null)
            {
                return;
            }

            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Assistents.

        /// <summary>
        /// Resolves a short label: null or empty gives an empty string, and a missing store or
        /// missing key falls back to the name itself. For example, "Rood" looks up
        /// "Text.Kleur.Rood.Short" and returns "Rood" when that key is absent.
        /// </summary>
        private string GetShortColorString(string colorName)
        {
            if (string.IsNullOrEmpty(colorName))
            {
                return string.Empty;
            }

            var resourceStore = Valdator.Globalization.ResourceStore.Global;

            if (resourceStore == null)
            {
                return colorName;
            }

            return resourceStore.Get("Text.Kleur." + colorName + ".Short") ?? colorName;
        }

        #endregion
    }
}
