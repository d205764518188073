namespace Valdator.Ixdevik.Export.EasyPanel;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.33440")]
[System.Xml.Serialization.XmlType(Namespace = "http://app.easypanel.be")]
public enum ArrivalDepartureTypes
{
    OnTerminals,
    OnDoubleTerminals,
    Direct,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.33440")]
[System.Xml.Serialization.XmlType(Namespace = "http://app.easypanel.be")]
public enum ArrivalPlaces
{
    InCabinet,
    InDuct,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.33440")]
[System.Xml.Serialization.XmlType(Namespace = "http://app.easypanel.be")]
public enum AuxContacts
{
    No,
    Direct,
    Terminal,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.33440")]
[System.Xml.Serialization.XmlType(Namespace = "http://app.easypanel.be")]
public enum ComponentSorting
{
    PlacedByLevelSortedBySchema,
    PlacedByLevelSortedByType,
    PlacedByGroupSortedBySchema,
    PlacedByGroupSortedByType,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.33440")]
[System.Xml.Serialization.XmlType(Namespace = "http://app.easypanel.be")]
public enum ControlCircuits
{
    Direct,
    Terminal,
    FromTop,
    FromSupply,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.33440")]
[System.Xml.Serialization.XmlType(Namespace = "http://app.easypanel.be")]
public enum DoorTypes
{
    None,
    Full,
    Glazed,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.33440")]
[System.Xml.Serialization.XmlType(Namespace = "http://app.easypanel.be")]
public enum InstallationTypes
{
    Residential,
    Industrial,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.33440")]
[System.Xml.Serialization.XmlType(Namespace = "http://app.easypanel.be")]
public enum LockTypes
{
    None,
    Cilinder,
    DoubleBit,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.33440")]
[System.Xml.Serialization.XmlType(Namespace = "http://app.easypanel.be")]
public enum Materials
{
    Plastic,
    Metal,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.33440")]
[System.Xml.Serialization.XmlType(Namespace = "http://app.easypanel.be")]
public enum NetSystems
{
    TT,
    TNS,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.33440")]
[System.Xml.Serialization.XmlType(Namespace = "http://app.easypanel.be")]
public enum Norms
{
    IEC60898,
    IEC60947,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.33440")]
[System.Xml.Serialization.XmlType(Namespace = "http://app.easypanel.be")]
public enum OutgoingTypes
{
    None,
    Direct,
    Terminal,
    DoubleTerminal,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.33440")]
[System.Xml.Serialization.XmlType(Namespace = "http://app.easypanel.be")]
public enum PanelMounting
{
    Wall,
    Plinth100mm,
    Plinth200mm,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.33440")]
[System.Xml.Serialization.XmlType(Namespace = "http://app.easypanel.be")]
public enum Place
{
    None,
    Left,
    Right,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.33440")]
[System.Xml.Serialization.XmlType(Namespace = "http://app.easypanel.be")]
public enum PreFuseTypes
{
    Breaker,
    DiffBreaker,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.33440")]
[System.Xml.Serialization.XmlType(Namespace = "http://app.easypanel.be")]
public enum ProtectionDegrees
{
    IP30,
    IP40,
    IP43,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.33440")]
[System.Xml.Serialization.XmlType(Namespace = "http://app.easypanel.be")]
public enum ShortCircuit
{
    [System.Xml.Serialization.XmlEnum("3000A")]
    Item3000A,
    [System.Xml.Serialization.XmlEnum("6000A")]
    Item6000A,
    [System.Xml.Serialization.XmlEnum("10000A")]
    Item10000A,
    [System.Xml.Serialization.XmlEnum("6kA")]
    Item6kA,
    [System.Xml.Serialization.XmlEnum("10kA")]
    Item10kA,
    [System.Xml.Serialization.XmlEnum("15kA")]
    Item15kA,
    [System.Xml.Serialization.XmlEnum("20kA")]
    Item20kA,
}
