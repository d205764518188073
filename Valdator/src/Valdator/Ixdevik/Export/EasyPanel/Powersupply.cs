using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Export.EasyPanel
{
    [GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [XmlTypeAttribute(Namespace = "http://app.easypanel.be")]
    public class Powersupply : xmlOption
    {

        private int uSecundairField;

        private string powerSecundairField;

        private bool outgoing_AuxField;

        private bool beforeArrivalField;

        private PreFuseTypes preFuseTypeField;

        public int USecundair
        {
            get
            {
                return this.uSecundairField;
            }
            set
            {
                this.uSecundairField = value;
            }
        }

        public string PowerSecundair
        {
            get
            {
                return this.powerSecundairField;
            }
            set
            {
                this.powerSecundairField = value;
            }
        }

        public bool Outgoing_Aux
        {
            get
            {
                return this.outgoing_AuxField;
            }
            set
            {
                this.outgoing_AuxField = value;
            }
        }

        public bool BeforeArrival
        {
            get
            {
                return this.beforeArrivalField;
            }
            set
            {
                this.beforeArrivalField = value;
            }
        }

        public PreFuseTypes PreFuseType
        {
            get
            {
                return this.preFuseTypeField;
            }
            set
            {
                this.preFuseTypeField = value;
            }
        }
    }
}
