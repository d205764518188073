using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Export.EasyPanel
{
    [GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [XmlTypeAttribute(Namespace = "http://app.easypanel.be")]
    public class PowerSwitch : xmlComponent
    {

        private double inomInField;

        private bool forceBusbarsField;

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
