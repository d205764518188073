using System.Xml.Serialization;
using System.ComponentModel;
using Valdator.Drawing;
using Valdator;

namespace Valdator.Ixdevik.Model
{
    /// <summary>
    /// Installer as printed on a document; every setter goes through the undo engine so changes can
    /// be undone.
    /// </summary>
    public class Installateur : Bedrijf
    {
        private bool _printEnkelLogo;
        /// <summary>
        /// Defaults to true, matching the DefaultValue attribute so that the serializer leaves the
        /// value out when unchanged.
        /// </summary>
        private bool _isLicentienemer = true;
        private string _bijschrift = "Schema's getekend door: ";
        
        public Installateur()
            : base()
        {
        }

        /// <summary>
        /// Determines whether the installer is the license holder for the document.
        /// </summary>
        [XmlAttribute("IsLicentienemer")]
        [DefaultValue(true)]
        public bool IsLicentienemer
        {
            get { return _isLicentienemer; }
            set
            {
                // The change is raised only when the undo engine reports that the value actually
                // changed and was recorded.
                if (UndoEngine.SetPropertyAndRecord<Installateur, bool>(this, ref this._isLicentienemer, value, (installateur, isLicentienemer) => { installateur.IsLicentienemer = isLicentienemer; }))
                    OnPropertyChanged("IsLicentienemer");
            }
        }

        /// <summary>
        /// Gets or sets a subscript such as "Schema's getekend door: ".
        /// </summary>
        [XmlAttribute("Bijschrift")]
        [DefaultValue("Schema's getekend door: ")]
        public string Bijschrift
        {
            get { return _bijschrift; }
            set
            {
                // Unlike the other setters, this call also passes the property name to the undo
                // engine.
                if (UndoEngine.SetPropertyAndRecord<Installateur, string>(this, ref this._bijschrift, value, (installateur, bijschrift) => { installateur.Bijschrift = bijschrift; }, "Bijschrift"))
                    OnPropertyChanged("Bijschrift");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether logo should only show logo instead of company name and address.
        /// </summary>
        [XmlAttribute("PrintEnkelLogo")]
        [DefaultValue(false)]
        public bool PrintEnkelLogo
        {
            get { return _printEnkelLogo; }
            set
            {
                if (UndoEngine.SetPropertyAndRecord<Installateur, bool>(this, ref this._printEnkelLogo, value, (installateur, printEnkelLogo) => { installateur.PrintEnkelLogo = printEnkelLogo; }))
                    OnPropertyChanged("PrintEnkelLogo");
            }
        }
    }
}
