namespace Valdator.Ixdevik.Export.EasyPanel;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.easypanel.be")]
public partial class Fuse : xmlComponent {
    
    private double inomInField = 6D;
    
    private string typeField = ResourceStrings.GetString(-1795013889);
    
    [System.ComponentModel.DefaultValueAttribute(6D)]
    public double InomIn {
        get {
            return this.inomInField;
        }
        set {
            this.inomInField = value;
        }
    }
    
    [System.ComponentModel.DefaultValueAttribute("aM")]
    public string Type {
        get {
            return this.typeField;
        }
        set {
            this.typeField = value;
        }
    }
}
