using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Export.EasyPanel
{
	[Serializable]
	[GeneratedCode("xsd", "4.0.30319.33440")]
	[XmlType(Namespace = "http://app.easypanel.be")]
	public enum ArrivalDepartureTypes {
		OnTerminals,
		OnDoubleTerminals,
		Direct
	}
	[Serializable]
	[GeneratedCode("xsd", "4.0.30319.33440")]
	[XmlType(Namespace = "http://app.easypanel.be")]
	public enum ArrivalPlaces {
		InCabinet,
		InDuct
	}
	[Serializable]
	[GeneratedCode("xsd", "4.0.30319.33440")]
	[XmlType(Namespace = "http://app.easypanel.be")]
	public enum AuxContacts {
		No,
		Direct,
		Terminal
	}
	[Serializable]
	[GeneratedCode("xsd", "4.0.30319.33440")]
	[XmlType(Namespace = "http://app.easypanel.be")]
	public enum ComponentSorting {
		PlacedByLevelSortedBySchema,
		PlacedByLevelSortedByType,
		PlacedByGroupSortedBySchema,
		PlacedByGroupSortedByType
	}
	[Serializable]
	[GeneratedCode("xsd", "4.0.30319.33440")]
	[XmlType(Namespace = "http://app.easypanel.be")]
	public enum ControlCircuits {
		Direct,
		Terminal,
		FromTop,
		FromSupply
	}
	[Serializable]
	[GeneratedCode("xsd", "4.0.30319.33440")]
	[XmlType(Namespace = "http://app.easypanel.be")]
	public enum DoorTypes {
		None,
		Full,
		Glazed
	}
	[Serializable]
	[GeneratedCode("xsd", "4.0.30319.33440")]
	[XmlType(Namespace = "http://app.easypanel.be")]
	public enum InstallationTypes {
		Residential,
		Industrial
	}
	[Serializable]
	[GeneratedCode("xsd", "4.0.30319.33440")]
	[XmlType(Namespace = "http://app.easypanel.be")]
	public enum LockTypes {
		None,
		Cilinder,
		DoubleBit
	}
	[Serializable]
	[GeneratedCode("xsd", "4.0.30319.33440")]
	[XmlType(Namespace = "http://app.easypanel.be")]
	public enum Materials {
		Plastic,
		Metal
	}
}
