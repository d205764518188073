/*
 * Turns a Document into an IxdevikImportFile and writes it to disk as XML. The constructor fills
 * an ordered list of component factories. GetComponents walks the node tree depth-first: it
 * converts the children first, then asks the factories in turn for the node's own component, and
 * falls back to UnknownComponent. A Verdeelbord node is flattened, so its children's components
 * come back directly. The components of the first root node become the file's Item, and customer
 * and site-address fields are copied separately into EndCustomer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Valdator.Globalization;
using Valdator.Ixdevik.Export.EasyPanel;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Model.Info;
using System.IO;
using System.Xml.Serialization;
using log4net;
using System.Reflection;

internal sealed class EasyPanelExporter
{
    /// <summary>
    /// Order matters here: GetComponents keeps the first factory whose CreateComponent returns
    /// non-null, so an earlier entry takes precedence over any later one. UnknownComponentFactory
    /// is added last.
    /// </summary>
    private List<ExportComponentFactory> componentSerializers = new List<ExportComponentFactory>();

    private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    public EasyPanelExporter()
    {
        this.componentSerializers.Add(item: new LeakCurrentBreakerExporter());
        this.componentSerializers.Add(item: new CircuitBreakerConverter());
        this.componentSerializers.Add(item: new EasyPanelLeakCircuitBreakerConverter());
        this.componentSerializers.Add(item: new FuseExporter());
        this.componentSerializers.Add(item: new ImpulseRelayFactory());
        this.componentSerializers.Add(item: new AutomaticSwitchExporter());
        this.componentSerializers.Add(item: new TimeClockComponentFactory());
        this.componentSerializers.Add(item: new UnknownComponentFactory());
    }

    /// <summary>
    /// A null document returns at once without opening or creating the file.
    /// </summary>
    public void ExportToFile(Document document, string fileName, IResourceStore resourceStore)
    {
        if (document is null) return;

        try
        {
            // Exceptions from building and from writing are logged and passed on to the caller,
            // and FileMode.Create may already have truncated an existing file.
            IxdevikImportFile eaf = this.CreateImportFile(document, resourceStore: resourceStore);
            XmlSerializer       xmlSerializer = new XmlSerializer(typeof(IxdevikImportFile));
            using FileStream stream = new FileStream(path: fileName, mode: FileMode.Create, access: FileAccess.Write, share: FileShare.None);
            // The using declaration disposes the stream when the try block ends, whether
            // serialization succeeds or throws.
            xmlSerializer.Serialize(stream: stream, o: eaf);   
        }
        catch (Exception ex)
        {
            Log.Error(message: "Serialisatie mislukt", exception: ex);
            throw;
        }
    }
    
    /// <summary>
    /// Returns null for a null document. Otherwise Item is filled before EndCustomer, and the two
    /// setters do not depend on each other.
    /// </summary>
    internal IxdevikImportFile CreateImportFile(Document document, IResourceStore resourceStore)
    {
        if (document is null) return null;

        IxdevikImportFile file = new IxdevikImportFile();
        this.SetIxdevikImportFileValues(tif: file, document: document);
        this.SetEndCustomerValues(tif: file, document: document, resourceStore: resourceStore);

        return file;
    }
    
    private void SetIxdevikImportFileValues(IxdevikImportFile tif, Document document)
    {
       if (tif is null || document is null) return;

       DocumentInfo info = new DocumentInfo(document: document);
       // Only the first root node is exported. If there is none, GetComponents yields nothing and
       // Item stays null.
       Node root = document.IterateEendraadschemaRootNodes.FirstOrDefault();

       List<BaseComponent> children = this.GetComponents(root: root, documentInfo: info).ToList();
       // Zero components leave Item null and one is used as is. More than one are wrapped as
       // Children of a new UnknownComponent, so a Verdeelbord root with three circuits gives one
       // UnknownComponent holding three children.
       if (children is null || children.Count == 0)
       {
           tif.Item = null;
       }
       else if (children.Count == 1)
       {
           tif.Item = children[index: 0];
       }
       else
       {
           UnknownComponent uc = new UnknownComponent();
           uc.Children = children.ToArray();
           tif.Item = uc;
       }

      

    }
    
    private void SetEndCustomerValues(IxdevikImportFile tif, Document document, IResourceStore resourceStore)
    {
         // Without a Klant, EndCustomer is left untouched.
         if (tif is null || document is null || document.Klant is null) return;

         tif.EndCustomer = new EndCustomerSettings();

         tif.EndCustomer.Email = document.Klant.Email;
         tif.EndCustomer.Fax = document.Klant.Fax;
         tif.EndCustomer.Name = document.Klant.Naam;
         tif.EndCustomer.Phone = document.Klant.Telefoon;

         Adres address = document.Klant.Werfadres;
         // Without a Werfadres only the contact fields are filled, and the address fields stay
         // unset.
         if (address is null) return;

         tif.EndCustomer.City = address.Gemeente;
         tif.EndCustomer.Nr = address.Nummer;
         // Bus is appended to Nr. For example, Nummer "12" and Bus "3" without a resourceStore
         // give "12 bus 3", while an empty or null Nummer gives "bus 3" with no leading space.
         if (!string.IsNullOrEmpty(value: address.Bus))
         {
             StringBuilder sb = new StringBuilder();
             if (!string.IsNullOrEmpty(value: address.Nummer)) sb.Append(value: ' ');
             if (resourceStore is not null)
             {
                 // The label is looked up in the document's own Taal.
                 sb.Append(value: resourceStore.GetSafe(ResourceStringLoader.GetString(12664664), document.Taal));
             }
             else
             {
                 sb.Append(value: "bus");
             }
             
             sb.Append(value: ' ');
             sb.Append(value: address.Bus);
             tif.EndCustomer.Nr += sb.ToString();
         }
          tif.EndCustomer.Street = address.Straat;
          tif.EndCustomer.ZipCode = address.Postcode;
    }
       

    /// <summary>
    /// Without DocumentInfo no FunctionalId or FunctionalDescription is set on any component.
    /// </summary>
    internal IEnumerable<BaseComponent> GetComponents(Node root)
    {
        return this.GetComponents(root: root, documentInfo: null);
    }

    /// <summary>
    /// This is an iterator, so the null check and all the work run only when the result is
    /// enumerated, not when the method is called.
    /// </summary>
    internal IEnumerable<BaseComponent> GetComponents(Node root, DocumentInfo documentInfo)
    {
        if (root is null) yield break;
        
        // Alle child nodes omzetten naar BaseComponent
        List<BaseComponent> children = new List<BaseComponent>();
        // Children are converted before the node itself. AddRange enumerates each recursive call
        // fully, so the subtree is built eagerly.
        foreach (Node child in root.Children)
        {
            children.AddRange(this.GetComponents(root: child, documentInfo: documentInfo));
        }
        
        // Als de deze node een switchboard is er vanuit gaan dat
        // de kinderen allemaal rootnodes zijn in de eAule 
        // en in het eindantwoord rechtstreeks toevoegen bij de <Item> en zeker niet node onder een extra <UnknownComponent> steken
        if (this.IsRootNode(node: root))
        {
            foreach (BaseComponent bc in children)
            {
                yield return bc;
            }
            
            yield break;
        }
        
        
        // Gaan opzoek naar een serializer die deze component kan maken.
        BaseComponent component = null;
        // The first factory that returns a component wins, and the rest are not asked.
        foreach (ExportComponentFactory serializer in this.componentSerializers)
        {
           BaseComponent c = serializer.CreateComponent(root);
           if (c is null) continue;
           component = c;
           break;
        }
        
        // Zo niets gevonden, toch maar een nulleke teruggeven.
        if (component is null) component = new UnknownComponent();
        
        // Als de node een start is van kring, en er is documentInfo beschikbaar
        // bijstellingen maken in eAule waardoor alle componenten in de kring vlot terug naar een ixdevik schema kunnen geconverteerd worden
        if (root.IsStartOfNewKring && documentInfo is not null)
        {
            component.FunctionalId = root.Kring;
            // zoek uit wat de kring bedoeling is 
            KringInfo kringInfo = documentInfo.KringenList.FirstOrDefault(predicate: i => i.Kring == root.Kring);
            if (kringInfo is not null) component.FunctionalDescription = kringInfo.NaamKring;
        }
        // Children are always attached, so a leaf gets an empty array.
        component.Children = children.ToArray();
        yield return component;
    }

    /// <summary>
    /// Null and Verdeelbord nodes count as root nodes, and GetComponents flattens their children
    /// instead of wrapping them.
    /// </summary>
    private bool IsRootNode(Node node)
    {
        if (node is null) return true;
        if (node is Verdeelbord) return true;
        return false;
    }
}
