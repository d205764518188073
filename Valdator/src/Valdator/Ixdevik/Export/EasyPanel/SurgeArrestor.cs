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
    public class SurgeArrestor : xmlOption
    {

        private AuxContacts auxContactField;

        private string typeField;

        private PreFuseTypes preFuseTypeField;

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
