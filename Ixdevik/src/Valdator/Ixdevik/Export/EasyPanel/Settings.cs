namespace Valdator.Ixdevik.Export.EasyPanel {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.easypanel.be")]
    public enum ShortCircuit {
        
        [System.Xml.Serialization.XmlEnumAttribute("3000A")]
        Item3000A,
        
        [System.Xml.Serialization.XmlEnumAttribute("6000A")]
        Item6000A,
        
        [System.Xml.Serialization.XmlEnumAttribute("10000A")]
        Item10000A,
        
        [System.Xml.Serialization.XmlEnumAttribute("6kA")]
        Item6kA,
        
        [System.Xml.Serialization.XmlEnumAttribute("10kA")]
        Item10kA,
        
        [System.Xml.Serialization.XmlEnumAttribute("15kA")]
        Item15kA,
        
        [System.Xml.Serialization.XmlEnumAttribute("20kA")]
        Item20kA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.easypanel.be")]
    public enum Norms {
        
        IEC60898,
        
        IEC60947,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.easypanel.be")]
    public enum Widths {
        
        [System.Xml.Serialization.XmlEnumAttribute("2M")]
        Item2M,
        
        [System.Xml.Serialization.XmlEnumAttribute("4M")]
        Item4M,
        
        [System.Xml.Serialization.XmlEnumAttribute("6M")]
        Item6M,
        
        [System.Xml.Serialization.XmlEnumAttribute("8M")]
        Item8M,
        
        [System.Xml.Serialization.XmlEnumAttribute("10M")]
        Item10M,
        
        [System.Xml.Serialization.XmlEnumAttribute("12M")]
        Item12M,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.easypanel.be")]
    public enum SpareSpaces {
        
        [System.Xml.Serialization.XmlEnumAttribute("0%")]
        Item0,
        
        [System.Xml.Serialization.XmlEnumAttribute("5%")]
        Item5,
        
        [System.Xml.Serialization.XmlEnumAttribute("10%")]
        Item10,
        
        [System.Xml.Serialization.XmlEnumAttribute("15%")]
        Item15,
        
        [System.Xml.Serialization.XmlEnumAttribute("20%")]
        Item20,
        
        [System.Xml.Serialization.XmlEnumAttribute("25%")]
        Item25,
        
        [System.Xml.Serialization.XmlEnumAttribute("30%")]
        Item30,
        
        [System.Xml.Serialization.XmlEnumAttribute("35%")]
        Item35,
        
        [System.Xml.Serialization.XmlEnumAttribute("40%")]
        Item40,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.easypanel.be")]
    public enum OutgoingTypes {
        
        None,
        
        Direct,
        
        Terminal,
        
        DoubleTerminal,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.easypanel.be")]
    public enum PreFuseTypes {
        
        Breaker,
        
        DiffBreaker,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.easypanel.be")]
    public enum Place {
        
        None,
        
        Left,
        
        Right,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.easypanel.be")]
    public enum TopBottom {
        
        Top,
        
        Bottom,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.easypanel.be")]
    public enum PanelMounting {
        
        Wall,
        
        Plinth100mm,
        
        Plinth200mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.easypanel.be")]
    public enum ProtectionDegrees {
        
        IP30,
        
        IP40,
        
        IP43,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.easypanel.be")]
    public enum Voltages {
        
        v230,
        
        v3x400plusN,
        
        v3x230,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.easypanel.be")]
    public enum UAuxTypes {
        
        [System.Xml.Serialization.XmlEnumAttribute("AC")]
        AC,
        
        [System.Xml.Serialization.XmlEnumAttribute("DC")]
        DC,
        
        [System.Xml.Serialization.XmlEnumAttribute("AC/DC")]
        ACDC,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.easypanel.be")]
    public enum NetSystems {
        
        TT,
        
        TNS,
    }
}
