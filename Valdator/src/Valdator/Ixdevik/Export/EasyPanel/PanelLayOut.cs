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
    public class PanelLayOut
    {

        private ComponentSorting sortingField;

        private Place terminalDuctField;

        private Place busbarDuctField;

        private ArrivalPlaces arrivalPlaceField;

        private TopBottom incommingCablesField;

        private TopBottom outgoingCablesField;

        private PanelMounting mountingField;

        private int maxHeightField;

        private ProtectionDegrees protectionDegreeField;

        private DoorTypes doorTypeField;

        private Materials cabinetMaterialField;

        public ComponentSorting Sorting
        {
            get
            {
                return this.sortingField;
            }
            set
            {
                this.sortingField = value;
            }
        }

        public Place TerminalDuct
        {
            get
            {
                return this.terminalDuctField;
            }
            set
            {
                this.terminalDuctField = value;
            }
        }

        public Place BusbarDuct
        {
            get
            {
                return this.busbarDuctField;
            }
            set
            {
                this.busbarDuctField = value;
            }
        }

        public ArrivalPlaces ArrivalPlace
        {
            get
            {
                return this.arrivalPlaceField;
            }
            set
            {
                this.arrivalPlaceField = value;
            }
        }

        public TopBottom IncommingCables
        {
            get
            {
                return this.incommingCablesField;
            }
            set
            {
                this.incommingCablesField = value;
            }
        }

        public TopBottom OutgoingCables
        {
            get
            {
                return this.outgoingCablesField;
            }
            set
            {
                this.outgoingCablesField = value;
            }
        }

        public PanelMounting Mounting
        {
            get
            {
                return this.mountingField;
            }
            set
            {
                this.mountingField = value;
            }
        }

        public int MaxHeight
        {
            get
            {
                return this.maxHeightField;
            }
            set
            {
                this.maxHeightField = value;
            }
        }

        public ProtectionDegrees ProtectionDegree
        {
            get
            {
                return this.protectionDegreeField;
            }
            set
            {
                this.protectionDegreeField = value;
            }
        }

        public DoorTypes DoorType
        {
            get
            {
                return this.doorTypeField;
            }
            set
            {
                this.doorTypeField = value;
            }
        }

        public Materials CabinetMaterial
        {
            get
            {
                return this.cabinetMaterialField;
            }
            set
            {
                this.cabinetMaterialField = value;
            }
        }
    }

}
