/*
 * Extends Bedrijf with a Werfadres, a PlaatsInstallatie text and an EAN text. Both texts start
 * from public constants that also serve as their DefaultValue. The class subscribes to its nested
 * Werfadres and re-raises any inner change as a change of Werfadres. The two text setters go
 * through UndoEngine.TrySetValue and notify only when it reports a change.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Model
{
    public class Klant : Bedrijf
    {
        public Klant() 
            : base() 
        {
            // The field initializer creates the address without a subscription, so the constructor
            // wires it. Later replacements are rewired in the Werfadres setter.
            m_werfadres.PropertyChanged += m_werfadres_PropertyChanged;
        }

        private void m_werfadres_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(nameof(Werfadres));
        }

        /// <summary>
        /// Used both as initial field values and as DefaultValue. XmlSerializer therefore omits
        /// unchanged texts, and a reload restores them from the initializers.
        /// </summary>
        public const string DefaultPlaatsInstallatie = "Plaats van de elektrische installatie";
        public const string DefaultEan = "EAN 54144";
        private Adres m_werfadres = new Adres();
        private string m_plaatsInstallatie = DefaultPlaatsInstallatie;
        private string m_ean = DefaultEan;


        public Adres Werfadres
        {
            get { return m_werfadres; }
            set 
            {
                if (value == null)
                    throw new ArgumentNullException(nameof(Werfadres));

                // Unhook before swapping so the old address stops raising Werfadres here. Null is
                // refused above because both instances are dereferenced. This setter does not go
                // through UndoEngine and always notifies.
                m_werfadres.PropertyChanged -= m_werfadres_PropertyChanged;
                m_werfadres = value;
                m_werfadres.PropertyChanged += m_werfadres_PropertyChanged;
                OnPropertyChanged(nameof(Werfadres));
            }
        }

        [XmlAttribute]
        [DefaultValue(DefaultPlaatsInstallatie)]
        public string PlaatsInstallatie
        {
            get { return m_plaatsInstallatie; }
            set
            {
                if (UndoEngine.TrySetValue(this, ref m_plaatsInstallatie, value, (x, v) => x.PlaatsInstallatie = v))
                    OnPropertyChanged(nameof(PlaatsInstallatie));
            }
        }

        [XmlAttribute]
        [DefaultValue(DefaultEan)]
        public string EAN
        {
            get { return m_ean; }
            set
            {
                if (UndoEngine.TrySetValue(this, ref m_ean, value, (x, v) => x.EAN = v))
                    OnPropertyChanged(nameof(EAN));
            }
        }
    }
}
