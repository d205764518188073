/*
 * Holds a company's name, enterprise number, phone, fax, mobile, email, logo and address. Each
 * simple property change is recorded through SetPropertyAndRecordInTransaction with a
 * resource-loaded description. Change events raised by the nested Adres object are forwarded as a
 * change of "Adres", and that subscription follows whichever Adres instance is current. FillFrom
 * copies another company within one undo transaction.
 */
namespace Valdator.Ixdevik.Model;

using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Valdator.UndoRedo;
using Valdator.Serialization;
using Valdator.Drawing;
using System.Text;

public class Bedrijf : RecordablePropertiesBase
{
    private string m_naam;
    private Adres m_adres = new Adres();
    private string m_ondernemingsnummer;
    private string m_telefoon;
    private string m_fax;
    private string m_gsm;
    private string m_email;
    private IImage m_logo;

    public Bedrijf()
    {
        m_adres.PropertyChanged += OnAdresPropertyChanged;
    }

    public string Ondernemingsnummer
    {
        get => m_ondernemingsnummer;
        set
        {
            // The extra notification fires only when the recording call returns true.
            if (SetPropertyAndRecordInTransaction(this, ref m_ondernemingsnummer, value, (a, b) => a.Ondernemingsnummer = b,
                    "Ondernemingsnummer", ResourceStringLoader.GetString(12663593)))
                OnPropertyChanged("OndernemingsnummerEnNaam");
        }
    }

    public string NaamEnOndernemingsnummer
    {
        get
        {
            // With Naam "A" and number "12" this gives "A - 12". An empty or null number leaves
            // just the name.
            var value = new StringBuilder();
            value.Append(m_naam);
            if (!string.IsNullOrEmpty(m_ondernemingsnummer))
            {
                value.Append(" - ");
                value.Append(m_ondernemingsnummer);
            }

            return value.ToString();
        }
    }

    [XmlIgnore]
    public IImage Logo
    {
        get => m_logo;
        set => SetPropertyAndRecordInTransaction(this, ref m_logo, value, (a, b) => a.Logo = b, "Logo",
            ResourceStringLoader.GetString(12663548));
    }

    public string LogoAsBase64
    {
        // Logo is excluded from XML, so this Base64 string of a PNG encoding carries it instead.
        // Setting it decodes the string and goes through the recorded Logo setter.
        get => Utilities.ConvertImageToBase64StringPng(Logo);
        set => Logo = Utilities.ConvertBase64StringToImage(value);
    }

    public Adres Adres
    {
        get => m_adres;
        set
        {
            // Null is rejected before the old address is unsubscribed, so a failed set leaves the
            // existing subscription intact.
            if (value == null) throw new ArgumentNullException("Adres");
            // The old instance is unsubscribed so its later changes no longer raise Adres on this
            // company.
            m_adres.PropertyChanged -= OnAdresPropertyChanged;
            m_adres = value;
            m_adres.PropertyChanged += OnAdresPropertyChanged;
            OnPropertyChanged("Adres");
        }
    }

    public string Naam
    {
        get => m_naam;
        set
        {
            if (SetPropertyAndRecordInTransaction(this, ref m_naam, value, (a, b) => a.Naam = b, "Naam",
                    ResourceStringLoader.GetString(12663518)))
                OnPropertyChanged("OndernemingsnummerEnNaam");
        }
    }

    public string Email
    {
        get => m_email;
        set => SetPropertyAndRecordInTransaction(this, ref m_email, value, (a, b) => a.Email = b, "Email",
            ResourceStringLoader.GetString(12663473));
    }

    public string Gsm
    {
        get => m_gsm;
        set => SetPropertyAndRecordInTransaction(this, ref m_gsm, value, (a, b) => a.Gsm = b, "Gsm",
            ResourceStringLoader.GetString(12663443));
    }

    public string Fax
    {
        get => m_fax;
        set => SetPropertyAndRecordInTransaction(this, ref m_fax, value, (a, b) => a.Fax = b, "Fax",
            ResourceStringLoader.GetString(12663415));
    }

    public string Telefoon
    {
        get => m_telefoon;
        set => SetPropertyAndRecordInTransaction(this, ref m_telefoon, value, (a, b) => a.Telefoon = b, "Telefoon",
            ResourceStringLoader.GetString(12663380));
    }

    public virtual void FillFrom(Bedrijf other)
    {
        // One transaction wraps all the copies so they can be undone as a single step. Complete
        // runs only after every assignment, including the address, has finished.
        using var undoTransaction = UndoEngine.StartTransaction();
        Naam = other.Naam;
        Ondernemingsnummer = other.Ondernemingsnummer;
        Telefoon = other.Telefoon;
        Fax = other.Fax;
        Gsm = other.Gsm;
        Email = other.Email;
        Logo = other.Logo;
        // The address is filled in place rather than replaced, so the existing change subscription
        // stays attached.
        Adres.FillFrom(other.Adres);
        undoTransaction.Complete();
    }

    private void OnAdresPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // Any change inside the address, whatever property name it carries, is reported as a
        // change of Adres.
        OnPropertyChanged("Adres");
    }
}
