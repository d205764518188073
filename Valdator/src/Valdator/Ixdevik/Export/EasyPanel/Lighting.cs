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
    public class Lighting : xmlOption
    {

        private bool beforeArrivalField;

        private PreFuseTypes preFuseTypeField;

        public bool BeforeArrival
        {
            get
            {
                return this.beforeArrivalField;
            }
            set
            {
                this.beforeArrivalField = value;
            }
        }

        public PreFuseTypes PreFuseType
        {
            get
            {
                return this.preFuseTypeField;
            }
            set
            {
                this.preFuseTypeField = value;
            }
        }
    }
}
