using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Export.EasyPanel
{
    [GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [XmlTypeAttribute(Namespace = "http://app.easypanel.be")]
    [XmlIncludeAttribute(typeof(MCCBWidthDiff))]
    [XmlIncludeAttribute(typeof(MCCB))]
    [XmlIncludeAttribute(typeof(Fuse))]
    [XmlIncludeAttribute(typeof(Contactor))]
    [XmlIncludeAttribute(typeof(CircuitBreaker))]
    [XmlIncludeAttribute(typeof(TimeClock))]
    [XmlIncludeAttribute(typeof(ImpulsRelay))]
    [XmlIncludeAttribute(typeof(LeakCurrentBreaker))]
    [XmlIncludeAttribute(typeof(PowerSwitch))]
    [XmlIncludeAttribute(typeof(DirectConnection))]
    [XmlIncludeAttribute(typeof(LeakCurrentCircuitBreaker))]
    public class xmlComponent : BaseComponent
    {

        private int nrOfPolesField;

        private OutgoingTypes outgoingField;

        public xmlComponent()
        {
            this.nrOfPolesField = 2;
        }

        [DefaultValueAttribute(2)]
        public int NrOfPoles
        {
            get
            {
                return this.nrOfPolesField;
            }
            set
            {
                this.nrOfPolesField = value;
            }
        }

        public OutgoingTypes Outgoing
        {
            get
            {
                return this.outgoingField;
            }
            set
            {
                this.outgoingField = value;
            }
        }
    }

}
