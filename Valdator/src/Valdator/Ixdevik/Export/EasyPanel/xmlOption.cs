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
    [XmlIncludeAttribute(typeof(BellTransformer))]
    [XmlIncludeAttribute(typeof(Terminal))]
    [XmlIncludeAttribute(typeof(PowerSocket))]
    [XmlIncludeAttribute(typeof(PowerSocketWithRCD))]
    [XmlIncludeAttribute(typeof(ProtectionBreaker))]
    [XmlIncludeAttribute(typeof(FaseIndicatorLights))]
    [XmlIncludeAttribute(typeof(Dummy))]
    [XmlIncludeAttribute(typeof(Powersupply))]
    [XmlIncludeAttribute(typeof(SurgeArrestor))]
    [XmlIncludeAttribute(typeof(Transformer))]
    [XmlIncludeAttribute(typeof(Lighting))]
    public class xmlOption
    {
    }

}
