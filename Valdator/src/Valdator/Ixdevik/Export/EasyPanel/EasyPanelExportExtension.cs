namespace Valdator.Ixdevik.Export.EasyPanel;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.easypanel.be")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(UnknownComponent))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(xmlComponent))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MCCBWidthDiff))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MCCB))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Fuse))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Contactor))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(CircuitBreaker))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeClock))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ImpulsRelay))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(LeakCurrentBreaker))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PowerSwitch))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(DirectConnection))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(LeakCurrentCircuitBreaker))]
public partial class BaseComponent {
    
    private string functionalIdField;
    
    private string functionalDescriptionField;
    
    private BaseComponent[] childrenField;
    
    public string FunctionalId {
        get {
            return this.functionalIdField;
        }
        set {
            this.functionalIdField = value;
        }
    }
    
    public string FunctionalDescription {
        get {
            return this.functionalDescriptionField;
        }
        set {
            this.functionalDescriptionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute(typeof(CircuitBreaker), IsNullable=false)]
    [System.Xml.Serialization.XmlArrayItemAttribute(typeof(Contactor))]
    [System.Xml.Serialization.XmlArrayItemAttribute(typeof(DirectConnection))]
    [System.Xml.Serialization.XmlArrayItemAttribute(typeof(Fuse))]
    [System.Xml.Serialization.XmlArrayItemAttribute(typeof(ImpulsRelay))]
    [System.Xml.Serialization.XmlArrayItemAttribute(typeof(LeakCurrentBreaker))]
    [System.Xml.Serialization.XmlArrayItemAttribute(typeof(LeakCurrentCircuitBreaker))]
    [System.Xml.Serialization.XmlArrayItemAttribute(typeof(PowerSwitch))]
    [System.Xml.Serialization.XmlArrayItemAttribute(typeof(TimeClock))]
    [System.Xml.Serialization.XmlArrayItemAttribute(typeof(UnknownComponent))]
    public BaseComponent[] Children {
        get {
            return this.childrenField;
        }
        set {
            this.childrenField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.easypanel.be")]
public partial class Arrival {
    
    private InstallationTypes installationTypeField = InstallationTypes.Residential;
    
    private int nominalCurrentField = 40;
    
    private Voltages operatingVoltageField = Voltages.v230;
    
    private NetSystems netSystemField = NetSystems.TT;
    
    private Norms shortCircuitNormField = Norms.IEC60898;
    
    private ShortCircuit shortCircuitCurrentField = ShortCircuit.Item3000A;
    
    private ArrivalDepartureTypes arrivalTypeField = ArrivalDepartureTypes.Direct;
    
    [System.ComponentModel.DefaultValueAttribute(InstallationTypes.Residential)]
    public InstallationTypes InstallationType {
        get {
            return this.installationTypeField;
        }
        set {
            this.installationTypeField = value;
        }
    }
    
    [System.ComponentModel.DefaultValueAttribute(40)]
    public int NominalCurrent {
        get {
            return this.nominalCurrentField;
        }
        set {
            this.nominalCurrentField = value;
        }
    }
    
    [System.ComponentModel.DefaultValueAttribute(Voltages.v230)]
    public Voltages OperatingVoltage {
        get {
            return this.operatingVoltageField;
        }
        set {
            this.operatingVoltageField = value;
        }
    }
    
    [System.ComponentModel.DefaultValueAttribute(NetSystems.TT)]
    public NetSystems NetSystem {
        get {
            return this.netSystemField;
        }
        set {
            this.netSystemField = value;
        }
    }
    
    [System.ComponentModel.DefaultValueAttribute(Norms.IEC60898)]
    public Norms ShortCircuitNorm {
        get {
            return this.shortCircuitNormField;
        }
        set {
            this.shortCircuitNormField = value;
        }
    }
    
    [System.ComponentModel.DefaultValueAttribute(ShortCircuit.Item3000A)]
    public ShortCircuit ShortCircuitCurrent {
        get {
            return this.shortCircuitCurrentField;
        }
        set {
            this.shortCircuitCurrentField = value;
        }
    }
    
    [System.ComponentModel.DefaultValueAttribute(ArrivalDepartureTypes.Direct)]
    public ArrivalDepartureTypes ArrivalType {
        get {
            return this.arrivalTypeField;
        }
        set {
            this.arrivalTypeField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.easypanel.be")]
public partial class BellTransformer : xmlOption {
    
    private int uSecundairField;
    
    private string powerSecundairField;
    
    private bool outgoing_AuxField;
    
    private PreFuseTypes preFuseTypeField;
    
    public int USecundair {
        get {
            return this.uSecundairField;
        }
        set {
            this.uSecundairField = value;
        }
    }
    
    public string PowerSecundair {
        get {
            return this.powerSecundairField;
        }
        set {
            this.powerSecundairField = value;
        }
    }
    
    public bool Outgoing_Aux {
        get {
            return this.outgoing_AuxField;
        }
        set {
            this.outgoing_AuxField = value;
        }
    }
    
    public PreFuseTypes PreFuseType {
        get {
            return this.preFuseTypeField;
        }
        set {
            this.preFuseTypeField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.easypanel.be")]
public partial class EndCustomerSettings {
    
    private string nameField;
    
    private string streetField;
    
    private string nrField;
    
    private string zipCodeField;
    
    private string cityField;
    
    private string phoneField;
    
    private string faxField;
    
    private string emailField;
    
    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    public string Street {
        get {
            return this.streetField;
        }
        set {
            this.streetField = value;
        }
    }
    
    public string Nr {
        get {
            return this.nrField;
        }
        set {
            this.nrField = value;
        }
    }
    
    public string ZipCode {
        get {
            return this.zipCodeField;
        }
        set {
            this.zipCodeField = value;
        }
    }
    
    public string City {
        get {
            return this.cityField;
        }
        set {
            this.cityField = value;
        }
    }
    
    public string Phone {
        get {
            return this.phoneField;
        }
        set {
            this.phoneField = value;
        }
    }
    
    public string Fax {
        get {
            return this.faxField;
        }
        set {
            this.faxField = value;
        }
    }
    
    public string Email {
        get {
            return this.emailField;
        }
        set {
            this.emailField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.easypanel.be")]
public partial class FaseIndicatorLights : xmlOption {
    
    private PreFuseTypes preFuseTypeField;
    
    public PreFuseTypes PreFuseType {
        get {
            return this.preFuseTypeField;
        }
        set {
            this.preFuseTypeField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.easypanel.be")]
public partial class Departure {
    
    private ArrivalDepartureTypes departureTypeField = ArrivalDepartureTypes.OnTerminals;
    
    private bool usePushInTerminalsField = false;
    
    [System.ComponentModel.DefaultValueAttribute(ArrivalDepartureTypes.OnTerminals)]
    public ArrivalDepartureTypes DepartureType {
        get {
            return this.departureTypeField;
        }
        set {
            this.departureTypeField = value;
        }
    }
    
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool UsePushInTerminals {
        get {
            return this.usePushInTerminalsField;
        }
        set {
            this.usePushInTerminalsField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.easypanel.be")]
public partial class Dummy : xmlOption {
    
    private Widths widthField;
    
    public Widths Width {
        get {
            return this.widthField;
        }
        set {
            this.widthField = value;
        }
    }
}
