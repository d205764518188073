/*
 * Builds a component tree from a document and writes it, together with end-customer details, as
 * XML through XmlSerializer. Export calls Convert, which fills Item through FillItem and
 * EndCustomer through FillEndCustomer before the result is serialized to the file. The recursive
 * Convert walks nodes depth first and builds children before their parent. For each node it asks
 * the converters in m_converters in order and keeps the first non-null result. Verdeelbord nodes
 * produce no component of their own; their converted children are handed up in their place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Valdator.Ixdevik.Model;
using System.Xml.Serialization;
using Valdator.Ixdevik.Model.Info;
using System.Reflection;
using log4net;
using System.IO;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Export.EasyPanel
{
    class EasyPanelExporter
    {
        /// <summary>
        /// Logger named after the declaring type; only Export uses it, to record failures before
        /// rethrowing them.
        /// </summary>
        static ILog s_log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Tried in list order for every kept node; the first converter that returns non-null
        /// decides the component type, so the order matters.
        /// </summary>
        private List<Valdator.Ixdevik.Export.EasyPanel.Converters.ToBaseComponent> m_converters =
            new List<Valdator.Ixdevik.Export.EasyPanel.Converters.ToBaseComponent>();

        public EasyPanelExporter()
        {

            // ToUnknownComponent is added last and never returns null, so it ends every search,
            // and any converter placed after it would never be reached. Plain and leak-current
            // breakers are split by whether VerliesStroomsterkte is positive. The two leak-current
            // converters are split by MaximumstroomBeveiliging.
            m_converters.Add(new Valdator.Ixdevik.Export.EasyPanel.Converters.ToLeakCurrentBreaker());
            m_converters.Add(new Valdator.Ixdevik.Export.EasyPanel.Converters.ToCircuitBreaker());
            m_converters.Add(new Valdator.Ixdevik.Export.EasyPanel.Converters.ToLeakCurrentCircuitBreaker());
            m_converters.Add(new Valdator.Ixdevik.Export.EasyPanel.Converters.ToFuse());
            m_converters.Add(new Valdator.Ixdevik.Export.EasyPanel.Converters.ToImpulsRelay());
            m_converters.Add(new Valdator.Ixdevik.Export.EasyPanel.Converters.ToContactor());
            m_converters.Add(new Valdator.Ixdevik.Export.EasyPanel.Converters.ToTimeClock());   
            m_converters.Add(new Valdator.Ixdevik.Export.EasyPanel.Converters.ToUnknownComponent());
        }

        /// <summary>
        /// A null document returns without creating a file. Otherwise FileMode.Create replaces any
        /// existing file at filename.
        /// </summary>
        public void Export(Document document, String filename, ResourceStore resourceStore)
        {
            if (document == null)
                return;

            // Failures are logged and passed on to the caller; a partial file may remain.
            try
            {
                IxdevikImportFile ixdevikImportFile = Convert(document, resourceStore);
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(IxdevikImportFile));
                using (FileStream fileStream = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    xmlSerializer.Serialize(fileStream, ixdevikImportFile);
                }
            }
            catch(Exception e)
            {
                s_log.Error("Export - exception: ", e);
                throw;
            }
        }

        /// <summary>
        /// Returns null for a null document. EndCustomer stays unset when the document has no
        /// Klant.
        /// </summary>
        internal IxdevikImportFile Convert(Document document, ResourceStore resourceStore)
        {
            if (document == null)
                return null;

            IxdevikImportFile easyPanelExportFile = new IxdevikImportFile();
            FillItem(easyPanelExportFile, document);
            FillEndCustomer(easyPanelExportFile, document, resourceStore);

            return easyPanelExportFile;
        }

        private void FillItem(IxdevikImportFile ixdevikImportFile, Document document)
        {
            if (ixdevikImportFile == null || document == null)
                return;
           
            DocumentInfo documentInfo = new DocumentInfo(document);
            // Only the first root is exported and any further roots are ignored. With no roots,
            // rootNode is null, the iterator yields nothing, and Item ends up null.
            Node rootNode = document.IterateEendraadschemaRootNodes.FirstOrDefault();
            // ToList runs the lazy iterator, so all node conversion happens at this point.
            var list = Convert(rootNode, documentInfo).ToList();

            if (list == null || list.Count == 0)
            {
                ixdevikImportFile.Item = null;
                return;
            }

            // Several top-level results, for example a root Verdeelbord whose three children
            // convert to three components, are wrapped in one UnknownComponent so that Item is
            // always a single element.
            if (list.Count == 1)
            {
                ixdevikImportFile.Item = list[0];
            }
            else
            {
                UnknownComponent unknownComponent = new UnknownComponent();
                unknownComponent.Children = list.ToArray();
                ixdevikImportFile.Item = unknownComponent;
            }
        }

        private void FillEndCustomer(IxdevikImportFile ixdevikImportFile, Document document, ResourceStore resourceStore)
        {
            if (ixdevikImportFile == null || document == null || document.Klant == null)
                return;

            ixdevikImportFile.EndCustomer = new EndCustomerSettings();
            ixdevikImportFile.EndCustomer.Email = document.Klant.Email;
            ixdevikImportFile.EndCustomer.Fax = document.Klant.Fax;
            ixdevikImportFile.EndCustomer.Name = document.Klant.Naam;
            ixdevikImportFile.EndCustomer.Phone = document.Klant.Telefoon;

            // Without a Werfadres only name, phone, fax and email are filled; city, number, street
            // and zip code stay null.
            Adres adres = document.Klant.Werfadres;

            if (adres == null)
                return;

            ixdevikImportFile.EndCustomer.City = adres.Gemeente;
            ixdevikImportFile.EndCustomer.Nr = adres.Nummer;
            // Bus is appended to Nr. For example, Nummer "12", Bus "3" and no resourceStore give
            // "12 bus 3". With an empty Nummer no leading space is added and Nr becomes "bus 3",
            // because concatenating onto a null or empty string yields only the appended text.
            if (!string.IsNullOrEmpty(adres.Bus))
            {
                System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
                if(!string.IsNullOrEmpty(adres.Nummer))
                {
                    stringBuilder.Append(" ");
                }
                if(resourceStore != null)
                {
                    // The bus word is looked up in the document's Taal. The literal "bus" is used
                    // only when no resource store is passed.
                    stringBuilder.Append(resourceStore.GetSafe("Text.Bus", document.Taal));
                }
                else
                {
                    stringBuilder.Append("bus");
                }
                stringBuilder.Append(" ");
                stringBuilder.Append(adres.Bus);
                ixdevikImportFile.EndCustomer.Nr += stringBuilder.ToString();
            }
            ixdevikImportFile.EndCustomer.Street = adres.Straat;
            ixdevikImportFile.EndCustomer.ZipCode = adres.Postcode;
        }

        /// <summary>
        /// Converts without kring information, so FunctionalId and FunctionalDescription are never
        /// set.
        /// </summary>
        internal IEnumerable<BaseComponent> Convert(Node node)
        {
            return Convert(node, null);
        }

        /// <summary>
        /// Lazy iterator that yields zero or more components for the subtree. A kept node yields
        /// exactly one component. An ignored node yields its children's components in its own
        /// place. A null node yields nothing.
        /// </summary>
        internal IEnumerable<BaseComponent> Convert(Node node, DocumentInfo documentInfo)
        {   
            if (node == null)
                yield break;

            List<BaseComponent> tempList = new List<BaseComponent>();

            // Children are fully converted before the parent, so the parent's Children array holds
            // their finished components in the original child order, with ignored descendants
            // already flattened.
            foreach (Node child in node.Children)
            {
                tempList.AddRange(Convert(child, documentInfo));
            }

            if (ShouldIgnoreNode(node))
            {
                foreach (BaseComponent child in tempList)
                {
                    yield return child;
                }
                yield break;
            }

            BaseComponent result = null;
            foreach (Valdator.Ixdevik.Export.EasyPanel.Converters.ToBaseComponent conv in m_converters)
            {
                BaseComponent comp = conv.Convert(node);
                if (comp != null)
                {
                    result = comp;
                    break;
                }
            }
            if (result == null)
            {
                result = new UnknownComponent();
            }

            // Only a node that starts a new kring gets a FunctionalId. Its description comes from
            // the first KringenList entry with the same Kring and stays unset when no entry
            // matches.
            if (node.IsStartOfNewKring && documentInfo != null)
            {
                result.FunctionalId = node.Kring;
                var kringInfo = documentInfo.KringenList.FirstOrDefault(i => i.Kring == node.Kring);               
                if (kringInfo != null)
                {
                    result.FunctionalDescription = kringInfo.NaamKring;
                }
            }

            result.Children = tempList.ToArray();
            yield return result;
        }

        /// <summary>
        /// True for null and for Verdeelbord; the caller then passes the node's converted children
        /// up one level instead of building a component.
        /// </summary>
        private bool ShouldIgnoreNode(Node node)
        {
            if (node == null)
                return true;

            // Ignore Verdeelbords
            if (node is Verdeelbord)
                return true;

            return false;
        }
    }
}
