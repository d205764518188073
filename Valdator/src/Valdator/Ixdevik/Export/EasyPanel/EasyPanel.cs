namespace Valdator.Ixdevik.Export.EasyPanel {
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
    public enum TopBottom {
        
        Top,
        
        Bottom,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.easypanel.be")]
    public enum UAuxTypes {
        
        AC,
        
        DC,
        
        [System.Xml.Serialization.XmlEnumAttribute("AC/DC")]
        ACDC,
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
}
