/*
 * Holds one electrical-installation document: print and page settings, the parties involved,
 * signatures, a node forest whose first root is the single-line diagram and whose second root
 * holds loose parts, a floor plan with pages, and the shared contents of embedded files. Most
 * setters go through the undo engine, set the dirty flag and raise PropertyChanged, and every
 * change notification also stamps VersieAutomatisch with the current time. Load reads XML through
 * XmlSerializer with undo recording suspended, then AfterDeserialized rebuilds links, repairs IDs
 * and pages, attaches file contents and clears the dirty flag. The remaining methods build the
 * standard diagram, manage loose nodes and find and order nodes placed on floor-plan pages.
 */
using Valdator.UndoRedo;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using WW;

namespace Valdator.Ixdevik.Model
{
    /// <summary>
    /// The empty XmlRoot attribute makes the root element take the class name, which is the element
    /// name ReadVersieAutomatisch looks for when it scans a file.
    /// </summary>
    [XmlRoot()]
    public class Document : INotifyPropertyChanged
    {
        #region private fields

        /// <summary>
        /// Set by every recorded change and by the handlers for changes in child objects; only
        /// ClearDirty resets it, and AfterDeserialized calls that as its last step.
        /// </summary>
        private bool m_dirty;
        private string m_version = "2.0";
        /// <summary>
        /// New documents start with the moment of construction; a loaded document replaces it with
        /// the value from the file.
        /// </summary>
        private DateTime m_datum = DateTime.Now;
        private string? m_extraInfo;
        private bool m_printDatum = false;
        private bool m_printNetSystem = false;
        private LijstKringenSorteerMethode m_lijstKringenSorteerMethode = LijstKringenSorteerMethode.VolgordeSchema;
        private bool m_printMateriaallijst;
        private Papierformaat m_papierformaat = Papierformaat.A4;
        private bool m_symbolenInMateriaallijst;
        /// <summary>
        /// Position in m_rootNodes of the single-line diagram tree; every lookup of that tree reads
        /// this slot.
        /// </summary>
        private const int EendraadSchemaRootNodeIndex = 0;
        /// <summary>
        /// Position in m_rootNodes of the root that holds loose parts; the code that adds loose
        /// nodes first pads the collection to two entries so this slot exists.
        /// </summary>
        private const int LoosNodesRoorNodeIndex = 1;
        /// <summary>
        /// Serialized through RootNodes; AfterDeserialized and the lookups below rely on the index
        /// constants above for which root is which.
        /// </summary>
        private NodeCollection m_rootNodes = new NodeCollection();
        private Gebruiker m_gebruiker = new Gebruiker();
        private Grondplan m_grondplan = new Grondplan();
        private Installateur m_installateur = new Installateur();
        private Klant m_klant = new Klant();
        private Controleorganisme m_controleorganisme = new Controleorganisme();
        private Handtekening m_handtekeningEigenaar;
        private Handtekening m_handtekeningInstallateur;
        private const string c_defaultTaal = "nl";
        private string m_taal = c_defaultTaal;
        private bool m_printLijstKringen = true;
        private bool m_printEendraadsschema = true;
        private bool m_printSituatieschema = true;
        private bool m_printStroomtype = true;
        private bool m_naamKringOpEendraadschema = true;
        private bool m_autoPaginaEendraadschema = true;
        private PrintVersie m_printVersie = PrintVersie.Manueel;
        private string? m_versieManueel;
        /// <summary>
        /// Holds a timestamp text that OnPropertyChanged rewrites on every other notification, and
        /// Load overwrites it with the value stored in the file.
        /// </summary>
        private string? m_versieAutomatisch;

        /// <summary>
        /// One entry for each distinct embedded file content, shared by every EmbeddedFile whose
        /// bytes hash to the same value.
        /// </summary>
        private List<EmbeddedFileContent> m_embeddedFileContents = new();

        //default waardes als je een nieuwe pas creëert. Oude pdf's blijven dezelfde waardes behouden
        private const string c_defaultStroomtype = "2 x 230V ~ 50Hz";
        /// <summary>
        /// Like the current type above, this is the value a new document starts with, and the same
        /// constant is the DefaultValue of NetSystem.
        /// </summary>
        private const string c_defaultNetSystem = "TN";
        private string m_stroomtype = c_defaultStroomtype;
        private string m_netSystem = c_defaultNetSystem;
        #endregion

        #region constructors
        /// <summary>
        /// Subscribes to the initial child objects so that their edits mark this document dirty and
        /// surface as changes of the owning property; the setters for those children move the
        /// subscription to each new instance.
        /// </summary>
        public Document()
        {
            m_grondplan.PropertyChanged += m_grondplan_PropertyChanged;
            m_installateur.PropertyChanged += m_installateur_PropertyChanged;
            m_klant.PropertyChanged += m_klant_PropertyChanged;
            m_controleorganisme.PropertyChanged += m_controleorganisme_PropertyChanged;
            m_rootNodes.Changed += m_rootNodes_Changed;
        }
        #endregion

        #region properties

        /// <summary>
        /// XmlSerializer leaves out an attribute whose value equals its DefaultValue, so a file
        /// without the attribute deserializes to the field initializer, which matches this default.
        /// </summary>
        [XmlAttribute]
        [System.ComponentModel.DefaultValue(true)]
        public bool AutoPaginaEendraadschema
        {
            get { return m_autoPaginaEendraadschema; }
            set
            {
                // TrySetValue receives the field by reference plus a lambda that assigns through
                // the property, and the body runs only when it returns true; every undo-recorded
                // setter in this class follows this shape.
                if (UndoEngine.TrySetValue(this, ref m_autoPaginaEendraadschema, value, (t, p) => t.AutoPaginaEendraadschema = p))
                {
                    m_dirty = true;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Plain serialized property: setting it is not recorded for undo and does not touch the
        /// dirty flag or raise PropertyChanged.
        /// </summary>
        [XmlAttribute]
        public string Version
        {
            get { return m_version; }
            set { m_version = value; }
        }

        [XmlAttribute]
        public DateTime Datum
        {
            get { return m_datum; }
            set
            {
                if (UndoEngine.TrySetValue(this, ref m_datum, value, (t, p) => t.Datum = p))
                {
                    m_dirty = true;
                    OnPropertyChanged();
                }
            }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValue(Papierformaat.A4)]
        public Papierformaat Papierformaat
        {
            get { return m_papierformaat; }
            set
            {
                if (UndoEngine.TrySetValue(this, ref m_papierformaat, value, (t, p) => t.Papierformaat = p))
                {
                    m_dirty = true;
                    OnPropertyChanged();
                }
            }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValue(false)]
        public bool PrintDatum
        {
            get { return m_printDatum; }
            set
            {
                if (UndoEngine.TrySetValue(this, ref m_printDatum, value, (t, p) => t.PrintDatum = p))
                {
                    // When printing the date is switched off while the stored date is
                    // DateTime.MinValue, the date is reset to now through the recorded Datum
                    // setter, so that reset is itself recorded and notified.
                    if (!m_printDatum && m_datum == DateTime.MinValue)
                    {
                        Datum = DateTime.Now;
                    }

                    m_dirty = true;
                    OnPropertyChanged();
                }
            }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValue(true)]
        public bool PrintEendraadschema
        {
            get { return m_printEendraadsschema; }
            set
            {
                if (UndoEngine.TrySetValue(this, ref m_printEendraadsschema, value, (t, p) => t.PrintEendraadschema = p))
                {
                    m_dirty = true;
                    OnPropertyChanged();
                }
            }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValue(true)]
        public bool PrintLijstKringen
        {
            get { return m_printLijstKringen; }
            set
            {
                if (UndoEngine.TrySetValue(this, ref m_printLijstKringen, value, (t, p) => t.PrintLijstKringen = p))
                {
                    m_dirty = true;
                    OnPropertyChanged();
                }
            }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValue(false)]
        public bool PrintMateriaallijst
        {
            get { return m_printMateriaallijst; }
            set
            {
                if (UndoEngine.TrySetValue(this, ref m_printMateriaallijst, value, (t, p) => t.PrintMateriaallijst = p))
                {
                    m_dirty = true;
                    OnPropertyChanged();
                }
            }

        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValue(true)]
        public bool PrintSituatieschema
        {
            get { return m_printSituatieschema; }
            set
            {
                if (UndoEngine.TrySetValue(this, ref m_printSituatieschema, value, (t, p) => t.PrintSituatieschema = p))
                {
                    m_dirty = true;
                    OnPropertyChanged();
                }
            }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValue(true)]
        public bool PrintStroomtype
        {
            get { return m_printStroomtype; }
            set
            {
                if (UndoEngine.TrySetValue(this, ref m_printStroomtype, value, (t, p) => t.PrintStroomtype = p))
                {
                    m_dirty = true;
                    OnPropertyChanged();
                }
            }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValue(false)]
        public bool PrintNetSystem
        {
            get { return m_printNetSystem; }
            set
            {
                if (UndoEngine.TrySetValue(this, ref m_printNetSystem, value, (t, p) => t.PrintNetSystem = p))
                {
                    m_dirty = true;
                    OnPropertyChanged();
                }
            }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValue(PrintVersie.Manueel)]
        public PrintVersie PrintVersie
        {
            get { return m_printVersie; }
            set
            {
                if (UndoEngine.TrySetValue(this, ref m_printVersie, value, (t, p) => t.PrintVersie = p))
                {
                    m_dirty = true;
                    OnPropertyChanged();
                }
            }
        }

        [XmlAttribute]
        public string? VersieManueel
        {
            get { return m_versieManueel; }
            set
            {
                if (UndoEngine.TrySetValue(this, ref m_versieManueel, value, (t, p) => t.VersieManueel = p))
                {
                    m_dirty = true;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Not routed through the undo engine, and it skips the dirty flag and notification when
        /// the text is unchanged; this lets OnPropertyChanged stamp it without adding undo steps.
        /// </summary>
        [XmlAttribute]
        public string? VersieAutomatisch
        {
            get { return m_versieAutomatisch; }
            set
            {
                // Returning early here also ends the chain in which OnPropertyChanged sets this
                // property, which then calls OnPropertyChanged again for this name.
                if (m_versieAutomatisch == value)
                    return;

                m_versieAutomatisch = value;
                m_dirty = true;
                OnPropertyChanged();
            }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValue(false)]
        public bool SymbolenInMateriaallijst
        {
            get { return m_symbolenInMateriaallijst; }
            set
            {
                if (UndoEngine.TrySetValue(this, ref m_symbolenInMateriaallijst, value, (t, p) => t.SymbolenInMateriaallijst = p))
                {
                    m_dirty = true;
                    OnPropertyChanged();
                }
            }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValue(true)]
        public bool NaamKringOpEendraadschema
        {
            get { return m_naamKringOpEendraadschema; }
            set
            {
                if (UndoEngine.TrySetValue(this, ref m_naamKringOpEendraadschema, value, (t, p) => t.NaamKringOpEendraadschema = p))
                {
                    m_dirty = true;
                    OnPropertyChanged();
                }
            }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValue(c_defaultStroomtype)]
        public string Stroomtype
        {
            get { return m_stroomtype; }
            set
            {
                if (UndoEngine.TrySetValue(this, ref m_stroomtype, value, (t, p) => t.Stroomtype = p))
                {
                    m_dirty = true;
                    OnPropertyChanged();
                }
            }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValue(c_defaultNetSystem)]
        public string NetSystem
        {
            get { return m_netSystem; }
            set
            {
                if (UndoEngine.TrySetValue(this, ref m_netSystem, value, (t, p) => t.NetSystem = p))
                {
                    m_dirty = true;
                    OnPropertyChanged();
                }
            }
        }

        [XmlAttribute]
        public string? ExtraInfo
        {
            get { return m_extraInfo; }
            set
            {
                if (UndoEngine.TrySetValue(this, ref m_extraInfo, value, (t, p) => t.ExtraInfo = p))
                {
                    m_dirty = true;
                    OnPropertyChanged();
                }
            }
        }

        [XmlAttribute]
        [DefaultValue(c_defaultTaal)]
        public string Taal
        {
            get { return m_taal; }
            set
            {
                if (UndoEngine.TrySetValue(this, ref m_taal, value, (t, p) => t.Taal = p))
                {
                    m_dirty = true;
                    OnPropertyChanged();
                }
            }
        }

        [XmlAttribute]
        [DefaultValue(LijstKringenSorteerMethode.VolgordeSchema)]
        public LijstKringenSorteerMethode LijstKringenSorteerMethode
        {
            get { return m_lijstKringenSorteerMethode; }
            set
            {
                if (UndoEngine.TrySetValue(this, ref m_lijstKringenSorteerMethode, value, (t, p) => t.LijstKringenSorteerMethode = p))
                {
                    m_dirty = true;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Unlike the undo-recorded properties, replacing a child object is not recorded; the
        /// setter rejects null, moves the PropertyChanged subscription from the old instance to the
        /// new one and notifies.
        /// </summary>
        public Installateur Installateur
        {
            get { return m_installateur; }
            set
            {
                if (value == null)
                {
                    throw new System.ArgumentNullException(nameof(Installateur));
                }

                // Unsubscribing from the old instance stops it from marking this document dirty
                // after it has been replaced.
                m_installateur.PropertyChanged -= this.m_installateur_PropertyChanged;
                m_installateur = value;
                m_installateur.PropertyChanged += this.m_installateur_PropertyChanged;
                this.OnPropertyChanged(nameof(Installateur));
            }
        }

        public Controleorganisme Controleorganisme
        {
            get { return m_controleorganisme; }
            set
            {
                if (value == null)
                {
                    throw new System.ArgumentNullException(nameof(Controleorganisme));
                }

                // This setter marks the document dirty directly; the Installateur, Klant and
                // Grondplan setters only reach the dirty flag through the VersieAutomatisch stamp
                // in OnPropertyChanged.
                m_dirty = true;
                m_controleorganisme.PropertyChanged -= this.m_controleorganisme_PropertyChanged;
                m_controleorganisme = value;
                m_controleorganisme.PropertyChanged += this.m_controleorganisme_PropertyChanged;
                this.OnPropertyChanged();
            }
        }

        public Klant Klant
        {
            get { return m_klant; }
            set
            {
                if (value == null)
                {
                    throw new System.ArgumentNullException(nameof(Klant));
                }

                m_klant.PropertyChanged -= this.m_klant_PropertyChanged;
                m_klant = value;
                m_klant.PropertyChanged += this.m_klant_PropertyChanged;
                this.OnPropertyChanged();
            }
        }

        /// <summary>
        /// No null check and no event subscription: edits inside the Gebruiker object do not mark
        /// the document dirty, and only a reference change raises PropertyChanged.
        /// </summary>
        public Gebruiker Gebruiker
        {
            get { return m_gebruiker; }
            set
            {
                if (m_gebruiker == value)
                {
                    return;
                }

                m_gebruiker = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Signatures go through the undo engine like the scalar settings, so replacing one can be
        /// undone.
        /// </summary>
        public Handtekening HandtekeningEigenaar
        {
            get { return m_handtekeningEigenaar; }
            set
            {
                if (UndoEngine.TrySetValue(this, ref m_handtekeningEigenaar, value, (t, p) => t.HandtekeningEigenaar = p))
                {
                    m_dirty = true;
                    OnPropertyChanged();
                }
            }
        }

        public Handtekening HandtekeningInstallateur
        {
            get { return m_handtekeningInstallateur; }
            set
            {
                if (UndoEngine.TrySetValue(this, ref m_handtekeningInstallateur, value, (t, p) => t.HandtekeningInstallateur = p))
                {
                    m_dirty = true;
                    OnPropertyChanged();
                }
            }
        }

        public Grondplan Grondplan
        {
            get { return m_grondplan; }
            set
            {
                if (value == null)
                {
                    throw new System.ArgumentNullException(nameof(Grondplan));
                }

                m_grondplan.PropertyChanged -= this.m_grondplan_PropertyChanged;
                m_grondplan = value;
                m_grondplan.PropertyChanged += this.m_grondplan_PropertyChanged;
                this.OnPropertyChanged(nameof(Grondplan));
            }
        }

        /// <summary>
        /// Read-only; the flag is set by setters and handlers and reset only by ClearDirty.
        /// </summary>
        public bool Dirty
        {
            get { return m_dirty; }
        }

        /// <summary>
        /// Left out of XML because the file form goes through EmbeddedFileContentsXml, which
        /// filters what is written.
        /// </summary>
        [XmlIgnore]
        public List<EmbeddedFileContent> EmbeddedFileContents => m_embeddedFileContents;

        /// <summary>
        /// Each concrete content type is listed so that XmlSerializer can write it and recognize it
        /// again when reading.
        /// </summary>
        [XmlArray("EmbeddedFileContents")]
        [XmlArrayItem(typeof(DwgFileContent))]
        [XmlArrayItem(typeof(PdfFileContent))]
        [XmlArrayItem(typeof(SvgFileContent))]
        [System.ComponentModel.Browsable(false)]
        public EmbeddedFileContent[]? EmbeddedFileContentsXml
        {
            // Builds the set of content IDs that floor-plan EmbeddedFile elements still reference
            // and writes only those entries. For example, with contents A and B but only A
            // referenced on any page, the file holds only A.
            get
            {
                // Only serialize content that is actually referenced by an EmbeddedFile
                HashSet<Guid> referencedIds = new HashSet<Guid>(
                    IterateAllEmbeddedFiles().Select(f => f.EmbeddedFileContentId));
                return m_embeddedFileContents.Where(c => referencedIds.Contains(c.Id)).ToArray();
            }
            // Replaces the whole list with the deserialized array, and a null array leaves it
            // empty; AfterDeserialized later injects these entries into the elements that
            // reference them.
            set
            {
                m_embeddedFileContents.Clear();
                if (value != null)
                {
                    m_embeddedFileContents.AddRange(value);
                }
            }
        }

        /// <summary>
        /// Yields at most one node, the single-line diagram root, and nothing when the collection
        /// is empty.
        /// </summary>
        [Obsolete("Provided for backward compatibility. Use EendraadschemaRootNode instead.")]
        [JsonIgnore]
        public IEnumerable<Node> IterateEendraadschemaRootNodes
        {
            get
            {
                if (m_rootNodes == null || m_rootNodes.Count < 1)
                    yield break;

                yield return m_rootNodes[EendraadSchemaRootNodeIndex];
            }
        }

        /// <summary>
        /// Yields at most one node, the loose-parts root, and only when a second root exists.
        /// </summary>
        [Obsolete("Provided for backward compatibility. Use LooseRootNode instead.")]
        [JsonIgnore]
        public IEnumerable<Node> IterateLooseRootNodes
        {
            get
            {
                if (m_rootNodes == null || m_rootNodes.Count < 2)
                    yield break;

                yield return m_rootNodes[LoosNodesRoorNodeIndex];
            }
        }

        /// <summary>
        /// Returns null instead of throwing when the collection has no first root yet, so callers
        /// must handle a document without a diagram.
        /// </summary>
        [JsonIgnore]
        public Node? EendraadschemaRootNode
        {
            get
            {
                if (m_rootNodes == null || m_rootNodes.Count < 1)
                    return null;

                return m_rootNodes[EendraadSchemaRootNodeIndex];
            }
        }

        [JsonIgnore]
        public Node? LooseRootNode
        {
            get
            {
                if (m_rootNodes == null || m_rootNodes.Count < 2)
                    return null;

                return m_rootNodes[LoosNodesRoorNodeIndex];
            }
        }

        /// <summary>
        /// Every concrete node type that may occur in the forest is listed so that XmlSerializer
        /// can write and read it; a node type missing from this list cannot be serialized.
        /// </summary>
        [XmlArray]
        [XmlArrayItem(typeof(Aansluitklem))]
        [XmlArrayItem(typeof(Aansluitpunt))]
        [XmlArrayItem(typeof(Aarding))]
        [XmlArrayItem(typeof(Aardingsstrip))]
        [XmlArrayItem(typeof(Aftakkast))]
        [XmlArrayItem(typeof(AutomatischeSchakelaar))]
        [XmlArrayItem(typeof(Batterij))]
        [XmlArrayItem(typeof(Beveiliging))]
        [XmlArrayItem(typeof(Beveiligingscontact))]
        [XmlArrayItem(typeof(Bewegingsdetector))]
        [XmlArrayItem(typeof(BewegingsdetectorActief))]
        [XmlArrayItem(typeof(Boiler))]
        [XmlArrayItem(typeof(Branddetector))]
        [XmlArrayItem(typeof(Camera))]
        [XmlArrayItem(typeof(CombiNode))]
        [XmlArrayItem(typeof(Contactdoos))]
        [XmlArrayItem(typeof(ContactdoosCommunicatie))]
        [XmlArrayItem(typeof(CustomNode))]
        [XmlArrayItem(typeof(Deurslot))]
        [XmlArrayItem(typeof(DomoticaModule))]
        [XmlArrayItem(typeof(DomoticaSturing))]
        [XmlArrayItem(typeof(Drukknop))]
        [XmlArrayItem(typeof(Geluidsbron))]
        [XmlArrayItem(typeof(Intercom))]
        [XmlArrayItem(typeof(Ketel))]
        [XmlArrayItem(typeof(Kiezer))]
        [XmlArrayItem(typeof(Leiding))]
        [XmlArrayItem(typeof(Lichtpunt))]
        [XmlArrayItem(typeof(Luidspreker))]
        [XmlArrayItem(typeof(LineMark))]
        [XmlArrayItem(typeof(Mark))]
        [XmlArrayItem(typeof(Microfoon))]
        [XmlArrayItem(typeof(Monitor))]
        [XmlArrayItem(typeof(Motor))]
        [XmlArrayItem(typeof(Nota))]
        [XmlArrayItem(typeof(Omvormer))]
        [XmlArrayItem(typeof(Overspanningsbeveiliging))]
        [XmlArrayItem(typeof(Pomp))]
        [XmlArrayItem(typeof(Relais))]
        [XmlArrayItem(typeof(Schakelaar))]
        [XmlArrayItem(typeof(Slot))]
        [XmlArrayItem(typeof(Smeltveiligheid))]
        [XmlArrayItem(typeof(StartNode))]
        [XmlArrayItem(typeof(Stekker))]
        [XmlArrayItem(typeof(Toestel))]
        [XmlArrayItem(typeof(ToestelKlein))]
        [XmlArrayItem(typeof(Touchscreen))]
        [XmlArrayItem(typeof(Trillingsdetector))]
        [XmlArrayItem(typeof(Teller))]
        [XmlArrayItem(typeof(Transformator))]
        [XmlArrayItem(typeof(Ventiel))]
        [XmlArrayItem(typeof(Verdeelbord))]
        [XmlArrayItem(typeof(VerdeelbordGrondplan))]
        [XmlArrayItem(typeof(Verwarmingstoestel))]
        [XmlArrayItem(typeof(Voorschakelapparaat))]
        [XmlArrayItem(typeof(Zonnepaneel))]
        public NodeCollection RootNodes
        {
            get { return m_rootNodes; }
        }
        #endregion

        #region (de)serialization

        /// <summary>
        /// Deserialize a document from a file.
        /// </summary>
        public static Document Load(string fileName)
        {
            // The stored timestamp is read before deserialization because the setters that run
            // during deserialization call OnPropertyChanged, which overwrites VersieAutomatisch
            // with the current time.
            string? versionAuto = ReadVersieAutomatisch(fileName);

            // Disabling character checking lets the reader accept characters that XML does not
            // allow instead of failing on them.
            XmlReaderSettings settings = new XmlReaderSettings()
            {
                CheckCharacters = false,
            };

            // The setter calls made during deserialization run while recording is suspended. The
            // finally block resumes recording even when opening or parsing the file throws.
            UndoEngineProvider.GetUndoEngine().SuspendRecording();
            try
            {
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                using (XmlReader xmlReader = XmlReader.Create(fs, settings))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(Document));
                    var doc = (Document)serializer.Deserialize(xmlReader)!;
                    // Put back after deserialization so the file's own timestamp replaces the one
                    // stamped while the setters ran.
                    doc.VersieAutomatisch = versionAuto;
                    // Must follow deserialization: it rebuilds parent links and repairs the loaded
                    // data, and its last step clears the dirty flag set while the object was
                    // filled.
                    doc.AfterDeserialized();
                    return doc;
                }
            }
            finally
            {
                UndoEngineProvider.GetUndoEngine().ResumeRecord();
            }
        }

        /// <summary>
        /// Returns the VersieAutomatisch attribute of the root Document element. Returns null when
        /// the file has no such element or the element has no such attribute.
        /// </summary>
        private static string? ReadVersieAutomatisch(string fileName)
        {
            // Runs before either stream is opened, so both reads of the file use the name only
            // after this call has accepted it.
            PathGuard.ValidateFileName(fileName, nameof(fileName));

            var settings = new XmlReaderSettings
            {
                CheckCharacters = false,
            };

            // Alleen de rootelement hoeft gelezen te worden.
            using (var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            using (var xmlReader = XmlReader.Create(fs, settings))
            {
                // Stops at the first element named Document and returns its attribute, which is
                // null when the attribute is absent; the rest of the file is not read.
                while (xmlReader.Read())
                {
                    if (xmlReader.NodeType == XmlNodeType.Element &&
                        xmlReader.Name == nameof(Document))
                    {
                        return xmlReader.GetAttribute(nameof(VersieAutomatisch));
                    }
                }
            }

            return null;
        }

        public void AfterDeserialized()
        {
            AfterDeserialized(null);
        }

        /// <summary>
        /// Repairs a freshly deserialized document in a fixed order: tree links and derived data,
        /// mark buddy links, duplicate IDs, a minimum of one floor-plan page, embedded file
        /// contents, the floor plan's own repair, and finally the dirty flag.
        /// </summary>
        public void AfterDeserialized(ProgressReporter? progress)
        {
            // Recreate tree son/parent links
            foreach (Node rootNode in m_rootNodes)
            {
                // Parent links are not stored in XML, so they are rebuilt first; the circuit and
                // address recomputations that follow work on the reconnected tree.
                rootNode.ReconnectChildrenToParent();
                rootNode.RecomputeKringen();
                rootNode.RebuildAdresTexts();
            }

            // Runs after the trees are reconnected because it walks the single-line diagram's
            // nodes and their satellites to pair marks by BuddyId.
            ReconnectMarkBuddies();

            // Check for unique ID's
            HashSet<Guid> nodeIds = new HashSet<Guid>();
            // The first node met with a given ID keeps it and later duplicates get a fresh Guid;
            // nodes under the diagram root are visited before those under the loose root.
            // Floor-plan entries that point to the old ID stay with the node that kept it.
            foreach (var rootNode in m_rootNodes)
            {
                foreach (var node in rootNode.IterateDownInclusive)
                {
                    if (!nodeIds.Add(node.Id))
                    {
                        node.Id = Guid.NewGuid(); // give this node a new ID
                        nodeIds.Add(node.Id);
                    }
                }
            }

            // Old model for www
            if (m_grondplan.Pages.Count < 1)
            {
                // Ensures a page exists so that later code can rely on at least one page.
                m_grondplan.Pages.Add(new GrondplanPage());
            }

            // Convert EmbeddedFile.FileName (relative) to EmbeddedFile.EmbeddedFileContentId (GUID) by reading the 
            // files from disk and adding their contents to a list that gets serialized alongside the rest of the document.
            ConvertAndInjectEmbeddedFileContents();

            // Runs after the embedded contents have been injected, so the floor plan's own repair
            // sees elements that already carry their content.
            m_grondplan.AfterDeserialized(progress);

            // Repairs made above change state, so the flag is reset last to present the loaded
            // document as unchanged.
            this.ClearDirty();
        }

        /// <summary>
        /// Iterates over all EmbeddedFile elements in this document (across all pages).
        /// </summary>
        internal IEnumerable<EmbeddedFile> IterateAllEmbeddedFiles()
        {
            // Yields nothing when there is no floor plan or no page list, otherwise every
            // EmbeddedFile on every page, in page order.
            if (m_grondplan?.Pages == null)
                yield break;

            foreach (GrondplanPage page in m_grondplan.Pages)
            {
                foreach (EmbeddedFile embeddedFile in page.GrondplanElementen.OfType<EmbeddedFile>())
                {
                    yield return embeddedFile;
                }
            }
        }

        /// <summary>
        /// Converts EmbeddedFile.FileName (relative file path) to EmbeddedFile.EmbeddedFileContentId (GUID) by reading the 
        /// files from disk and adding their contents to a list that gets serialized alongside the rest of the document.
        /// </summary>
        private void ConvertAndInjectEmbeddedFileContents()
        {
            // Handles two file forms: elements without a content ID still refer to a file by name
            // and get their content read and shared here, while elements with an ID are matched
            // against the deserialized content list.
            foreach (EmbeddedFile embeddedFile in IterateAllEmbeddedFiles())
            {
                if (embeddedFile.EmbeddedFileContentId == Guid.Empty)
                {
                    // Still uses FileName: try to read file from disk
                    string? base64Content = embeddedFile.ResolveFileAsBase64();
                    // An unreadable or empty file leaves the element without content and without
                    // an ID, and no entry is added.
                    if (!string.IsNullOrEmpty(base64Content))
                    {
                        string contentHash = EmbeddedFileContent.ComputeHash(base64Content);

                        // Reuse existing content entry if identical content was already added
                        EmbeddedFileContent? existing = m_embeddedFileContents.FirstOrDefault(c => c.ContentHash == contentHash);
                        if (existing == null)
                        {
                            // The new entry takes this element's file name, so among elements with
                            // identical bytes the first one processed names the shared content.
                            existing = EmbeddedFileContent.CreateFor(embeddedFile.FileName!, base64Content, contentHash);
                            m_embeddedFileContents.Add(existing);
                        }

                        embeddedFile.InjectEmbeddedFileContent(existing);
                    }
                }
                else
                {
                    // Already uses EmbeddedFileContentId: inject content from the document's list
                    InjectEmbeddedFileContent(embeddedFile);
                }
            }
        }

        /// <summary>
        /// Finds the <see cref="EmbeddedFileContent"/> matching the given <see cref="EmbeddedFile.EmbeddedFileContentId"/>
        /// and injects it into the element.
        /// </summary>
        public void InjectEmbeddedFileContent(EmbeddedFile embeddedFile)
        {
            // Linear search by ID; when nothing matches, the element is left unchanged.
            EmbeddedFileContent? content = m_embeddedFileContents.FirstOrDefault(c => c.Id == embeddedFile.EmbeddedFileContentId);
            if (content != null)
            {
                embeddedFile.InjectEmbeddedFileContent(content);
            }
        }

        /// <summary>
        /// Registers an <see cref="EmbeddedFile"/> that is being placed into this document at runtime
        /// (i.e. not via deserialization). Resolves the file content, deduplicates by content hash,
        /// and injects the content into the element.
        /// </summary>
        public void RegisterEmbeddedFile(EmbeddedFile embeddedFile)
        {
            // Same hash-based sharing as during loading, applied to one element placed at runtime;
            // when the content cannot be resolved the method returns without adding an entry or
            // changing the element.
            string? base64Content = embeddedFile.ResolveFileAsBase64();
            if (string.IsNullOrEmpty(base64Content))
            {
                return;
            }

            string contentHash = EmbeddedFileContent.ComputeHash(base64Content);

            // Reuse existing content entry if identical content was already added
            EmbeddedFileContent? existing = m_embeddedFileContents.FirstOrDefault(c => c.ContentHash == contentHash);
            if (existing == null)
            {
                existing = EmbeddedFileContent.CreateFor(embeddedFile.FileName, base64Content, contentHash);
                m_embeddedFileContents.Add(existing);
            }

            embeddedFile.InjectEmbeddedFileContent(existing);
        }

        #endregion

        /// <summary>
        /// Called at the end of AfterDeserialized; other callers can use it to mark the current
        /// state as unchanged.
        /// </summary>
        public void ClearDirty()
        {
            m_dirty = false;
        }

        /// <summary>
        /// kijkt of een node voorkomt in de eendraadsschema bomenstructuur
        /// </summary>
        public bool ContainsEendraadschemaNode(Guid nodeId)
        {
            // Searches the single-line diagram below its root; the root's own ID does not count as
            // a match, and a missing diagram gives false.
            Node? eendraadschemaRootNode = this.EendraadschemaRootNode;
            if (eendraadschemaRootNode == null)
            {
                return false;
            }
            return eendraadschemaRootNode.IterateDownExclusive.Any(n => n.Id == nodeId);
        }

        /// <summary>
        /// kijkt of een node op het grondplan voorkomt
        /// </summary>
        public bool ContainsNodeOnGrondplan(Guid nodeId)
        {
            // True when any page of the floor plan holds a placed entry whose NodeId equals the
            // given ID.
            return this.Grondplan.Pages.Any(p => p.GrondplanNodes.Any(n => n.NodeId == nodeId));
        }

        /// <summary>
        /// Gives a new document its standard single-line diagram: the supply cable from the start
        /// node, the main residual-current breaker, the distribution board with its earthing, and
        /// the extra sensitive breakers the settings ask for. The loose-parts root is added after
        /// it, so the document always holds both roots.
        /// </summary>
        public void AddStandardNodes(InstellingenBib? instellingenBib = null)
        {
            // Reuses an existing first root, so calling this on a document that already has a
            // diagram adds a second standard chain under the same root.
            Node eendraad;
            if (m_rootNodes.Count > 0)
            {
                eendraad = m_rootNodes[EendraadSchemaRootNodeIndex];
            }
            else
            {
                eendraad = new StartNode();
                m_rootNodes.Add(eendraad);
            }

            // Without settings the supply cable uses the fixed conductor type shown here, and the
            // fire class stays null.
            var voedingsleiding = new Leiding
            {
                GeleiderType = instellingenBib?.Leiding_GeleiderTypeKabel ?? "epr/dy/pvc 3g6",
                Brandklasse = instellingenBib?.Leiding_BrandklasseKabel,
                GeleiderDoorsnede = "6",
                Beschermingsgeleider = JaNee.Nee,
                AantalGeleiders = 4
            };
            // Each AddChild result becomes the parent of the next element, giving the chain start
            // node, supply cable, main breaker, distribution board.
            Node voedingsleidingAansluiting = eendraad.AddChild(voedingsleiding);

            var automatischeSchakelaar = new AutomatischeSchakelaar
            {
                AantalPolen = instellingenBib?.AutomatischeSchakelaar_AantalPolen_NieuwDocument ?? Polen.Dubbelpolig,
                Kortsluitstroom = instellingenBib?.AutomatischeSchakelaar_Kortsluitstroom,
                NominaleStroomsterkte = System.Math.Max(instellingenBib?.AutomatischeSchakelaar_NominaleStroomsterkte_NieuwDocument ?? 40, 40),
                VerliesStroomsterkte = 300,
                VerliesstroomschakelaarType = "300 mA"
            };
            Node verdeelbord = voedingsleidingAansluiting
                .AddChild(automatischeSchakelaar)
                .AddChild(new Verdeelbord());

            // Hangs an earthing strip under the board and the earthing under that strip.
            verdeelbord.AddChild(new Aardingsstrip()).AddChild(new Aarding());

            // Sensitive breakers come only from settings; with no settings object, or a count of
            // zero, none are added.
            if (instellingenBib != null)
            {
                // Each pass adds a 30 mA breaker under the main board with its own sub-board below
                // it, so a count of 2 yields two such branches.
                for (int k = 0; k < instellingenBib.GevoeligeVerliesstroomschakelaars_NieuwDocument; k++)
                {
                    var gevoeligeSchakelaar = new AutomatischeSchakelaar
                    {
                        AantalPolen = instellingenBib.AutomatischeSchakelaar_AantalPolen_NieuwDocument,
                        Kortsluitstroom = instellingenBib.AutomatischeSchakelaar_Kortsluitstroom,
                        NominaleStroomsterkte = System.Math.Max(instellingenBib.AutomatischeSchakelaar_NominaleStroomsterkte_NieuwDocument, 40),
                        VerliesStroomsterkte = 30,
                        VerliesstroomschakelaarType = "30 mA"
                    };
                    verdeelbord.AddChild(gevoeligeSchakelaar).AddChild(new Verdeelbord());
                }
            }

            // Only when the program runs for real is the factory resolved from the service locator
            // and CreatePoempBak called.
            if (Globals.IsRuntime)
            {
                ServiceHost.GetServiceLocator().GetRequiredService<IPoempBakFactory>().CreatePoempBak();
            }

            // Pads the collection to two roots, so after this call both the diagram root and the
            // loose-parts root exist.
            while (m_rootNodes.Count < 2)
            {
                m_rootNodes.Add(new StartNode());
            }
        }

        /// <summary>
        /// Loose nodes always become direct children of the second root.
        /// </summary>
        public void AddLooseNode(Node node)
        {
            // ensure enough root nodes exist to hold a loose node
            while (m_rootNodes.Count < 2)
            {
                m_rootNodes.Add(new StartNode());
            }

            m_rootNodes[LoosNodesRoorNodeIndex].AddChild(node);
        }

        /// <summary>
        /// Removes a node, and its subtree as the call's name suggests, only when it is a direct
        /// child of the loose-parts root; nodes nested deeper, or missing roots, leave the document
        /// unchanged.
        /// </summary>
        public void RemoveLooseNode(Node node)
        {
            // nothing to do when there aren't enough root nodes at all
            if (m_rootNodes.Count < 2)
            {
                return;
            }

            // nothing to do when the node isn't a loose node
            if (!m_rootNodes[LoosNodesRoorNodeIndex].Children.Contains(node))
            {
                return;
            }

            m_rootNodes[LoosNodesRoorNodeIndex].RemoveChildTree(node, false);
        }

        /// <summary>
        /// controleert of een bepaald (id) losse node in de node tree exclusief de node-tree van de eendraadsschema aanwezig is.
        /// </summary>
        public bool ContainsLooseNode(Guid nodeId, bool includeNotas)
        {
            // Because FindLooseNode walks the whole loose tree, a node nested below another loose
            // node also counts.
            return (this.FindLooseNode(nodeId, includeNotas) != null);
        }

        public Node? FindLooseNode(Guid nodeId, bool includeNotas)
        {
            // Returns the first loose node with the ID, or null; notes are skipped unless
            // includeNotas is true.
            return this.IterateLooseNodes(includeNotas).FirstOrDefault(n => n != null && n.Id == nodeId);
        }

        /// <summary>
        /// Walks every node below the loose-parts root, not including the root; with no such root
        /// it returns an empty list.
        /// </summary>
        private IEnumerable<Node> IterateLooseNodes(bool includeNotas)
        {
            if (this.LooseRootNode == null)
            {
                return new List<Node>();
            }

            return this.LooseRootNode.IterateDownExclusive.Where(n => includeNotas || !(n is Nota));
        }

        /// <summary>
        /// Yields only direct children of the loose-parts root that appear on at least one
        /// floor-plan page, in child order.
        /// </summary>
        [JsonIgnore]
        public IEnumerable<Node> IterateConnectedLooseNodes
        {
            get
            {
                if (this.LooseRootNode == null)
                    yield break;

                foreach (Node node in this.LooseRootNode.Children)
                {
                    if (this.ContainsNodeOnGrondplan(node.Id))
                    {
                        yield return node;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes floor-plan entries whose NodeId matches no node in either root tree, without
        /// recording the removals for undo.
        /// </summary>
        public void CleanupDanglingGrondplanNodes()
        {
            // The removals run while recording is suspended.
            UndoEngine.SuspendRecording();
            foreach (GrondplanPage page in m_grondplan.Pages)
            {
                // Matches are gathered first and removed in a second loop, because removing from
                // GrondplanNodes while enumerating it would break the enumeration.
                List<GrondplanNode> nodesToRemove = new List<GrondplanNode>();
                foreach (GrondplanNode node in page.GrondplanNodes)
                {
                    // FindNodeById searches both root trees, so a node placed on the plan from the
                    // loose-parts tree is kept as well.
                    if (Node.FindNodeById(m_rootNodes, node.NodeId) == null)
                    {
                        nodesToRemove.Add(node);
                    }
                }
                foreach (GrondplanNode node in nodesToRemove)
                {
                    page.GrondplanNodes.Remove(node);
                }
            }
            UndoEngine.ResumeRecord();
        }

        /// <summary>
        /// Counts the pages the print selection would produce and returns the text margin built
        /// from the installer and the customer when there is at least one, else the paper size
        /// name.
        /// </summary>
        public string GetMargins(Installateur installateur)
        {
            int aantalBladzijden = 0;
            if (m_printSituatieschema && m_grondplan != null && m_grondplan.Pages != null)
            {
                aantalBladzijden = aantalBladzijden + m_grondplan.Pages.Count;
            }

            if (m_printEendraadsschema) { aantalBladzijden = aantalBladzijden + 1; }

            if (m_printLijstKringen) { aantalBladzijden = aantalBladzijden + 1; }

            if (m_printLijstKringen) { aantalBladzijden = aantalBladzijden + 1; }

            // The count only decides between the two results; its exact value is not used.
            if (aantalBladzijden > 0)
            {
                return GetTextMargin(installateur);
            }
            else
            {
                return this.m_papierformaat.ToString();
            }
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Raised for changes of this document's own properties and, through the handlers below,
        /// for changes inside the child objects, reported under the owning property's name.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;
        /// <summary>
        /// Every notification except the one for VersieAutomatisch first stamps VersieAutomatisch
        /// with the current time as text in the current culture's format. That stamp calls this
        /// method again for VersieAutomatisch and marks the document dirty, which is why even
        /// setters without their own dirty flag change Dirty.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            if (propertyName != nameof(VersieAutomatisch))
            {
                VersieAutomatisch = $"{DateTime.Now}";
            }

            if (PropertyChanged == null)
            {
                return;
            }

            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region eventhandlers

        /// <summary>
        /// Any property change inside the customer object marks the document dirty and is reported
        /// as a change of Klant.
        /// </summary>
        private void m_klant_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            m_dirty = true;
            this.OnPropertyChanged(nameof(Klant));
        }

        private void m_installateur_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            m_dirty = true;
            this.OnPropertyChanged(nameof(Installateur));
        }

        private void m_controleorganisme_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            m_dirty = true;
            this.OnPropertyChanged(nameof(Controleorganisme));
        }

        /// <summary>
        /// RootNodes has no setter, so this handler is the path through which changes to the node
        /// collection reach the dirty flag and PropertyChanged.
        /// </summary>
        private void m_rootNodes_Changed(object? sender, EventArgs e)
        {
            m_dirty = true;
            this.OnPropertyChanged(nameof(RootNodes));
        }

        private void m_grondplan_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            m_dirty = true;
            this.OnPropertyChanged(nameof(Grondplan));
        }
        #endregion

        /// <summary>
        /// Returns the installer's text, a blank line, then the customer's text; a null installer
        /// or customer contributes an empty string.
        /// </summary>
        private string GetTextMargin(Installateur installateur)
        {

            string installateurString = string.Empty;
            if (installateur != null)
            {
                installateurString = installateur.ToString();
            }

            string klantString = string.Empty;
            if (m_klant != null)
            {
                klantString = m_klant.ToString();
            }
            string text = installateurString.Length > (klantString.Length) ? installateurString : installateurString;
            string testText = installateurString.Length > klantString.Length ? klantString : klantString;

            return text + "\n\n" + testText;
        }

        /// <summary>
        /// zoekt op het grondplan naar een nodeId en geeft info hierover terug. Indien niet
        /// gevonden, returned null.
        /// </summary>
        public GrondplanNodeInfo? FindGrondplanNode(Guid nodeId)
        {
            // Returns null when there is no floor plan or page list, otherwise information about
            // the first page, in page order, whose placed entries include the node.
            if (this.Grondplan == null || this.Grondplan.Pages == null)
            {
                return null;
            }

            // The local iterator yields each page with its first matching entry or null;
            // FirstOrDefault stops the walk at the first page with a match, and the page index
            // comes from IndexOf in the page list.
            return ForEachPageWithNode()
                .Where(p => p.PageNode != null)
                .Select(p => new GrondplanNodeInfo()
                {
                    GrondplanPage = p.Page,
                    GrondplanPageIndex = this.Grondplan.Pages.IndexOf(p.Page),
                    GrondplanNode = p.PageNode ?? throw new InvalidOperationException(),
                })
                .FirstOrDefault();

            IEnumerable<(GrondplanPage Page, GrondplanNode? PageNode)> ForEachPageWithNode()
            {
                foreach (var page in this.Grondplan.Pages)
                {
                    yield return (page, page.GrondplanNodes.Where(n => n.NodeId == nodeId).FirstOrDefault());
                }
            }
        }

        /// <summary>
        /// Orders the placed loose nodes in the same way as IterateGrondplanNodesOrdered; loose
        /// nodes that are not on any page are left out.
        /// </summary>
        public IEnumerable<GrondplanNodeInfo> IterateLooseGrondplanNodesOrdered(bool includeNotas)
        {
            // -- get al the nodeId s
            IEnumerable<Guid> nodeIds = IterateLooseNodes(includeNotas).Select(n => n.Id);
            return IterateGrondplanNodesOrdered(nodeIds);
        }

        /// <summary>
        /// IDs not found on any page are dropped, and duplicate IDs in the input give duplicate
        /// results.
        /// </summary>
        public IEnumerable<GrondplanNodeInfo> IterateGrondplanNodesOrdered(IEnumerable<Guid> nodeIds)
        {
            if (this.Grondplan == null)
            {
                yield break;
            }

            if (this.Grondplan.Pages == null)
            {
                yield break;
            }

            // -- convert to ordered list of GrondplanNodeInfos
            foreach (GrondplanNodeInfo nodeInfo in nodeIds
                .Select(id => this.FindGrondplanNode(id))
                .Where(i => i != null)
                .OrderBy(i => i!.GrondplanPageIndex)
                .ThenBy(i => i!.GrondplanNode.Position.Y)
                .ThenBy(i => i!.GrondplanNode.Position.X))
            {
                yield return nodeInfo;
            }
        }

        /// <summary>
        /// Steps from a placed node to the next placed loose node on the same page in position
        /// order, or to the previous one when reverse is true, wrapping around at the end.
        /// </summary>
        public GrondplanNodeInfo? FindNextLooseNode(Guid nodeId, bool reverse)
        {
            GrondplanNodeInfo? currentNodeInfo = this.FindGrondplanNode(nodeId);
            if (currentNodeInfo == null)
            {
                return null;
            }
            // Notes are left out. The current node's ID is added when it is not loose, so a placed
            // diagram node can also serve as the starting point.
            List<Guid> nodeIds = this.IterateLooseNodes(false).Where(n => !(n is Nota)).Select(n => n.Id).ToList();
            if (!nodeIds.Contains(nodeId))
            {
                nodeIds.Add(nodeId);
            }
            // Keeps only entries on the current node's page, so the walk never moves to another
            // page.
            List<GrondplanNodeInfo> sortedList = this.IterateGrondplanNodesOrdered(nodeIds).Where(ni => ni.GrondplanPageIndex == currentNodeInfo.GrondplanPageIndex).ToList();

            if (reverse)
            {
                sortedList.Reverse();
            }

            if (sortedList.Count == 0)
                return null;

            // Locates the current entry by comparing the entries themselves; when it is not found
            // the result is null.
            int index = sortedList.FindIndex(info => info.GrondplanNode == currentNodeInfo.GrondplanNode);
            if (index < 0)
                return null;

            if (index < sortedList.Count - 1)
            {
                return sortedList[index + 1];
            }

            // Past the last entry the walk wraps to the first. For example, with A, B, C and
            // current C it returns A, while a list holding only the current node gives null.
            GrondplanNodeInfo? next = sortedList[0];
            if (next.GrondplanNode.NodeId == nodeId)
            {
                // it would return the current node
                return null;
            }

            return sortedList[0];
        }

        #region undo / redo support

        /// <summary>
        /// Fetched from the provider on every access, so code that suspends and resumes recording
        /// reaches whatever engine the provider returns at that moment.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        protected IUndoEngine2 UndoEngine => UndoEngineProvider.GetUndoEngine();

        #endregion

        /// <summary>
        /// Pairs each main mark with the mark whose ID equals its BuddyId and sets both Buddy
        /// references; marks without a matching buddy are skipped. Only satellites of nodes in the
        /// single-line diagram are searched.
        /// </summary>
        private void ReconnectMarkBuddies()
        {
            // ToList takes the set of main marks before any Buddy reference is assigned, so the
            // loop does not enumerate the lazy sequence while changing it.
            foreach (var mark in this.AllSatellites.OfType<BaseMark>().Where(mark => mark.IsMain).ToList())
            {
                BaseMark? buddy = this.AllSatellites.OfType<BaseMark>().Where(n => n.Id == mark.BuddyId).FirstOrDefault();
                if (buddy == null)
                {
                    continue;
                }

                mark.Buddy = buddy;
                buddy.Buddy = mark;
            }
        }

        /// <summary>
        /// Covers the single-line diagram root and everything below it, skipping null entries; the
        /// loose-parts tree is not included.
        /// </summary>
        private IEnumerable<Node> AllNodesExcludingSatellites
        {
            get
            {
                if (this.EendraadschemaRootNode == null)
                    yield break;

                foreach (Node? node in this.EendraadschemaRootNode.IterateDownInclusive)
                {
                    if (node is null)
                        continue;

                    yield return node;
                }
            }
        }

        /// <summary>
        /// Yields the satellites of every diagram node from the sequence above, skipping null nodes
        /// and null satellites.
        /// </summary>
        private IEnumerable<Node> AllSatellites
        {
            get
            {
                foreach (Node? node in this.AllNodesExcludingSatellites)
                {
                    if (node is null)
                        continue;

                    foreach (Node? satellite in node.Satellites)
                    {
                        if (satellite is null)
                            continue;

                        yield return satellite;
                    }
                }
            }
        }
    }
}
