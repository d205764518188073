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
    [XmlRootAttribute("ImportFile", Namespace = "http://app.easypanel.be", IsNullable = false)]
    public class IxdevikImportFile
    {

        private string projectNameField;

        private string panelNameField;

        private string panelDescriptionField;

        private SpareSpaces spareSpacePercentageField;

        private LockTypes typeOfLockField;

        private bool useWirenumberingField;

        private bool cableDuctRequiredField;

        private Arrival arrivalSettingsField;

        private Departure departureSettingsField;

        private BaseComponent itemField;

        private PanelLayOut layoutField;

        private xmlOption[] cabinetOptionsField;

        private EndCustomerSettings endCustomerField;

        private int orderQuantityField;

        public IxdevikImportFile()
        {
            this.projectNameField = "[Project]";
            this.panelNameField = "[Panel]";
            this.spareSpacePercentageField = SpareSpaces.Item15;
            this.typeOfLockField = LockTypes.None;
            this.useWirenumberingField = false;
            this.cableDuctRequiredField = false;
            this.orderQuantityField = 1;
        }

        [XmlElementAttribute(IsNullable = true)]
        [DefaultValueAttribute("[Project]")]
        public string ProjectName
        {
            get
            {
                return this.projectNameField;
            }
            set
            {
                this.projectNameField = value;
            }
        }

        [DefaultValueAttribute("[Panel]")]
        public string PanelName
        {
            get
            {
                return this.panelNameField;
            }
            set
            {
                this.panelNameField = value;
            }
        }

        public string PanelDescription
        {
            get
            {
                return this.panelDescriptionField;
            }
            set
            {
                this.panelDescriptionField = value;
            }
        }

        [DefaultValueAttribute(SpareSpaces.Item15)]
        public SpareSpaces SpareSpacePercentage
        {
            get
            {
                return this.spareSpacePercentageField;
            }
            set
            {
                this.spareSpacePercentageField = value;
            }
        }

        [DefaultValueAttribute(LockTypes.None)]
        public LockTypes TypeOfLock
        {
            get
            {
                return this.typeOfLockField;
            }
            set
            {
                this.typeOfLockField = value;
            }
        }

        [DefaultValueAttribute(false)]
        public bool UseWirenumbering
        {
            get
            {
                return this.useWirenumberingField;
            }
            set
            {
                this.useWirenumberingField = value;
            }
        }

        [DefaultValueAttribute(false)]
        public bool CableDuctRequired
        {
            get
            {
                return this.cableDuctRequiredField;
            }
            set
            {
                this.cableDuctRequiredField = value;
            }
        }

        public Arrival ArrivalSettings
        {
            get
            {
                return this.arrivalSettingsField;
            }
            set
            {
                this.arrivalSettingsField = value;
            }
        }

        public Departure DepartureSettings
        {
            get
            {
                return this.departureSettingsField;
            }
            set
            {
                this.departureSettingsField = value;
            }
        }

        public BaseComponent Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        public PanelLayOut Layout
        {
            get
            {
                return this.layoutField;
            }
            set
            {
                this.layoutField = value;
            }
        }

        [XmlArrayItemAttribute(typeof(BellTransformer))]
        [XmlArrayItemAttribute(typeof(Dummy))]
        [XmlArrayItemAttribute(typeof(FaseIndicatorLights))]
        [XmlArrayItemAttribute(typeof(Lighting))]
        [XmlArrayItemAttribute(typeof(PowerSocket))]
        [XmlArrayItemAttribute(typeof(PowerSocketWithRCD))]
        [XmlArrayItemAttribute(typeof(Powersupply))]
        [XmlArrayItemAttribute(typeof(ProtectionBreaker))]
        [XmlArrayItemAttribute(typeof(SurgeArrestor))]
        [XmlArrayItemAttribute(typeof(Terminal))]
        [XmlArrayItemAttribute(typeof(Transformer))]
        public xmlOption[] CabinetOptions
        {
            get
            {
                return this.cabinetOptionsField;
            }
            set
            {
                this.cabinetOptionsField = value;
            }
        }

        public EndCustomerSettings EndCustomer
        {
            get
            {
                return this.endCustomerField;
            }
            set
            {
                this.endCustomerField = value;
            }
        }

        [DefaultValueAttribute(1)]
        public int OrderQuantity
        {
            get
            {
                return this.orderQuantityField;
            }
            set
            {
                this.orderQuantityField = value;
            }
        }
    }

}
