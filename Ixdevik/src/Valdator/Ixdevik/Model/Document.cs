/*
 * Holds one installation document and its XML file format, as a tree of nodes plus ground-plan
 * pages, owner data and print settings. Load scans the file for the Document element's
 * VersieAutomatisch attribute, deserializes with undo recording suspended, then writes that value
 * back and calls AfterDeserialized to rebuild links. Most property setters go through the global
 * undo engine and, when it reports a change, set the dirty flag and call Notify. Notify stamps
 * VersieAutomatisch with the current time before raising PropertyChanged. RootNodes holds the
 * eendraadschema root at index 0 and the loose-node root at index 1, and ground-plan nodes refer
 * to tree nodes by Id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using Valdator;
using Valdator.Rendering;
using Valdator.Ixdevik.Rendering.Model.External;
using Valdator.UndoRedo;

namespace Valdator.Ixdevik.Model;

/// <summary>
/// XmlRoot with no name makes XmlSerializer use the class name, so the root element is named
/// Document. ReadAutomatischeVersieFromFile depends on that name.
/// </summary>
[XmlRoot]
public class Document : INotifyPropertyChanged
{
    #region Fields
    
    /// <summary>
    /// Written as the Version attribute. Its setter does not record undo, set dirty or notify, so
    /// loading a file only replaces this default.
    /// </summary>
    private string _version = "1.4";
    /// <summary>
    /// Holds the time stamp Notify writes on each change. Load restores it from the file after
    /// deserialization.
    /// </summary>
    private string versieAutomatisch;
    /// <summary>
    /// Starts as the construction time. Loading replaces it with the file's Datum attribute.
    /// </summary>
    private DateTime datum = DateTime.Now;
    private string extraInfo;
    private bool printDatum;
    private bool printStroomtype = true;
    private string stroomtype = "2 x 230V ~ 50Hz";
    private bool printNetSystem;
    private string netSystem = "TN";
    private LijstKringenSorteerMethode lijstKringenSorteerMethode;
    private bool symbolenInMateriaallijst;
    private bool printMateriaallijst;
    private Papierformaat papierformaat;
    private string taal = "nl";
    private PrintVersie printVersie;
    private string versieManueel;
    private bool autoPaginaEendraadschema = true;
    private bool naamKringOpEendraadschema = true;
    private bool printSituatieschema = true;
    private bool printLijstKringen = true;
    private bool printEendraadschema = true;
    /// <summary>
    /// Each of these four sub-objects starts as a fresh instance, so the constructor can subscribe
    /// to it right away. Their setters reject null.
    /// </summary>
    private Grondplan grondplan = new Grondplan();
    private Installateur installateur = new Installateur();
    private Klant klant = new Klant();
    private Controleorganisme controleorganisme = new Controleorganisme();
    /// <summary>
    /// Index 0 is the eendraadschema tree and index 1 is the loose-node tree. The root-node
    /// accessors return null while either slot is missing.
    /// </summary>
    private NodeCollection rootNodes = new NodeCollection();
    private Gebruiker gebruiker = new Gebruiker();
    private Handtekening handtekeningEigenaar;
    private Handtekening handtekeningInstallateur;
    /// <summary>
    /// Set by setters and change handlers, and read through Dirty. It is reset only by ClearDirty,
    /// which also runs at the end of AfterDeserialized.
    /// </summary>
    private bool dirty;
    
    #endregion

    /// <summary>
    /// Subscribes to the default sub-objects so any change inside them marks the document dirty.
    /// The property setters move these subscriptions when a sub-object is replaced. Gebruiker gets
    /// no subscription.
    /// </summary>
    public Document()
    {
        Grondplan.PropertyChanged += HandleSubPropertyChanged;
        Installateur.PropertyChanged += HandleInstallateurChanged;
        Klant.PropertyChanged += HandleKlantChanged;
        Controleorganisme.PropertyChanged += HandleControleorganismeChanged;
        RootNodes.Changed += HandleCollectionChanged;
    }
    
    /// <summary>
    /// The file is opened twice: once to read the VersieAutomatisch attribute and once to
    /// deserialize. During deserialization, the property setters call Notify, which overwrites
    /// VersieAutomatisch with the current time. Writing the saved value back afterwards undoes
    /// that.
    /// </summary>
    public static Document Load(string fileName)
    {
        var autoVersie = ReadAutomatischeVersieFromFile(fileName);

        // CheckCharacters = false lets the reader accept characters that are invalid in XML.
        // CloseInput = true makes disposing the reader also close the FileStream it was given.
        var settings = new XmlReaderSettings { CheckCharacters = false, CloseInput = true };
        // Setters run while XmlSerializer fills the object. Suspending recording keeps those
        // assignments out of the undo history. The finally block resumes recording even if the
        // file cannot be read or parsed.
        Globals.UndoEngine.SuspendRecord();
        try
        {
            using var xr = XmlReader.Create(new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read), settings);
            var xz = new XmlSerializer(typeof(Document));
            var result = (Document)xz.Deserialize(xr);
            // Restoring the version sets dirty again. AfterDeserialized must run after this line
            // because it ends by clearing dirty.
            result.VersieAutomatisch = autoVersie;
            result.AfterDeserialized();
            return result;
        }
        finally
        {
            Globals.UndoEngine.ResumeRecord();
        }
    }

    /// <summary>
    /// Stops at the first element named Document and returns its VersieAutomatisch attribute.
    /// XmlReader.GetAttribute returns null when that attribute is missing. The method also returns
    /// null when no Document element exists before end of file.
    /// </summary>
    private static string ReadAutomatischeVersieFromFile(string fileName)
    {
        var settings = new XmlReaderSettings { CheckCharacters = false, CloseInput = true };
        using var xr = XmlReader.Create(new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read), settings);
        while (xr.Read())
        {
            if (xr.NodeType == XmlNodeType.Element && xr.Name == "Document")
            {
                return xr.GetAttribute("VersieAutomatisch");
            }
        }

        return null;
    }

    #region Properties

    /// <summary>
    /// With DefaultValue, XmlSerializer leaves the attribute out when the value equals the default.
    /// On load, a missing attribute leaves the field's initial value in place.
    /// </summary>
    [XmlAttribute]
    [DefaultValue(true)]
    public bool AutoPaginaEendraadschema
    {
        get { return autoPaginaEendraadschema; }
        set
        {
            // The lambda lets the undo engine set the property again on undo or redo. That replay
            // goes through this same setter, so it also marks dirty and notifies.
            if (UndoEngine.SetPropertyAndRecord(this, ref autoPaginaEendraadschema, value, (c, p) => c.AutoPaginaEendraadschema = p))
            {
                dirty = true;
                Notify(nameof(AutoPaginaEendraadschema));
            }
        }
    }
    
    [XmlAttribute]
    public string Version
    {
        get { return _version; }
        set
        {
            _version = value;
        }
    }

    /// <summary>
    /// Has no DefaultValue, so the date is always written to the file.
    /// </summary>
    [XmlAttribute]
    public DateTime Datum
    {
        get { return this.datum; }
        set
        {
            if (UndoEngine.SetPropertyAndRecord<DateTime>(this, ref this.datum, value, (a, b) => a.Datum = b))
            {
                dirty = true;
                this.Notify("Datum");
            }
        }
    }

    [XmlAttribute]
    [DefaultValue(Papierformaat.A4)]
    public Papierformaat Papierformaat
    {
        get { return papierformaat; }
        set
        {
            if (UndoEngine.SetPropertyAndRecord<Papierformaat>(this, ref this.papierformaat, value, (a, b) => a.Papierformaat = b))
            {
                dirty = true;
                Notify(nameof(Papierformaat));
            }
        }
    }

    [XmlAttribute]
    [DefaultValue(false)]
    public bool PrintDatum
    {
        get { return this.printDatum; }
        set
        {
            if (UndoEngine.SetPropertyAndRecord<bool>(this, ref this.printDatum, value, (a, b) => a.PrintDatum = b))
            {
                // Turning PrintDatum off while datum is still DateTime.MinValue sets Datum to now.
                // That inner assignment is recorded by the undo engine and notifies on its own.
                if (!printDatum && datum == DateTime.MinValue)
                {
                    Datum = DateTime.Now;
                }
                dirty = true;
                this.Notify("PrintDatum");
            }
        }
    }

    [XmlAttribute]
    [DefaultValue(true)]
    public bool PrintEendraadschema
    {
        get { return printEendraadschema; }
        set
        {
            if (UndoEngine.SetPropertyAndRecord(this, ref this.printEendraadschema, value, (a, b) => a.PrintEendraadschema = b))
            {
                dirty = true;
                Notify(nameof(PrintEendraadschema));
            }
        }
    }

    [XmlAttribute]
    [DefaultValue(true)]
    public bool PrintLijstKringen
    {
        get { return this.printLijstKringen; }
        set
        {
            if (UndoEngine.SetPropertyAndRecord<bool>(this, ref this.printLijstKringen, value, (a, b) => a.PrintLijstKringen = b))
            {
                dirty = true;
                this.Notify("PrintLijstKringen");
            }
        }
    }

    [XmlAttribute]
    [DefaultValue(false)]
    public bool PrintMateriaallijst
    {
        get { return printMateriaallijst; }
        set
        {
            if (UndoEngine.SetPropertyAndRecord(this, ref this.printMateriaallijst, value, (a, b) => a.PrintMateriaallijst = b))
            {
                dirty = true;
                Notify(nameof(PrintMateriaallijst));
            }
        }
    }

    [XmlAttribute]
    [DefaultValue(true)]
    public bool PrintSituatieschema
    {
        get { return printSituatieschema; }
        set
        {
            if (UndoEngine.SetPropertyAndRecord(this, ref this.printSituatieschema, value, (a, b) => a.PrintSituatieschema = b))
            {
                dirty = true;
                Notify(nameof(PrintSituatieschema));
            }
        }
    }

    [XmlAttribute]
    [DefaultValue(true)]
    public bool PrintStroomtype
    {
        get { return this.printStroomtype; }
        set
        {
            if (UndoEngine.SetPropertyAndRecord<bool>(this, ref this.printStroomtype, value, (a, b) => a.PrintStroomtype = b))
            {
                dirty = true;
                this.Notify("PrintStroomtype");
            }
        }
    }

    [XmlAttribute]
    [DefaultValue(false)]
    public bool PrintNetSystem
    {
        get { return printNetSystem; }
        set
        {
            if (UndoEngine.SetPropertyAndRecord(this, ref this.printNetSystem, value, (a, b) => a.PrintNetSystem = b))
            {
                dirty = true;
                Notify(nameof(PrintNetSystem));
            }
        }
    }

    [XmlAttribute]
    [DefaultValue(PrintVersie.Manueel)]
    public PrintVersie PrintVersie
    {
        get { return printVersie; }
        set
        {
            if (UndoEngine.SetPropertyAndRecord(this, ref this.printVersie, value, (a, b) => a.PrintVersie = b))
            {
                dirty = true;
                Notify(nameof(PrintVersie));
            }
        }
    }

    [XmlAttribute]
    public string VersieManueel
    {
        get { return versieManueel; }
        set
        {
            if (UndoEngine.SetPropertyAndRecord(this, ref this.versieManueel, value, (a, b) => a.VersieManueel = b))
            {
                dirty = true;
                Notify(nameof(versieManueel));
            }
        }
    }

    /// <summary>
    /// Not routed through the undo engine. A repeated value returns early, which stops Notify from
    /// raising the same event again.
    /// </summary>
    [XmlAttribute]
    public string VersieAutomatisch
    {
        get { return versieAutomatisch; }
        set
        {
            // Notify assigns a new "HH:mm:ss" string on every change. Two changes within the same
            // second produce the same string, so the second one stops here. For example, two edits
            // at 14:03:07 raise the VersieAutomatisch event only once.
            if (versieAutomatisch == value) return;

            versieAutomatisch = value;
            dirty = true;
            this.Notify(nameof(VersieAutomatisch));
        }
    }

    [XmlAttribute]
    [DefaultValue(false)]
    public bool SymbolenInMateriaallijst
    {
        get { return symbolenInMateriaallijst; }
        set
        {
            if (UndoEngine.SetPropertyAndRecord(this, ref this.symbolenInMateriaallijst, value, (a, b) => a.SymbolenInMateriaallijst = b))
            {
                dirty = true;
                Notify(nameof(SymbolenInMateriaallijst));
            }
        }
    }
    
    [XmlAttribute]
    [DefaultValue(true)]
    public bool NaamKringOpEendraadschema
    {
        get { return naamKringOpEendraadschema; }
        set
        {
            if (UndoEngine.SetPropertyAndRecord(this, ref this.naamKringOpEendraadschema, value, (a, b) => a.NaamKringOpEendraadschema = b))
            {
                dirty = true;
                Notify(nameof(NaamKringOpEendraadschema));
            }
        }
    }

    [XmlAttribute]
    [DefaultValue("2 x 230V ~ 50Hz")]
    public string Stroomtype
    {
        get { return this.stroomtype; }
        set
        {
            if (UndoEngine.SetPropertyAndRecord<string>(this, ref this.stroomtype, value, (a, b) => a.Stroomtype = b))
            {
                dirty = true;
                Notify(nameof(Stroomtype));
            }
        }
    }
    
    [XmlAttribute]
    [DefaultValue("TN")]
    public string NetSystem
    {
        get { return this.netSystem; }
        set
        {
            if (UndoEngine.SetPropertyAndRecord<string>(this, ref this.netSystem, value, (a, b) => a.NetSystem = b))
            {
                dirty = true;
                Notify(nameof(NetSystem));
            }
        }
    }

    [XmlAttribute]
    public string ExtraInfo
    {
        get { return this.extraInfo; }
        set
        {
            if (UndoEngine.SetPropertyAndRecord<string>(this, ref this.extraInfo, value, (a, b) => a.ExtraInfo = b))
            {
                dirty = true;
                Notify(nameof(ExtraInfo));
            }
        }
    }

    [XmlAttribute]
    [DefaultValue("nl")]
    public string Taal
    {
        get { return this.taal; }
        set
        {
            if (UndoEngine.SetPropertyAndRecord<string>(this, ref this.taal, value, (a, b) => a.Taal = b))
            {
                dirty = true;
                Notify(nameof(Taal));
            }
        }
    }

    [XmlAttribute]
    [DefaultValue(LijstKringenSorteerMethode.VolgordeSchema)]
    public LijstKringenSorteerMethode LijstKringenSorteerMethode
    {
        get { return lijstKringenSorteerMethode; }
        set
        {
            if (UndoEngine.SetPropertyAndRecord(this, ref this.lijstKringenSorteerMethode, value, (a, b) => a.LijstKringenSorteerMethode = b))
            {
                dirty = true;
                Notify(nameof(LijstKringenSorteerMethode));
            }
        }
    }

    /// <summary>
    /// Detaches the handler from the old instance before attaching it to the new one, so the old
    /// instance no longer marks the document dirty. This setter does not set dirty itself. Dirty is
    /// set only when the Notify time stamp changes VersieAutomatisch.
    /// </summary>
    public Installateur Installateur
    {
        get { return installateur; }
        set
        {
            if (value == null)
                throw new ArgumentNullException(nameof(Installateur));

            installateur.PropertyChanged -= HandleInstallateurChanged;
            installateur = value;
            installateur.PropertyChanged += HandleInstallateurChanged;
            Notify(nameof(Installateur));
        }
    }

    public Controleorganisme Controleorganisme
    {
        get { return controleorganisme; }
        set
        {
            if (value == null)
                throw new ArgumentNullException(nameof(Controleorganisme));

            // Unlike Installateur and Klant, this setter marks the document dirty directly when
            // the instance is replaced.
            dirty = true;
            controleorganisme.PropertyChanged -= HandleControleorganismeChanged;
            controleorganisme = value;
            controleorganisme.PropertyChanged += HandleControleorganismeChanged;
            Notify(nameof(Controleorganisme));
        }
    }

    public Klant Klant
    {
        get { return this.klant; }
        set
        {
            if (value == null)
                throw new ArgumentNullException(nameof(Klant));
                
            this.klant.PropertyChanged -= HandleKlantChanged;
            this.klant = value;
            this.klant.PropertyChanged += HandleKlantChanged;
            Notify(nameof(Klant));
        }
    }

    /// <summary>
    /// Only checks reference equality and notifies. No event subscription or undo record is
    /// involved.
    /// </summary>
    public Gebruiker Gebruiker
    {
        get { return this.gebruiker; }
        set
        {
            if (this.gebruiker == value)
                return;
                
            this.gebruiker = value;
            Notify(nameof(Gebruiker));
        }
    }

    public Handtekening HandtekeningEigenaar
    {
        get { return this.handtekeningEigenaar; }
        set
        {
            if (UndoEngine.SetPropertyAndRecord(this, ref this.handtekeningEigenaar, value, (a, b) => a.HandtekeningEigenaar = b))
            {
                dirty = true;
                Notify(nameof(HandtekeningEigenaar));
            }
        }
    }

    public Handtekening HandtekeningInstallateur
    {
        get { return this.handtekeningInstallateur; }
        set
        {
            if (UndoEngine.SetPropertyAndRecord(this, ref this.handtekeningInstallateur, value, (a, b) => a.HandtekeningInstallateur = b))
            {
                dirty = true;
                Notify(nameof(HandtekeningInstallateur));
            }
        }
    }

    /// <summary>
    /// Setting a new Grondplan moves the HandleSubPropertyChanged subscription to it, so changes
    /// inside the new plan mark the document dirty.
    /// </summary>
    public Grondplan Grondplan
    {
        get { return grondplan; }
        set
        {
            if (value == null)
                throw new ArgumentNullException(nameof(Grondplan));

            grondplan.PropertyChanged -= HandleSubPropertyChanged;
            grondplan = value;
            grondplan.PropertyChanged += HandleSubPropertyChanged;
            Notify(nameof(grondplan));
        }
    }

    public bool Dirty
    {
        get { return this.dirty; }
    }

    /// <summary>
    /// Yields at most one node: the root at index 0, if present.
    /// </summary>
    [Obsolete("Provided for backward compatibility. Use EendraadschemaRootNode instead.")]
    public IEnumerable<Node> IterateEendraadschemaRootNodes
    {
        get
        {
            if (rootNodes != null && rootNodes.Count >= 1)
            {
                yield return rootNodes[0];
            }
        }
    }

    /// <summary>
    /// Yields at most one node: the root at index 1, if present.
    /// </summary>
    [Obsolete("Provided for backward compatibility. Use LooseRootNode instead.")]
    public IEnumerable<Node> IterateLooseRootNodes
    {
        get
        {
            if (rootNodes != null && rootNodes.Count >= 2)
            {
                yield return rootNodes[1];
            }
        }
    }

    public Node EendraadschemaRootNode
    {
        get
        {
            if (rootNodes == null || rootNodes.Count < 1)
            {
                return null;
            }
            return rootNodes[0];
        }
    }

    public Node LooseRootNode
    {
        get
        {
            if (rootNodes == null || rootNodes.Count < 2)
            {
                return null;
            }
            return rootNodes[1];
        }
    }

    /// <summary>
    /// Every recorded setter reaches the single shared engine through this property.
    /// </summary>
    [Browsable(false)]
    protected IUndoEngine UndoEngine
    {
        get
        {
            return Globals.UndoEngine;
        }
    }

    #endregion

    #region Methods

    /// <summary>
    /// The steps run in a fixed order. Parent links and the derived data of each tree are rebuilt
    /// first. Buddy marks are then linked using the Ids exactly as stored in the file. Duplicate
    /// Ids are replaced next, and an empty ground plan gets a page. Dirty is cleared last, because
    /// the earlier steps can raise change events that set it.
    /// </summary>
    public void AfterDeserialized()
    {
        foreach (var node in rootNodes)
        {
            node.ReconnectChildrenToParent();
            node.RecomputeKringen();
            node.RebuildAdresTexts();
        }

        UpgradeBuddies();

        // Compares every pair of distinct nodes across both trees. When two share an Id, the one
        // reached later in the inner loop gets a new Guid. For example, if A and B both carry Id
        // X, visiting A renews B's Id. When B is visited later, the Ids already differ, so A keeps
        // X. Ground-plan nodes that pointed to X then resolve to A.
        foreach (var outerNode in rootNodes)
        {
            foreach (var innerNode in outerNode.IterateDownInclusive)
            {
                foreach (var outerNode2 in rootNodes)
                {
                    foreach (var innerNode2 in outerNode2.IterateDownInclusive)
                    {
                        if (innerNode != innerNode2 && innerNode.Id == innerNode2.Id)
                        {
                            innerNode2.Id = Guid.NewGuid();
                        }
                    }
                }
            }
        }

        // Makes sure the plan has at least one page, which code that reads Pages can rely on.
        if (this.grondplan.Pages.Count < 1)
        {
            this.grondplan.Pages.Add(new GrondplanPage());
        }

        grondplan.AfterDeserialized();

        ClearDirty();
    }

    public void ClearDirty()
    {
        this.dirty = false;
    }

    /// <summary>
    /// Uses IterateDownExclusive, so the root's own Id never counts as a match.
    /// </summary>
    public Boolean ContainsEendraadschemaNode(Guid nodeId)
    {
        var root = EendraadschemaRootNode;
        if (root == null) return false;
        return root.IterateDownExclusive.Any(p => p.Id == nodeId);
    }

    /// <summary>
    /// Checks every page and returns true if any ground-plan node refers to the Id.
    /// </summary>
    public Boolean ContainsNodeOnGrondplan(Guid nodeId)
    {
        return this.Grondplan.Pages.Any(v => v.GrondplanNodes.Any(w => w.NodeId == nodeId));
    }

    /// <summary>
    /// Builds this chain: root → Leiding → AutomatischeSchakelaar (300 mA) → Verdeelbord. Under the
    /// Verdeelbord it adds Aardingsstrip → Aarding. Each AddChild result becomes the parent of the
    /// next call. If a settings library is given, it also adds one 30 mA AutomatischeSchakelaar →
    /// Verdeelbord branch per configured count. A missing setting falls back to the literal shown.
    /// </summary>
    public void AddStandardNodes(InstellingenBib instellingenBib = null)
    {
        Node eendraad;
        // An existing eendraadschema root is reused, so the standard nodes are appended beside any
        // children it already has.
        if (this.RootNodes.Count > 0)
        {
            eendraad = this.RootNodes[0];
        }
        else
        {
            eendraad = new StartNode();
            this.RootNodes.Add(eendraad);
        }

        var voedingsleiding = new Leiding
        {
            GeleiderType = instellingenBib?.Leiding_GeleiderTypeKabel ?? "epr/dy/pvc 3g6",
            Brandklasse = instellingenBib?.Leiding_BrandklasseKabel,
            GeleiderDoorsnede = "6",
            Beschermingsgeleider = JaNee.Nee,
            AantalGeleiders = 4
        };
        var voedingsleidingAansluiting = eendraad.AddChild(voedingsleiding);

        // Math.Max sets a floor of 40 on the current rating. For example, a setting of 25 gives
        // 40, 63 stays 63, and a missing setting gives 40.
        var automatischeSchakelaar1 = new AutomatischeSchakelaar
        {
            AantalPolen = instellingenBib?.AutomatischeSchakelaar_AantalPolen_NieuwDocument ?? Polen.Dubbelpolig,
            Kortsluitstroom = instellingenBib?.AutomatischeSchakelaar_Kortsluitstroom,
            NominaleStroomsterkte = System.Math.Max(instellingenBib?.AutomatischeSchakelaar_NominaleStroomsterkte_NieuwDocument ?? 40, 40),
            VerliesStroomsterkte = 300,
            VerliesstroomschakelaarType = "300 mA"
        };

        var nodeVerdeelbord = voedingsleidingAansluiting
            .AddChild(automatischeSchakelaar1)
            .AddChild(new Verdeelbord());

        nodeVerdeelbord.AddChild(new Aardingsstrip()).AddChild(new Aarding());
        
        if (instellingenBib != null)
        {
            for (var k = 0; k < instellingenBib.GevoeligeVerliesstroomschakelaars_NieuwDocument; k ++)
            {
                var automatischeSchakelaar2 = new AutomatischeSchakelaar
                {
                    AantalPolen = instellingenBib?.AutomatischeSchakelaar_AantalPolen_NieuwDocument ?? Polen.Dubbelpolig,
                    Kortsluitstroom = instellingenBib?.AutomatischeSchakelaar_Kortsluitstroom,
                    NominaleStroomsterkte = System.Math.Max(instellingenBib?.AutomatischeSchakelaar_NominaleStroomsterkte_NieuwDocument ?? 40, 40),
                    VerliesStroomsterkte = 30,
                    VerliesstroomschakelaarType = "30 mA"
                };

                nodeVerdeelbord.AddChild(automatischeSchakelaar2)
                    .AddChild(new Verdeelbord());
            }
        }

        // The external model factory is resolved only when Globals.IsRuntime is true.
        if (Globals.IsRuntime)
        {
            var externalModel = DIContainer.Instance.Get<IExternalModelFactory>();
            externalModel.CreatePoempBak();            
        }

        // Fills RootNodes up to two entries so LooseRootNode exists afterwards. If one root
        // already existed, only one StartNode is added.
        while (this.RootNodes.Count < 2)
        {
            this.RootNodes.Add(new StartNode());
        }
    }

    /// <summary>
    /// Creates the loose root first if it is missing, so the node always lands under index 1.
    /// </summary>
    public void AddLooseNode(Node node)
    {
        while (this.RootNodes.Count < 2)
        {
            this.RootNodes.Add(new StartNode());
        }
        this.RootNodes[1].AddChild(node);
    }

    /// <summary>
    /// Only direct children of the loose root are removed. A node nested deeper under it, or a node
    /// that is not there at all, is ignored without an error.
    /// </summary>
    public void RemoveLooseNode(Node node)
    {
        if (this.RootNodes.Count < 2)
            return;

        if (!this.RootNodes[1].Children.Contains(node))
            return;

        this.RootNodes[1].RemoveChildTree(node, false);
    }

    public Boolean ContainsLooseNode(Guid nodeId, Boolean includeNotas)
    {
        return this.FindLooseNode(nodeId, includeNotas) != null;
    }

    /// <summary>
    /// Searches the loose tree below its root. Returns null if nothing matches or if there is no
    /// loose root.
    /// </summary>
    public Node FindLooseNode(Guid nodeId, Boolean includeNotas)
    {
        return this.IterateLooseNodes(includeNotas).FirstOrDefault(p => p != null && p.Id == nodeId);
    }

    /// <summary>
    /// Returns an empty list when index 1 is missing. When includeNotas is false, every Nota
    /// instance is dropped from the result.
    /// </summary>
    private IEnumerable<Node> IterateLooseNodes(Boolean includeNotas)
    {
        if (this.LooseRootNode == null) return new List<Node>();
        return this.LooseRootNode.IterateDownExclusive.Where(p => includeNotas || !(p is Nota));
    }

    /// <summary>
    /// Recording is suspended so the cleanup does not become undo steps. There are two passes. The
    /// first drops ground-plan entries whose NodeId matches no node in either tree. The second
    /// removes loose nodes that no page refers to. Both passes collect items in a list before
    /// removing them, so no collection or tree is changed while it is being enumerated.
    /// </summary>
    public void CleanupDanglingGrondplanNodes()
    {
        UndoEngine.SuspendRecord();
            
        foreach (var page in Grondplan.Pages)
        {
            var gnToRemove = new List<GrondplanNode>();
            foreach (var grondplanNode in page.GrondplanNodes)
            {
                // FindNodeById searches all of rootNodes, so an entry pointing into either tree
                // counts as found.
                if (Node.FindNodeById(this.rootNodes, grondplanNode.NodeId) == null)
                {
                    gnToRemove.Add(grondplanNode);
                }
            }
            foreach (var removable in gnToRemove)
            {
                page.GrondplanNodes.Remove(removable);
            }
        }
            
        // Runs after the first pass, so ground-plan entries dropped there no longer keep a loose
        // node alive.
        var nodesToRemove = new List<Node>();
        if (this.LooseRootNode != null)
        {
            foreach (var node in this.LooseRootNode.IterateDownExclusive)
            {
                var found = false;
                foreach (var page in Grondplan.Pages)
                {
                    foreach (var gn in page.GrondplanNodes)
                    {
                        if (gn.NodeId == node.Id)
                        {
                            found = true;
                            break;
                        }
                    }
                    if (found) break;
                }
                if (!found)
                {
                    nodesToRemove.Add(node);
                }
            }
        }
        foreach (var node in nodesToRemove)
        {
            // RemoveLooseNode acts only on direct children of the loose root. A deeper loose node
            // with no ground-plan entry stays in place.
            RemoveLooseNode(node);
        }

        UndoEngine.ResumeRecord();
    }

    /// <summary>
    /// Counts the pages that will be printed: every ground-plan page when the situatieschema is
    /// printed, plus one each for the eendraadschema and lijst-kringen flags. Any nonzero count
    /// returns the installer/customer subscript. When nothing is printed, it returns the enum name
    /// of the paper format, for example "A4".
    /// </summary>
    public string GetMargins(Installateur installateur)
    {
        var count = 0;
        if (this.printSituatieschema && this.grondplan != null && this.grondplan.Pages != null)
        {
            count += this.grondplan.Pages.Count;
        }
        if (this.printEendraadschema) count++;
        if (this.printLijstKringen) count++;
        if (this.printLijstKringen) count++;
        if (count > 0)
        {
            return GetSubscriptFromInstallateur(installateur);
        }
        return this.papierformaat.ToString();
    }

    #endregion

    #region Private methods

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Stamps VersieAutomatisch before raising the requested event, so listeners first see the
    /// version change. The name check stops the recursion, because the VersieAutomatisch setter
    /// calls Notify with its own name. Because of the stamp, every other notification can also set
    /// dirty.
    /// </summary>
    private void Notify(String propertyName)
    {
        if (propertyName != "VersieAutomatisch")
        {
            VersieAutomatisch = DateTime.Now.ToString("HH:mm:ss");
        }
        if (this.PropertyChanged != null)
        {
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// This handler and the ones below raise a change inside a sub-object or collection as a change
    /// of the Document property that holds it. They mark the document dirty no matter which inner
    /// property changed.
    /// </summary>
    private void HandleKlantChanged(Object sender, PropertyChangedEventArgs e)
    {
        this.dirty = true;
        Notify(nameof(Klant));
    }

    private void HandleInstallateurChanged(Object sender, PropertyChangedEventArgs e)
    {
        this.dirty = true;
        Notify(nameof(Installateur));
    }

    private void HandleControleorganismeChanged(Object sender, PropertyChangedEventArgs e)
    {
        dirty = true;
        Notify(nameof(Controleorganisme));
    }

    private void HandleCollectionChanged(Object sender, System.EventArgs e)
    {
        dirty = true;
        Notify(nameof(RootNodes));
    }

    private void HandleSubPropertyChanged(Object sender, PropertyChangedEventArgs e)
    {
        dirty = true;
        Notify(nameof(grondplan));
    }

    /// <summary>
    /// A null installer or customer adds an empty string. The longer text goes first. On equal
    /// lengths, the customer text goes first, because the comparison is strict. For example,
    /// installer "AB" and customer "XYZ" give "XYZ AB".
    /// </summary>
    private String GetSubscriptFromInstallateur(Installateur installateur)
    {
        var installateurInfo = String.Empty;

        if (installateur != null)
        {
            installateurInfo = installateur.ToString();
        }

        var klantInfo = String.Empty;
        if (this.klant != null)
        {
            klantInfo = this.klant.ToString();
        }

        var biggest = installateurInfo.Length > klantInfo.Length ? installateurInfo : klantInfo;
        var smallest = installateurInfo.Length > klantInfo.Length ? klantInfo : installateurInfo;

        return biggest + " " /* NBSP */ + smallest;
    }

    /// <summary>
    /// Takes the first matching ground-plan node on each page and keeps the first page that has
    /// one. The page index comes from IndexOf on that page. Returns null when no page refers to the
    /// Id.
    /// </summary>
    public GrondplanNodeInfo FindGrondplanNode(Guid nodeId)
    {
        if (this.Grondplan == null || this.Grondplan.Pages == null) return null;
        return this.grondplan.Pages
            .Select<GrondplanPage, (GrondplanPage, GrondplanNode)>(a => (a, a.GrondplanNodes.Where(p => p.NodeId == nodeId).FirstOrDefault()))
            .Where(g => g.Item2 != null)
            .Select(g => new GrondplanNodeInfo
            {
                GrondplanPage = g.Item1,
                GrondplanPageIndex = this.Grondplan.Pages.IndexOf(g.Item1),
                GrondplanNode = g.Item2
            }).FirstOrDefault();
    }

    public IEnumerable<GrondplanNodeInfo> IterateLooseGrondplanNodesOrdered(Boolean includeNotas)
    {
        var looseNodeIds = this.IterateLooseNodes(includeNotas).Select(n => n.Id);
        return IterateGrondplanNodesOrdered(looseNodeIds);
    }

    /// <summary>
    /// The null check runs only when enumeration starts, because this is an iterator. Ids with no
    /// ground-plan entry are dropped. Results are sorted by page index, then by Y, then by X, so
    /// entries on the same page at equal Y are ordered by X.
    /// </summary>
    public IEnumerable<GrondplanNodeInfo> IterateGrondplanNodesOrdered(IEnumerable<Guid> nodeIds)
    {
        if (this.Grondplan == null || this.Grondplan.Pages == null) yield break;

        foreach (var gnInfo in nodeIds
                     .Select(this.FindGrondplanNode)
                     .Where(gnInfo => gnInfo != null)
                     .OrderBy(gnInfo => gnInfo.GrondplanPageIndex)
                     .ThenBy(gnInfo => gnInfo.GrondplanNode.Position.Y)
                     .ThenBy(gnInfo => gnInfo.GrondplanNode.Position.X)
                )
        {
            yield return gnInfo;
        }
    }

    /// <summary>
    /// Steps to the next loose, non-Nota node on the same page as the given node, in the order from
    /// IterateGrondplanNodesOrdered. isReverse steps backwards instead. Returns null if the node
    /// has no ground-plan entry, or if it is the only candidate on its page.
    /// </summary>
    internal GrondplanNodeInfo FindNextGrondplanNode(Guid nodeId, bool isReverse)
    {
        var gnInfo = this.FindGrondplanNode(nodeId);
        if (gnInfo == null)
        {
            return null;
        }

        var nodeIds = this.IterateLooseNodes(false).Where(p => !(p is Nota)).Select(n => n.Id).ToList();
        // Adds the given Id to the candidates so it can be located in the ordered list, even when
        // it belongs to the eendraadschema tree or is a Nota.
        if (!nodeIds.Contains(nodeId)) nodeIds.Add(nodeId);
        var gnInfos = this.IterateGrondplanNodesOrdered(nodeIds).Where(g => g.GrondplanPageIndex == gnInfo.GrondplanPageIndex).ToList();
        if (isReverse) gnInfos.Reverse();

        if (gnInfos.Count == 0) return null;

        // Compares by reference. That works because FindGrondplanNode returns the same node object
        // for the same Id on each call.
        var currentIndex = gnInfos.FindIndex(g => g.GrondplanNode == gnInfo.GrondplanNode);
        if (currentIndex < 0) return null;
        if (currentIndex < gnInfos.Count - 1)
        {
            return gnInfos[currentIndex + 1];
        }

        // Past the last entry, wraps around to the first. For example, with order A, B, C, C wraps
        // to A. In reverse the order is C, B, A, so A wraps to C. With only A, the first entry is
        // the node itself, so null is returned.
        var first = gnInfos[0];
        if (first.GrondplanNode.NodeId == nodeId) return null;
        return first;
    }

    /// <summary>
    /// Links each main BaseMark to the BaseMark whose Id equals its BuddyId, in both directions.
    /// Only satellites of nodes in the eendraadschema tree are searched. ToList takes a snapshot
    /// before any Buddy is assigned. A main mark with no matching satellite is left unlinked.
    /// </summary>
    private void UpgradeBuddies()
    {
        foreach (var buddyMark in this.IterateMaintainedNodes().OfType<BaseMark>().Where((BaseMark p) => p.IsMain).ToList())
        {
            var satellite = this.IterateMaintainedNodes().OfType<BaseMark>().FirstOrDefault((BaseMark p) => p.Id == buddyMark.BuddyId);
            if (satellite != null)
            {
                buddyMark.Buddy = satellite;
                satellite.Buddy = buddyMark;
            }
        }
    }

    /// <summary>
    /// Yields the non-null satellites of every node that IterateRootNodes returns. Nodes in the
    /// loose tree are not visited.
    /// </summary>
    private IEnumerable<Node> IterateMaintainedNodes()
    {
        foreach (var node in this.IterateRootNodes())
        {
            foreach (var satellite in node.Satellites)
            {
                if (satellite != null)
                {
                    yield return satellite;
                }
            }
        }
    }

    /// <summary>
    /// Yields every non-null node of the eendraadschema tree, starting with its root. It yields
    /// nothing when index 0 is missing.
    /// </summary>
    private IEnumerable<Node> IterateRootNodes()
    {
        if (this.EendraadschemaRootNode != null)
        {
            foreach (var n in this.EendraadschemaRootNode.IterateDownInclusive)
            {
                if (n == null)
                {
                    continue;
                }

                yield return n;
            }
        }
    }

    #endregion

    #region XML properties

    /// <summary>
    /// Each XmlArrayItem registers one concrete node type, so XmlSerializer can write and read that
    /// type by its element name. Serializing a node of a Node subtype that is not listed here makes
    /// XmlSerializer throw. Because the property has only a getter, XmlSerializer adds loaded items
    /// to the existing collection. That raises Changed and sets dirty until AfterDeserialized
    /// clears it.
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
        get { return rootNodes; }
    }

    #endregion
}
