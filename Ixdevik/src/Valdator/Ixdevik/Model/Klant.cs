/*
 * Extends Bedrijf with a site address, an installation place and an EAN. The two strings start at
 * the public constants, and those constants equal their XML DefaultValue. Changes inside the site
 * address are re-raised as a Werfadres change, so listeners on the client see them.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Model;

public class Klant : Bedrijf
{
    public const string DefaultPlaatsInstallatie = "Plaats van de elektrische installatie";
    public const string DefaultEan = "EAN 54144";
    private Adres m_werfadres = new Adres();
    private string m_plaatsInstallatie = DefaultPlaatsInstallatie;
    private string m_ean = DefaultEan;

    /// <summary>
    /// Subscribes at construction so that edits to the initial site address are forwarded too.
    /// </summary>
    public Klant() => this.m_werfadres.PropertyChanged += new PropertyChangedEventHandler(this.OnWerfadresPropertyChanged);

    public Adres Werfadres
    {
        get => this.m_werfadres;
        set
        {
            // Null is rejected before the old address is touched, so the subscription is never
            // lost.
            if (value is null)
                throw new ArgumentNullException(nameof(Werfadres));
            // Unhooks the old address first so it no longer raises Werfadres on this client after
            // being replaced.
            this.m_werfadres.PropertyChanged -= new PropertyChangedEventHandler(this.OnWerfadresPropertyChanged);
            this.m_werfadres = value;
            this.m_werfadres.PropertyChanged += new PropertyChangedEventHandler(this.OnWerfadresPropertyChanged);
            this.OnPropertyChanged(nameof(Werfadres));
        }
    }

    [XmlAttribute]
    [DefaultValue("Plaats van de elektrische installatie")]
    public string PlaatsInstallatie
    {
        get => this.m_plaatsInstallatie;
        set
        {
            if (!UndoEngine.SetPropertyAndRecord<Klant, string>(this, ref this.m_plaatsInstallatie, value, (a, b) => a.PlaatsInstallatie = b, "PlaatsInstallatie"))
                return;
            this.OnPropertyChanged("AdresPlaatsinstallatie");
        }
    }

    [XmlAttribute]
    [DefaultValue("EAN 54144")]
    public string EAN
    {
        get => this.m_ean;
        set
        {
            // PropertyChanged is raised only when UndoEngine reports the value changed and the
            // change was recorded.
            if (!UndoEngine.SetPropertyAndRecord<Klant, string>(this, ref this.m_ean, value, (a, b) => a.EAN = b, "EAN"))
                return;
            this.OnPropertyChanged("EAN");
        }
    }

    private void OnWerfadresPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        this.OnPropertyChanged("Werfadres");
    }
}
