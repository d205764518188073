/*
 * Holds user-editable defaults for breakers, new documents and cable runs as XML attributes, each
 * labelled for display through the localized category and display-name attributes. Every setter
 * goes through SetProperty, which writes the backing field and raises PropertyChanged only when
 * the value differs, so listeners hear once per real change. Two setters adjust their input first.
 * The Uitschakelcurve is cut to two characters. The count of gevoelige verliesstroomschakelaars
 * only accepts 0 to 10.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Model
{
    /// <summary>
    /// Implements INotifyPropertyChanged so any binding or listener is told about each changed
    /// setting by its property name.
    /// </summary>
    public class InstellingenBib : INotifyPropertyChanged
    {
        /// <summary>
        /// Named copies of the initial values. Each equals the matching field initializer and
        /// DefaultValue attribute below, so changing one default means changing all three places
        /// together.
        /// </summary>
        private static class Defaults
        {
            public const string AutomatischeSchakelaar_Kortsluitstroom = "3000";
            public const string AutomatischeSchakelaar_Uitschakelcurve = "C";
            public const int AutomatischeSchakelaar_NominaleStroomsterkte_Stopcontact = 20;
            public const int AutomatischeSchakelaar_NominaleStroomsterkte_Verlichting = 16;
            public const int AutomatischeSchakelaar_NominaleStroomsterkte_Veiligheidsspanning = 4;
            public const int AutomatischeSchakelaar_NominaleStroomsterkte_NieuwDocument = 40;
            public const Polen AutomatischeSchakelaar_AantalPolen_NieuwDocument = Polen.Dubbelpolig;
            public const int GevoeligeVerliesstroomschakelaars_NieuwDocument = 0;
            public const string Leiding_GeleiderTypeKabel = "XVB";
            public const string Leiding_Brandklasse = null;
            public const string Leiding_BrandklasseKabel = "Cca";
        }

        public InstellingenBib()
        {
        }

        /// <summary>
        /// These two carry no initializer and so start at null and 0, which agree with their
        /// DefaultValue(null) and DefaultValue(0).
        /// </summary>
        private string m_leiding_Brandklasse;
        private int m_gevoeligeVerliesstroomschakelaars_NieuwDocument;
        /// <summary>
        /// Initializers must equal the DefaultValue attributes. XmlSerializer writes no attribute
        /// for a value equal to its DefaultValue, and on reading it leaves a missing attribute at
        /// whatever construction produced. A mismatch would therefore quietly change a saved
        /// setting on reload.
        /// </summary>
        private string m_automatischeSchakelaar_Kortsluitstroom = "3000";
        private string m_automatischeSchakelaar_Uitschakelcurve = "C";
        private int m_automatischeSchakelaar_NominaleStroomsterkte_Stopcontact = 20;
        private int m_automatischeSchakelaar_NominaleStroomsterkte_Verlichting = 16;
        private int m_automatischeSchakelaar_NominaleStroomsterkte_Veiligheidsspanning = 4;
        private int m_automatischeSchakelaar_NominaleStroomsterkte_NieuwDocument = 40;
        private string m_leiding_GeleiderTypeKabel = "XVB";
        private string m_leiding_BrandklasseKabel = "Cca";
        private Polen m_automatischeSchakelaar_AantalPolen_NieuwDocument = Polen.Dubbelpolig;

        /// <summary>
        /// Raised from OnPropertyChanged with the property name that CallerMemberName captured in
        /// the setter.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;



        [DefaultValue("3000")]
        [XmlAttribute]
        [TypeConverter(typeof(StandardValuesConverter))]
        [LocalizedCategory("Text.Model.AutomatischeSchakelaar")]
        [TranslatedDisplayName("Text.Model.Kortsluitstroom")]
        public string AutomatischeSchakelaar_Kortsluitstroom
        {
            get { return m_automatischeSchakelaar_Kortsluitstroom; }
            set { SetProperty(ref m_automatischeSchakelaar_Kortsluitstroom, value); }
        }

        [DefaultValue("C")]
        [XmlAttribute]
        [LocalizedCategory("Text.Model.AutomatischeSchakelaar")]
        [TranslatedDisplayName("Text.Model.Uitschakelcurve")]
        public string AutomatischeSchakelaar_Uitschakelcurve
        {
            get { return m_automatischeSchakelaar_Uitschakelcurve; }
            set
            {
                // Null or empty is stored as given, and anything longer keeps at most its first
                // two characters: "C" stays "C" and "B10" becomes "B1". SetProperty compares after
                // truncation, so setting "B10" while "B1" is stored raises nothing.
                if (string.IsNullOrEmpty(value))
                    SetProperty(ref m_automatischeSchakelaar_Uitschakelcurve, value);
                else
                    SetProperty(ref m_automatischeSchakelaar_Uitschakelcurve, value.Substring(0, System.Math.Min(value.Length, 2)));
            }
        }

        [DefaultValue(20)]
        [XmlAttribute]
        [LocalizedCategory("Text.Model.AutomatischeSchakelaar")]
        [TranslatedDisplayName("Text.Model.NominaleStroomsterkteStopcontact")]
        public int AutomatischeSchakelaar_NominaleStroomsterkte_Stopcontact
        {
            get { return m_automatischeSchakelaar_NominaleStroomsterkte_Stopcontact; }
            set { SetProperty(ref m_automatischeSchakelaar_NominaleStroomsterkte_Stopcontact, value); }
        }

        [DefaultValue(16)]
        [XmlAttribute]
        [LocalizedCategory("Text.Model.AutomatischeSchakelaar")]
        [TranslatedDisplayName("Text.Model.NominaleStroomsterkteVerlichting")]
        public int AutomatischeSchakelaar_NominaleStroomsterkte_Verlichting
        {
            get { return m_automatischeSchakelaar_NominaleStroomsterkte_Verlichting; }
            set { SetProperty(ref m_automatischeSchakelaar_NominaleStroomsterkte_Verlichting, value); }
        }

        [DefaultValue(4)]
        [XmlAttribute]
        [LocalizedCategory("Text.Model.AutomatischeSchakelaar")]
        [TranslatedDisplayName("Text.Model.NominaleStroomsterkteVeiligheidsspanning")]
        public int AutomatischeSchakelaar_NominaleStroomsterkte_Veiligheidsspanning
        {
            get { return m_automatischeSchakelaar_NominaleStroomsterkte_Veiligheidsspanning; }
            set { SetProperty(ref m_automatischeSchakelaar_NominaleStroomsterkte_Veiligheidsspanning, value); }
        }


        [DefaultValue(40)]
        [XmlAttribute]
        [LocalizedCategory("Text.Model.NieuwDocument")]
        [TranslatedDisplayName("Text.Model.NominaleStroomsterkte")]
        public int AutomatischeSchakelaar_NominaleStroomsterkte_NieuwDocument
        {
            get { return m_automatischeSchakelaar_NominaleStroomsterkte_NieuwDocument; }
            set { SetProperty(ref m_automatischeSchakelaar_NominaleStroomsterkte_NieuwDocument, value); }
        }

        /// <summary>
        /// The enum default Dubbelpolig must match the field initializer, for the same XML
        /// round-trip reason as the other defaults.
        /// </summary>
        [DefaultValue(Polen.Dubbelpolig)]
        [XmlAttribute]
        [LocalizedCategory("Text.Model.NieuwDocument")]
        [TranslatedDisplayName("Text.Model.AantalPolen")]
        public Polen AutomatischeSchakelaar_AantalPolen_NieuwDocument
        {
            get { return m_automatischeSchakelaar_AantalPolen_NieuwDocument; }
            set { SetProperty(ref m_automatischeSchakelaar_AantalPolen_NieuwDocument, value); }
        }




        [DefaultValue(0)]
        [XmlAttribute]
        [LocalizedCategory("Text.Model.NieuwDocument")]
        [TranslatedDisplayName("Text.Model.AantalGevoeligeVerliesstroomschakelaars")]
        public int GevoeligeVerliesstroomschakelaars_NieuwDocument
        {
            get { return m_gevoeligeVerliesstroomschakelaars_NieuwDocument; }
            set
            {
                // Values outside 0..10 are dropped with no exception and no event, and the stored
                // value stays. For example, setting 11 while 3 is stored leaves 3 and nothing is
                // raised.
                if (value < 0 || value > 10)
                    return;

                SetProperty(ref m_gevoeligeVerliesstroomschakelaars_NieuwDocument, value);
            }
        }

        [DefaultValue("XVB")]
        [XmlAttribute]
        [TypeConverter(typeof(ChoiceConverter))]
        [LocalizedCategory("Text.Model.Leiding")]
        [TranslatedDisplayName("Text.Model.GeleiderTypeKabel")]
        public string Leiding_GeleiderTypeKabel
        {
            get { return m_leiding_GeleiderTypeKabel; }
            set { SetProperty(ref m_leiding_GeleiderTypeKabel, value); }
        }

        /// <summary>
        /// Null default: XmlSerializer writes no attribute for a null string, so an unset value
        /// round-trips as null.
        /// </summary>
        [DefaultValue(null)]
        [XmlAttribute]
        [TypeConverter(typeof(ChoiceConverter))]
        [LocalizedCategory("Text.Model.Leiding")]
        [TranslatedDisplayName("Text.Model.Brandklasse")]
        public string Leiding_Brandklasse
        {
            get { return m_leiding_Brandklasse; }
            set { SetProperty(ref m_leiding_Brandklasse, value); }
        }

        [DefaultValue("Cca")]
        [XmlAttribute]
        [TypeConverter(typeof(ChoiceConverter))]
        [LocalizedCategory("Text.Model.Leiding")]
        [TranslatedDisplayName("Text.Model.BrandklasseKabel")]
        public string Leiding_BrandklasseKabel
        {
            get { return m_leiding_BrandklasseKabel; }
            set { SetProperty(ref m_leiding_BrandklasseKabel, value); }
        }




        

   

        /// <summary>
        /// Shared setter for every property here. Static object.Equals copes with null on either
        /// side and compares strings and boxed numbers by value, so re-assigning the same text or
        /// number returns false and raises nothing. CallerMemberName supplies the calling
        /// property's name, so setters never pass it.
        /// </summary>
        private bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string? propertyName = null)
        {
            if (Equals(storage, value))
                return false;

            // The field is written before the event fires so handlers that read the property
            // already see the new value.
            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        private void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            // The null-conditional call makes this a no-op while nothing is subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

    }
}
