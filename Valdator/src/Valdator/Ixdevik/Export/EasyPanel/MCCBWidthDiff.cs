using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Export.EasyPanel
{
    [GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [XmlTypeAttribute(Namespace = "http://app.easypanel.be")]
    public class MCCBWidthDiff : xmlComponent
    {

        private string typeField;

        private double inomInField;

        private AuxContacts auxContactField;

        private bool forceBusbarsField;

        public MCCBWidthDiff()
        {
            this.typeField = "Thermo-Magnetic";
            this.inomInField = 160D;
            this.auxContactField = AuxContacts.No;
        }

        [DefaultValueAttribute("Thermo-Magnetic")]
        public string Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        [DefaultValueAttribute(160D)]
        public double InomIn
        {
            get
            {
                return this.inomInField;
            }
            set
            {
                this.inomInField = value;
            }
        }

        [DefaultValueAttribute(AuxContacts.No)]
        public AuxContacts AuxContact
        {
            get
            {
                return this.auxContactField;
            }
            set
            {
                this.auxContactField = value;
            }
        }

        public bool ForceBusbars
        {
            get
            {
                return this.forceBusbarsField;
            }
            set
            {
                this.forceBusbarsField = value;
            }
        }
    }
}
