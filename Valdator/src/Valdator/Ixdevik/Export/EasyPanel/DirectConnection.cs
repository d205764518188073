namespace Valdator.Ixdevik.Export.EasyPanel;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.easypanel.be")]
public partial class DirectConnection : xmlComponent {
}
