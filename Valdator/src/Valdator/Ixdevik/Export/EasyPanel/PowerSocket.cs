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
    public class PowerSocket : xmlOption
    {

        private PreFuseTypes preFuseTypeField;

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
