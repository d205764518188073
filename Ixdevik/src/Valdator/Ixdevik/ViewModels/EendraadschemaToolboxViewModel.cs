using Valdator.Drawing;
using Valdator.Globalization;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Properties;
using CommunityToolkit.Mvvm.ComponentModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Valdator.Ixdevik.ViewModels
{
  /// <summary>
  /// Een viewmodel dat de zichtbare inhoud (werktuigen en opties) van de toolbox van Eendraadschema-Editor beschrijft.
  /// </summary>
  public partial class EendraadschemaToolboxViewModel : ObservableObject
  {
    public event EventHandler<EventArgs> DoClearSelection;
    public event EventHandler<DataEventArgs<Node>> DoAddFavoriteNode;
    private readonly Collection<ToolboxCategory> _Categories = new Collection<ToolboxCategory>();
    private readonly ToolboxCategory _CatFavorites;
    private readonly ToolboxCategory _CatClipboard;
    private readonly ToolboxCategory _CatLooseNodes;
    private Node _SelectedNode;
    private int _SelectedTabIndex;
    private bool _IsLooseNodeToolbox;
    private bool _ShowLooseNodeCategory;
    private Instellingen _Instellingen = new Instellingen();
    /// <summary>
    /// levert de gocumentatie, namen en beschrijvingen, van de objecten die deze toolbox ondersteunt.
    /// </summary>
    private IResourceStore _ResourceStore;
    /// <summary>
    /// levert de afbeeldingen van de objecten die deze toolbox ondersteunt.
    /// </summary>
    private IImageResourceStore _ImageResourceStore;
    /// <summary>
    /// vertaalt de gegevensstructuren van de applicatie (het opgestelde product) naar gegevensstructuren waaraan Drawing-klassen kunnen doen.
    /// </summary>
    private IDrawingResourceFactory _DrawingResourceFactory;
    private int _DefaultToolboxTabIndex;
    private Node _DefaultNode;

    /// <summary>
    /// Intialiseert een EendraadschemaToolboxViewModel-object met de opgegeven resources()
    /// </summary>
    /// <param name="resourceStore"></param>
    /// <param name="imageResourceStore"></param>
    /// <param name="drawingResourceFactory"></param>
    public EendraadschemaToolboxViewModel(IResourceStore resourceStore, IImageResourceStore imageResourceStore, IDrawingResourceFactory drawingResourceFactory)
    {
      _ResourceStore = resourceStore;
      _ImageResourceStore = imageResourceStore;
      _DrawingResourceFactory = drawingResourceFactory;
      // The three special categories are created once and are readonly, so references to them stay
      // valid for the life of this object.
      _CatFavorites = new ToolboxCategory(_DrawingResourceFactory, _ResourceStore);
      _CatClipboard = new ToolboxCategory(_DrawingResourceFactory, _ResourceStore);
      _CatLooseNodes = new ToolboxCategory(_DrawingResourceFactory, _ResourceStore);
    }

    public class Definitions
    {
      /// <summary>
      /// Upper bound that CanAddFavorite checks against the number of favourite node sets.
      /// </summary>
      public const int MaxFavorites = 10;
    }

    /// <summary>
    /// levert de verzamelingen van toolbox-objecten waaruit de gebruiker selecteerd bij Eendraadschema-Editor.
    /// </summary>
    public Collection<ToolboxCategory> Categories
    {
      get
      {
        return _Categories;
      }
    }
    /// <summary>
    /// levert de categorie opgeslagen favorietene aan de toolbox toe
    /// </summary>
    public ToolboxCategory CatFavorites
    {
      get
      {
        return _CatFavorites;
      }
    }
    /// <summary>
    /// Bepaalt of er opgeslagen favorieten aan de toolbox toegevoegd kunnen worden.
    /// </summary>
    public bool CanAddFavorite
    {
      get
      {
        // Counts node sets, not nodes: with 10 sets no favourite can be added, with 9 one more
        // can.
        if (this.CatFavorites.NodeSets.Count >= Definitions.MaxFavorites)
        {
          return false;
        }
        return true;
      }
    }
    /// <summary>
    /// Categorie met nodes die getoond moeten worden als er iets is gecopieerd in het schema. De nodes in deze categorie kunnen worden toegevoegd aan het schema.
    /// </summary>
    public ToolboxCategory CatClipboard
    {
      get
      {
        return _CatClipboard;
      }
    }
    /// <summary>
    /// Categorie met nodes die onafhankelijk zijn geworden van het schema. De nodes in deze categorie kunnen worden hersteld in het schema.
    /// </summary>
    public ToolboxCategory CatLooseNodes
    {
      get
      {
        return _CatLooseNodes;
      }
    }
    /// <summary>
    /// geeft aan dat dit het gereedschapsvak voor losstaande knopen betreft
    /// </summary>
    public bool IsLooseNodeToolbox
    {
      get
      {
        return _IsLooseNodeToolbox;
      }
      set
      {
        // Rebuilds the categories only on a real change, so setting the same value does not
        // rebuild them.
        if (_IsLooseNodeToolbox == value) return;
        _IsLooseNodeToolbox = value;
        BuildCategories();
      }
    }
    /// <summary>
    /// geeft aan of de losstaande knopen categorie in het gereedschapsvak zichtbaar moet worden gemaakt.
    /// </summary>
    public bool ShowLooseNodeCategory
    {
      get
      {
        return _ShowLooseNodeCategory;
      }
      set
      {
        // Rebuilds the categories only on a real change, so setting the same value does not
        // rebuild them.
        if (_ShowLooseNodeCategory == value) return;
        _ShowLooseNodeCategory = value;
        BuildCategories();
      }
    }
    /// <summary>
    /// Levert of bepaalt de instellingen die de inhoud van de toolbox beïnvloeden.
    /// </summary>
    public Instellingen Instellingen
    {
      get
      {
        return _Instellingen;
      }
      set
      {
        // Replacing the settings does not rebuild the categories; new values apply only to items
        // built afterwards.
        _Instellingen = value;
      }
    }
    /// <summary>
    /// Levert of bepaalt een Node-object dat door de gebruiker geselecteerd is.
    /// </summary>
    public Node SelectedNode
    {
      get
      {
        return _SelectedNode;
      }
      set
      {
        // SetProperty raises PropertyChanged only when the node actually changes.
        SetProperty(ref _SelectedNode, value);
      }
    }

    /// <summary>
    /// Levert of bepaalt het zichtbare deel van een tabweergave in het gereedschapsvak van Ixdevik (de index van het geselecteerde tabblad).
    /// </summary>
    public int SelectedTabIndex
    {
      get
      {
        return _SelectedTabIndex;
      }
      set
      {
        // Unlike SelectedNode, this raises no change notification.
        _SelectedTabIndex = value;
      }
    }
    /// <summary>
    /// Levert een waarde die aangeven of de opgeslagen favorietenlijst zichbaar is.
    /// </summary>
    public bool FavoritesVisible
    {
      get
      {
        // Compares the category's position in Categories with the tab index, so tabs must follow
        // the order of Categories.
        return this.Categories.IndexOf(CatFavorites) == SelectedTabIndex;
      }
    }

    /// <summary>
    /// Intialiseert een EendraadschemaToolboxViewModel-object; aan de hand van de resources van DIContainer.Instance.
    /// </summary>
    /// <returns>het resultaat van de functie</returns>
    public static EendraadschemaToolboxViewModel Create()
    {
      // All three services must be registered in DIContainer.Instance before this is called.
      IResourceStore resourceStore = DIContainer.Instance.Get<IResourceStore>();
      IImageResourceStore imageResourceStore = DIContainer.Instance.Get<IImageResourceStore>();
      IDrawingResourceFactory drawingResourceFactory = DIContainer.Instance.Get<IDrawingResourceFactory>();
      return new EendraadschemaToolboxViewModel(resourceStore, imageResourceStore, drawingResourceFactory);
    }

    /// <summary>
    /// Triggers the ClearSelection();-event.
    /// </summary>
    public void ClearSelection()
    {
      // Does nothing when no handler is attached.
      DoClearSelection?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Triggers the AddFavoriteNode(Node);-event.
    /// </summary>
    /// <param name="node">het op te slaan niveau in de schematische voorstelling</param>
    public void AddFavoriteNode(Node node)
    {
      DoAddFavoriteNode?.Invoke(this, new DataEventArgs<Node>(node));
    }

    /// <summary>
    /// Each variant is added with a base light point as its first argument. In the loose-node
    /// toolbox the transformer groups and the AC/DC converter with a child are left out, but the
    /// plain Transformator stays.
    /// </summary>
    private void BuildLooseNodeToolboxCategory(ToolboxCategory cat)
    {
      Lichtpunt node = new Lichtpunt();
      cat.AddNode(node);
      Lichtpunt spot = new Lichtpunt();
      spot.Type = LichtpuntType.Spot;
      cat.AddNode(node, spot);
      if (_IsLooseNodeToolbox == false)
      {
        Transformator spotgroep = new Transformator();
        spotgroep.AddChild(new Lichtpunt() { Type = LichtpuntType.Spot });
        cat.AddNode(node, spotgroep);
      }
      Lichtpunt ledspot = new Lichtpunt();
      ledspot.Type = LichtpuntType.LED;
      cat.AddNode(node, ledspot);
      Lichtpunt ledstrip = new Lichtpunt();
      ledstrip.Type = LichtpuntType.LEDStrip;
      cat.AddNode(node, ledstrip);
      if (_IsLooseNodeToolbox == false)
      {
        Transformator ledspotgroep = new Transformator();
        ledspotgroep.AddChild(new Lichtpunt() { Type = LichtpuntType.LED });
        cat.AddNode(node, ledspotgroep);
      }
      if (_IsLooseNodeToolbox == false)
      {
        Omvormer acdc = new Omvormer() { SymboolIngang = DomoticaModuleSymbool.AC, SymboolUitgang = DomoticaModuleSymbool.DC, CompactSymbool = JaNee.Ja };
        acdc.AddChild(new Lichtpunt() { Type = LichtpuntType.LED });
        cat.AddNode(node, acdc);
      }
      Lichtpunt signal = new Lichtpunt();
      signal.Type = LichtpuntType.Signalisatielamp;
      cat.AddNode(node, signal);
      Lichtpunt opbouw = new Lichtpunt();
      opbouw.Wandverlichting = JaNee.Ja;
      cat.AddNode(node, opbouw);
      Lichtpunt centraleNood = new Lichtpunt();
      centraleNood.NoodverlivhtingType = NoodverlichtingType.Centraal;
      cat.AddNode(node, centraleNood);
      Lichtpunt decentraleNood = new Lichtpunt();
      decentraleNood.NoodverlivhtingType = NoodverlichtingType.Decentraal;
      cat.AddNode(node, decentraleNood);
      Transformator transformator = new Transformator();
      cat.AddNode(node, transformator);
      // The TL variants are grouped under this TL light point rather than under node.
      Lichtpunt ruimteAanwezigheid = new Lichtpunt();
      ruimteAanwezigheid.Type = LichtpuntType.TL;
      cat.AddNode(ruimteAanwezigheid);
      Lichtpunt ruimteAanwezigheidTl2x = new Lichtpunt();
      ruimteAanwezigheidTl2x.Type = LichtpuntType.TL;
      ruimteAanwezigheidTl2x.AantalBuislampen = Aantal.Twee;
      cat.AddNode(ruimteAanwezigheid, ruimteAanwezigheidTl2x);
      Lichtpunt ruimteAanwezigheidTl3x = new Lichtpunt();
      ruimteAanwezigheidTl3x.Type = LichtpuntType.TL;
      ruimteAanwezigheidTl3x.AantalBuislampen = Aantal.Drie;
      cat.AddNode(ruimteAanwezigheid, ruimteAanwezigheidTl3x);
      Lichtpunt ruimteAanwezigheidTl4x = new Lichtpunt();
      ruimteAanwezigheidTl4x.Type = LichtpuntType.TL;
      ruimteAanwezigheidTl4x.AantalBuislampen = Aantal.Vier;
      cat.AddNode(ruimteAanwezigheid, ruimteAanwezigheidTl4x);
    }

    private Leiding GetLeiding()
    {
      Leiding result = new Leiding();
      // A line with no conductors and no cross-section yet, to be filled in by the user.
      result.AantalGeleiders = 0;
      result.GeleiderDoorsnede = string.Empty;
      return result;
    }

    /// <summary>
    /// Settings are read through yield when the sequence is enumerated, not when it is created, so
    /// a replaced Instellingen affects later enumerations.
    /// </summary>
    private IEnumerable<AutomatischeSchakelaar> GetAutomatischeSchakelaars()
    {
      yield return GetAutomatischeSchakelaar(Polen.Dubbelpolig, Instellingen.Bib.AutomatischeSchakelaar_NominaleStroomsterkte);
      yield return GetAutomatischeSchakelaar(Polen.Driepolig, Instellingen.Bib.AutomatischeSchakelaar_NominaleStroomsterkte);
    }

    private IEnumerable<AutomatischeSchakelaar> GetVertragers()
    {
      Polen[] polen = new Polen[]
              {
                  Polen.Dubbelpolig,
                  Polen.Vierpolig
              };
      // Eight breakers in nested-loop order: two-pole 40/30, 40/300, 63/30, 63/300, then the same
      // four for four-pole.
      int[] nss = new int[] { 40, 63 };
      int[] _ivs = new int[] { 30, 300 };
      foreach (Polen po in polen)
      {
        foreach (int ns in nss)
        {
          foreach (int iv in _ivs)
          {
            yield return GetVertrager(po, ns, iv);
          }
        }
      }
    }

    private AutomatischeSchakelaar GetAutomatischeSchakelaar(Polen polen, int nominaleStroomsterkte)
    {
      return new AutomatischeSchakelaar() { AantalPolen = polen, NominaleStroomsterkte = nominaleStroomsterkte, Uitschakelcurve = Instellingen.Bib.AutomatischeSchakelaar_Uitschakelcurve, Kortsluitstroom = Instellingen.Bib.AutomatischeSchakelaar_Kortsluitstroom };
    }

    private AutomatischeSchakelaar GetVertrager(Polen polen, int nominaleStroomsterkte, int verliesstroomsterkte)
    {
      // No Uitschakelcurve is set here, unlike GetAutomatischeSchakelaar. The short-circuit
      // current comes from the settings at call time.
      return new AutomatischeSchakelaar() { AantalPolen = polen, NominaleStroomsterkte = nominaleStroomsterkte, VerliesStroomsterkte = verliesstroomsterkte, VerliesstroomschakelaarType = "Verliesstroomschakelaar", Kortsluitstroom = Instellingen.Bib.AutomatischeSchakelaar_Kortsluitstroom };
    }

    private IEnumerable<AutomatischeSchakelaar> GetAardlekautomaten()
    {
      // Order: two-pole 40, three-pole 25, three-pole 40.
      yield return GetAardlekAutomaat(Polen.Dubbelpolig, 40);
      yield return GetAardlekAutomaat(Polen.Driepolig, 25);
      yield return GetAardlekAutomaat(Polen.Driepolig, 40);
    }

    private CombiNode GetWanddrukker(Node node, JaNee drukknop, float scale, float padding)
    {
      CombiNode result = new CombiNode();
      // Row 0 holds a wireless, programmed control. Row 1 holds the given node as a compact symbol
      // with the given scale and padding.
      result.AddCell(new CombiNodeCell() { Row = 0, Node = new DomoticaSturing() { Draadloos = JaNee.Ja, Geprogrammeerd = JaNee.Ja, Drukknop = drukknop } });
      result.AddCell(new CombiNodeCell() { Row = 1, Node = node, BevatCompactSymboolCombiNode = JaNee.Ja, Scale = scale, Padding = padding });
      return result;
    }

    /// <summary>
    /// Copies a node with fresh ids, so a copy placed in the diagram never shares ids with its
    /// template. A null node gives null. At run time the copy comes from Clone(true), and 'as T'
    /// yields null if the clone is not a T. In the designer the copy is made through XML instead.
    /// </summary>
    private T CopyNode<T>(T node) where T : Node
    {
      if (node == null)
      {
        return null;
      }
      if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
      {
        Node result = node.Clone(true);
        result.GenerateNewIds();
        return result as T;
      }
      else
      {
        T result = ObjectCopier.CopyOverXml<T>(node);
        result.GenerateNewIds();
        return result;
      }
    }

    /// <summary>
    /// Herstelt de standaardselectie (tabblad en knoop) van het gereedschapsvak.
    /// </summary>
    public void SetDefaultSelection()
    {
      // The tab is set before the node, so handlers of the SelectedNode notification already see
      // the default tab.
      SelectedTabIndex = _DefaultToolboxTabIndex;
      SelectedNode = _DefaultNode;
    }
  }
}
