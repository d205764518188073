/*
 * Holds the default values used for new documents: circuit breaker settings, the count of
 * sensitive residual current devices, and cable and fire classes. Every setter goes through
 * SetPropertyValue, which stores the value and raises PropertyChanged only when it differs from
 * the current one. Two setters first reshape or reject the input: the curve is cut to two
 * characters and the device count must be 0 to 10. The XmlAttribute names form the stored layout,
 * and DefaultValue mirrors each field's initial value, so XmlSerializer leaves out attributes
 * still at their default.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using Valdator.Ixdevik.Common.Messages;
using Valdator.Ixdevik.SDK.Common;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model
{
	public class InstellingenBib : INotifyPropertyChanged
	{
		/// <summary>
		/// These initial values must match the DefaultValue attributes below, or a default left out
		/// of the XML would read back as something else.
		/// </summary>
		private string _ar_Kortsluitstroom = "3000";
		private string _ar_UitschakelCurve = "C";
		private int _ar_NominaleStroomscherkte_Stopcontact = 20;
		private int _ar_NominaleStroomscherkte_Verlichting = 16;
		private int _ar_NominaleStroomscherkte_Veiligheidsspanning = 4;
		private int _ar_NominaleStroomscherkte_NieuwDocument = 40;
		private Polen _ar_NumPoles_NieuwDocument = Polen.Dubbelpolig;
		private int _vs_Count_NieuwDocument = 0;
		private string _le_KlasseGeleiders = "XVB";
		/// <summary>
		/// Starts null, matching DefaultValue(null) on Leiding_Brandklasse.
		/// </summary>
		private string _le_SelectedBrandklasseLeiding;
		private string _le_SelectedBrandklasseKabel = "Cca";

		public InstellingenBib()
		{
		}

		#region "INotifyPropertyChanged implementation"

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Returns whether the value changed, so callers could react, though the setters here
		/// ignore the result.
		/// </summary>
		private bool SetPropertyValue<T>(ref T currentValue, T newValue, string propertyName)
		{
			// Object.Equals handles null on either side, and boxes value types such as int and
			// Polen for the comparison.
			if (Object.Equals(currentValue, newValue))
				return false;			
			currentValue = newValue;
			OnPropertyChanged(propertyName);
			return true;
		}
		
		private void OnPropertyChanged(string propertyName)
		{
			// Copying the handler first means a subscriber removed between the check and the call
			// cannot turn it null.
			var propertyChanged = PropertyChanged;
			if (propertyChanged != null)
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		#endregion

		#region "Automatische schakelaars"

		/// <summary>
		/// Kortsluitstroom voor automatische schakelaars.
		/// </summary>
        [GlobalCategory("Text.Model.AutomatischeSchakelaar")]
        [GlobalDisplayName("Text.Model.Kortsluitstroom")]
        [DefaultValue("3000")]
        [XmlAttribute("AutomatischeSchakelaar_Kortsluitstroom")]
        [System.ComponentModel.TypeConverter(typeof(ResourceValuesConverter))]
		public string AutomatischeSchakelaar_Kortsluitstroom
        {
			get {
				return _ar_Kortsluitstroom;			
			}
			set {
				// The current is held as text, not a number, so any string passes through here
				// unchecked.
				SetPropertyValue<string>(ref this._ar_Kortsluitstroom, value, "AutomatischeSchakelaar_Kortsluitstroom");
			}
		}
		
		/// <summary>
		/// Uitschakelcurvetype voor automatische schakelaars.
		/// </summary>
        [GlobalCategory("Text.Model.AutomatischeSchakelaar")]
        [GlobalDisplayName("Text.Model.Uitschakelcurve")]
        [DefaultValue("C")]
        [XmlAttribute("AutomatischeSchakelaar_Uitschakelcurve")]
		public string AutomatischeSchakelaar_Uitschakelcurve
        {
			get {
				return _ar_UitschakelCurve;			
			}
			set {
				// Keeps at most the first two characters, e.g. "ABCD" is stored as "AB" and "C"
				// stays "C"; null and empty pass through as they are.
				this.SetPropertyValue<string>(ref this._ar_UitschakelCurve, String.IsNullOrEmpty(value) ? value : value.Substring(0, System.Math.Min(value.Length, 2)), "AutomatischeSchakelaar_Uitschakelcurve");
			}
		}
		
		/// <summary>
		/// Nominale stroomsterkte voor automatische schakelaars in stopcontacten.
		/// </summary>
        [GlobalCategory("Text.Model.AutomatischeSchakelaar")]
        [GlobalDisplayName("Text.Model.NominaleStroomsterkteStopcontact")]
        [DefaultValue(20)]
        [XmlAttribute("AutomatischeSchakelaar_NominaleStroomsterkte_Stopcontact")]
		public int AutomatischeSchakelaar_NominaleStroomsterkte_Stopcontact
        {
			get {
				return _ar_NominaleStroomscherkte_Stopcontact;			
			}
			set {
				SetPropertyValue<int>(ref this._ar_NominaleStroomscherkte_Stopcontact, value, "AutomatischeSchakelaar_NominaleStroomsterkte_Stopcontact");
			}
		}
		
		/// <summary>
		/// Nominale stroomsterkte voor automatische schakelaars voor verlichting.
		/// </summary>
        [GlobalCategory("Text.Model.AutomatischeSchakelaar")]
        [GlobalDisplayName("Text.Model.NominaleStroomsterkteVerlichting")]
        [DefaultValue(16)]
        [XmlAttribute("AutomatischeSchakelaar_NominaleStroomsterkte_Verlichting")]
		public int AutomatischeSchakelaar_NominaleStroomsterkte_Verlichting
        {
			get {
				return _ar_NominaleStroomscherkte_Verlichting;			
			}
			set {
				SetPropertyValue<int>(ref this._ar_NominaleStroomscherkte_Verlichting, value, "AutomatischeSchakelaar_NominaleStroomsterkte_Verlichting");
			}
		}
		
		/// <summary>
		/// Nominale stroomsterkte voor automatische schakelaars voor veiligheidsspanningen.
		/// </summary>
        [GlobalCategory("Text.Model.AutomatischeSchakelaar")]
        [GlobalDisplayName("Text.Model.NominaleStroomsterkteVeiligheidsspanning")]
        [DefaultValue(4)]
        [XmlAttribute("AutomatischeSchakelaar_NominaleStroomsterkte_Veiligheidsspanning")]
		public int AutomatischeSchakelaar_NominaleStroomsterkte_Veiligheidsspanning
        {
			get {
				return _ar_NominaleStroomscherkte_Veiligheidsspanning;			
			}
			set {
				SetPropertyValue<int>(ref this._ar_NominaleStroomscherkte_Veiligheidsspanning, value, "AutomatischeSchakelaar_NominaleStroomsterkte_Veiligheidsspanning");
			}
		}
		
		
		/// <summary>
		/// Nominale stroomsterkte voor automatische schakelaars als deze als standaardwaarde wordt gekozen voor nieuwe documenten.
		/// </summary>
        [GlobalCategory("Text.Model.NieuwDocument")]
        [GlobalDisplayName("Text.Model.NominaleStroomsterkte")]
        [DefaultValue(40)]
        [XmlAttribute("AutomatischeSchakelaar_NominaleStroomsterkte_NieuwDocument")]
		public int AutomatischeSchakelaar_NominaleStroomsterkte_NieuwDocument
        {
			get {
				return _ar_NominaleStroomscherkte_NieuwDocument;			
			}
			set {
				SetPropertyValue<int>(ref this._ar_NominaleStroomscherkte_NieuwDocument, value, "AutomatischeSchakelaar_NominaleStroomsterkte_NieuwDocument");
			}
		}

		/// <summary>
		/// Aantal polen voor automatische schakelaars als standaardwaarde voor nieuwe documenten.
		/// </summary>
		[GlobalCategory("Text.Model.NieuwDocument")]
		[GlobalDisplayName("Text.Model.AantalPolen")]
		[DefaultValue(Polen.Dubbelpolig)]
		[XmlAttribute("AutomatischeSchakelaar_AantalPolen_NieuwDocument")]
		public Polen AutomatischeSchakelaar_AantalPolen_NieuwDocument
		{
			get
			{
				return _ar_NumPoles_NieuwDocument;
			}
			set
			{
				// Equality compares the enum values, so setting the same Polen again raises no
				// event.
				SetPropertyValue<Polen>(ref this._ar_NumPoles_NieuwDocument, value, "AutomatischeSchakelaar_AantalPolen_NieuwDocument");
			}
		}
		
		#endregion
		
		#region "VerliesstroomSchakelaars"

		/// <summary>
		/// Aantal gevoelige verliesstroomschakelaars als standaardwaarde voor nieuwe documenten.
		/// </summary>
        [GlobalCategory("Text.Model.NieuwDocument")]
        [GlobalDisplayName("Text.Model.AantalGevoeligeVerliesstroomschakelaars")]
        [DefaultValue(0)]
        [XmlAttribute("GevoeligeVerliesstroomschakelaars_NieuwDocument")]
		public int GevoeligeVerliesstroomschakelaars_NieuwDocument
        {
			get {
				return _vs_Count_NieuwDocument;			
			}
			set {
				// Values outside 0 to 10 are dropped silently, e.g. 11 leaves the old count and
				// raises nothing.
				if (value < 0 || value > 10)
					return;
				SetPropertyValue<int>(ref this._vs_Count_NieuwDocument, value, "GevoeligeVerliesstroomschakelaars_NieuwDocument");
			}
		}

		#endregion

		#region "Leidingen"

		/// <summary>
		/// Klasse geleiders.
		/// </summary>
        [GlobalCategory("Text.Model.Leiding")]
        [GlobalDisplayName("Text.Model.GeleiderTypeKabel")]
        [DefaultValue("XVB")]
        [XmlAttribute("Leiding_GeleiderTypeKabel")]
        [System.ComponentModel.TypeConverter(typeof(FixedValuesConverter))]
		public string Leiding_GeleiderTypeKabel
        {
			get {
				return _le_KlasseGeleiders;			
			}
			set {
				// Like the other string settings apart from the curve, stored as given with no
				// length or value check.
				SetPropertyValue<string>(ref this._le_KlasseGeleiders, value, "Leiding_GeleiderTypeKabel");
			}
		}
		
		/// <summary>
		/// Brandklasse leidingen.
		/// </summary>
        [GlobalCategory("Text.Model.Leiding")]
        [GlobalDisplayName("Text.Model.Brandklasse")]
        [DefaultValue(null)]
        [XmlAttribute("Leiding_Brandklasse")]
        [System.ComponentModel.TypeConverter(typeof(StringValueConverter))]
		public string Leiding_Brandklasse
        {
			get {
				return _le_SelectedBrandklasseLeiding;			
			}
			set {
				SetPropertyValue<string>(ref this._le_SelectedBrandklasseLeiding, value, "Leiding_Brandklasse");
			}
		}
		
		/// <summary>
		/// Brandklasse kabels.
		/// </summary>
        [GlobalCategory("Text.Model.Leiding")]
        [GlobalDisplayName("Text.Model.BrandklasseKabel")]
        [DefaultValue("Cca")]
        [XmlAttribute("Leiding_BrandklasseKabel")]
        [System.ComponentModel.TypeConverter(typeof(StringValueConverter))]
		public string Leiding_BrandklasseKabel
        {
			get {
				return _le_SelectedBrandklasseKabel;			
			}
			set {
				// Starts as "Cca", unlike Leiding_Brandklasse, which starts null.
				SetPropertyValue<string>(ref this._le_SelectedBrandklasseKabel, value, "Leiding_BrandklasseKabel");
			}
		}

		#endregion
	}
}
