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
    public class TimeClock : xmlComponent
    {

        private double inomInField;

        private string typeField;

        private string valueField;

        public TimeClock()
        {
            this.inomInField = 16D;
            this.typeField = "Analog";
            this.valueField = "24h";
        }

        [DefaultValueAttribute(16D)]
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

        [DefaultValueAttribute("Analog")]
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

        [DefaultValueAttribute("24h")]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
