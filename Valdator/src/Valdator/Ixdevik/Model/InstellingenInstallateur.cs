/*
 * Holds the installer's address and contact details, reporting each change through
 * PropertyChanged. Adres is itself a notifying object: the class subscribes to whichever instance
 * it currently holds and re-raises any inner change as a change of Adres. Listeners therefore only
 * need to watch this object. The other setters compare with == and skip the event when nothing
 * changed.
 */
using System;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Model
{
    public class InstellingenInstallateur : INotifyPropertyChanged
    {
        public Adres Adres
        {
            get { return m_adres; }
            set
            {
                // Null is refused because the rewiring below dereferences both the old and the new
                // instance.
                if (value == null)
                    throw new ArgumentNullException(nameof(Adres));

                // Unhook the old address before swapping. Otherwise it would keep raising Adres
                // changes here and keep a reference to this instance through the handler.
                m_adres.PropertyChanged -= m_adres_PropertyChanged;
                m_adres = value;
                m_adres.PropertyChanged += m_adres_PropertyChanged;
                // Raised every time, even when the same instance is assigned again.
                OnPropertyChanged(nameof(Adres));
            }
        }

        public Handtekening? Handtekening
        {
            get { return m_handtekening; }
            set
            {
                if (m_handtekening == value)
                    return;
                m_handtekening = value;
                OnPropertyChanged(nameof(Handtekening));
            }
        }

        public string? Email
        {
            get { return m_email; }
            set 
            {
                if (m_email == value)
                    return;
                m_email = value;
                OnPropertyChanged(nameof(Email));
            }
        }

        public string? Web
        {
            get { return m_web; }
            set
            {
                if (m_web == value)
                    return;
                m_web = value;
                OnPropertyChanged(nameof(Web));
            }
        }

        public string? Gsm
        {
            get { return m_gsm; }
            set
            {
                if (m_gsm == value)
                    return;
                m_gsm = value;
                OnPropertyChanged(nameof(Gsm));
            }
        }

        public string? Telefoon
        {
            get { return m_telefoon; }
            set
            {
                if (m_telefoon == value)
                    return;
                m_telefoon = value;
                OnPropertyChanged(nameof(Telefoon));
            }
        }

        public InstellingenInstallateur()
        {
            // The field initializer creates the default address without a subscription, so it is
            // wired here. Later replacements are rewired in the Adres setter.
            m_adres.PropertyChanged += m_adres_PropertyChanged;
        }




        private Adres m_adres = new Adres();
        private string? m_telefoon;
        private string? m_gsm;
        private string? m_email;
        private string? m_web;
        private Handtekening? m_handtekening;
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// The inner property name is dropped: any change inside the address is reported as a
        /// change of Adres as a whole.
        /// </summary>
        private void m_adres_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(nameof(Adres));
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
