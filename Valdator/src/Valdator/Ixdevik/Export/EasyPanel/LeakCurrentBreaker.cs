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
    public class LeakCurrentBreaker : xmlComponent
    {

        private int valueField;

        private string typeField;

        private double inomInField;

        private bool forceBusbarsField;

        public LeakCurrentBreaker()
        {
            this.valueField = 30;
            this.typeField = "TYPE A";
            this.inomInField = 40D;
        }

        [DefaultValueAttribute(30)]
        public int Value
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

        [DefaultValueAttribute("TYPE A")]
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

        [DefaultValueAttribute(40D)]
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
