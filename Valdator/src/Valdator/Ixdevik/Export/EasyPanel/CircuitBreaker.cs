namespace Valdator.Ixdevik.Export.EasyPanel;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.easypanel.be")]
public partial class CircuitBreaker : xmlComponent {
    
    private string curveField = ResourceStrings.GetString(-1795014085);
    
    private double inomInField = 16D;
    
    private AuxContacts auxContactField = AuxContacts.No;
    
    private bool forceBusbarsField;
    
    [System.ComponentModel.DefaultValueAttribute("C")]
    public string Curve {
        get {
            return this.curveField;
        }
        set {
            this.curveField = value;
        }
    }
    
    [System.ComponentModel.DefaultValueAttribute(16D)]
    public double InomIn {
        get {
            return this.inomInField;
        }
        set {
            this.inomInField = value;
        }
    }
    
    [System.ComponentModel.DefaultValueAttribute(AuxContacts.No)]
    public AuxContacts AuxContact {
        get {
            return this.auxContactField;
        }
        set {
            this.auxContactField = value;
        }
    }
    
    public bool ForceBusbars {
        get {
            return this.forceBusbarsField;
        }
        set {
            this.forceBusbarsField = value;
        }
    }
}
