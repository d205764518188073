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
    public class UnknownComponent : BaseComponent
    {

        private string componentTypeField;

        private UnknownAttribute[] extraDataField;

        public string ComponentType
        {
            get
            {
                return this.componentTypeField;
            }
            set
            {
                this.componentTypeField = value;
            }
        }

        public UnknownAttribute[] ExtraData
        {
            get
            {
                return this.extraDataField;
            }
            set
            {
                this.extraDataField = value;
            }
        }
    }
}
