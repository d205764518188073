namespace Valdator.Ixdevik.Export.EasyPanel;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.easypanel.be")]
public partial class ImpulsRelay : xmlComponent {
    
    private int inomInField = 16;
    
    private UAuxTypes uAuxTypeField = UAuxTypes.AC;
    
    private int uAuxField = 230;
    
    private ControlCircuits controlCircuitField = ControlCircuits.Direct;
    
    private AuxContacts auxContactField = AuxContacts.No;
    
    [System.ComponentModel.DefaultValueAttribute(16)]
    public int InomIn {
        get {
            return this.inomInField;
        }
        set {
            this.inomInField = value;
        }
    }
    
    [System.ComponentModel.DefaultValueAttribute(UAuxTypes.AC)]
    public UAuxTypes UAuxType {
        get {
            return this.uAuxTypeField;
        }
        set {
            this.uAuxTypeField = value;
        }
    }
    
    [System.ComponentModel.DefaultValueAttribute(230)]
    public int UAux {
        get {
            return this.uAuxField;
        }
        set {
            this.uAuxField = value;
        }
    }
    
    [System.ComponentModel.DefaultValueAttribute(ControlCircuits.Direct)]
    public ControlCircuits ControlCircuit {
        get {
            return this.controlCircuitField;
        }
        set {
            this.controlCircuitField = value;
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
}
