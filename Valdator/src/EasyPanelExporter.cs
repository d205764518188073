/*
 * Turns a document model into an EasyPanel import object and writes it as XML. ExportToFile checks
 * the file name, then calls BuildImportFile, which fills the component tree and the end-customer
 * block. GetComponents walks the node tree depth-first, building each node's children before the
 * node itself. For each node it asks the factories in mappers, in list order, for a component.
 * Verdeelbord nodes are skipped, and their children's components move up in their place.
 */
using System.Collections.Generic;
using System.Linq;

internal sealed class EasyPanelExporter
{
	/// <summary>
	/// Order matters: GetComponents takes the first factory that returns a non-null component, so a
	/// factory earlier in the list wins over later ones for the same node.
	/// </summary>
	private global::System.Collections.Generic.List<ExportComponentFactory> mappers = new ();

	public EasyPanelExporter()
	{
		mappers.Add(new LeakCurrentBreakerFactory());
		mappers.Add(new CircuitBreakerConverter());
		mappers.Add(new LeakCurrentBreakerBuilder());
		mappers.Add(new FuseExporter());
		mappers.Add(new ImpulsRelayFactory());
		mappers.Add(new AutomaticSwitchConverter());
		mappers.Add(new TimeClockComponentFactory());
		mappers.Add(new UnknownComponentFactory());
	}

	/// <summary>
	/// The logger is named after the declaring type, so log entries from this class can be told
	/// apart by that name.
	/// </summary>
	private static readonly global::log4net.ILog log = global::log4net.LogManager.GetLogger(global::System.Reflection.MethodBase.GetCurrentMethod()!.DeclaringType!);

	/// <summary>
	/// Exports the given document to EasyPanel XML file.
	/// </summary>
	public void ExportToFile(global::Valdator.Ixdevik.Model.Document document, string fileName, ITextStore textStore)
	{
		// A null document returns silently, and no file is created.
		if (document == null)
		{
			return;
		}
		// This check runs before the try block, so an exception it throws reaches the caller
		// without being logged here.
		PathGuard.ValidateFileName(fileName, ResourceStrings.GetString(-1794984653));
		// Build and write failures are logged and passed on to the caller.
		try
		{
			global::Valdator.Ixdevik.Export.EasyPanel.IxdevikImportFile importFile = BuildImportFile(document, textStore);
			global::System.Xml.Serialization.XmlSerializer serializer = new global::System.Xml.Serialization.XmlSerializer(typeof(global::Valdator.Ixdevik.Export.EasyPanel.IxdevikImportFile));
			using global::System.IO.FileStream stream = new global::System.IO.FileStream(fileName, global::System.IO.FileMode.Create, global::System.IO.FileAccess.Write, global::System.IO.FileShare.None);
			serializer.Serialize(stream, importFile);
		}
		catch (global::System.Exception ex)
		{
			log.Error(ResourceStrings.GetString(-1795013949), ex);
			throw;
		}
	}

	internal global::Valdator.Ixdevik.Export.EasyPanel.IxdevikImportFile BuildImportFile(global::Valdator.Ixdevik.Model.Document document, ITextStore textStore)
	{
		if (document == null)
		{
			return null!;
		}
		global::Valdator.Ixdevik.Export.EasyPanel.IxdevikImportFile separateFile = new global::Valdator.Ixdevik.Export.EasyPanel.IxdevikImportFile();
		FillItem(separateFile, document);
		FillEndCustomer(separateFile, document, textStore);
		return separateFile;
	}

	private void FillItem(global::Valdator.Ixdevik.Export.EasyPanel.IxdevikImportFile importFile, global::Valdator.Ixdevik.Model.Document document)
	{
		if (importFile == null || document == null)
		{
			return;
		}
		global::Valdator.Ixdevik.Model.Info.DocumentInfo documentInfo = new global::Valdator.Ixdevik.Model.Info.DocumentInfo(document);
		// Only the first Eendraadschema root node is exported; any further roots are not read.
		global::Valdator.Ixdevik.Model.Node node = document.IterateEendraadschemaRootNodes.FirstOrDefault();
		// ToList runs the lazy GetComponents iterator in full, so the whole tree is built at this
		// point.
		global::System.Collections.Generic.List<global::Valdator.Ixdevik.Export.EasyPanel.BaseComponent> components = GetComponents(node, documentInfo).ToList();
		// Zero components leave Item null. One becomes the Item itself. Two or more, for example
		// the three children of a skipped Verdeelbord root, are wrapped in a new UnknownComponent
		// so Item stays a single root.
		if (components == null || components.Count == 0)
		{
			importFile.Item = null;
		}
		else if (components.Count == 1)
		{
			importFile.Item = components[0];
		}
		else
		{
			global::Valdator.Ixdevik.Export.EasyPanel.UnknownComponent outerComponent = new global::Valdator.Ixdevik.Export.EasyPanel.UnknownComponent();
			outerComponent.Children = components.ToArray();
			importFile.Item = outerComponent;
		}
	}

	private void FillEndCustomer(global::Valdator.Ixdevik.Export.EasyPanel.IxdevikImportFile importFile, global::Valdator.Ixdevik.Model.Document document, ITextStore textStore)
	{
		if (importFile == null || document == null || document.Klant == null)
		{
			return;
		}
		importFile.EndCustomer = new global::Valdator.Ixdevik.Export.EasyPanel.EndCustomerSettings();
		importFile.EndCustomer.Email = document.Klant.Email;
		importFile.EndCustomer.Fax = document.Klant.Fax;
		importFile.EndCustomer.Name = document.Klant.Naam;
		importFile.EndCustomer.Phone = document.Klant.Telefoon;
		// If there is no Werfadres, only the name and contact fields are set; City, Nr, Street and
		// ZipCode stay unset.
		global::Valdator.Ixdevik.Model.Adres adrs = document.Klant.Werfadres;
		if (adrs == null)
		{
			return;
		}
		importFile.EndCustomer.City = adrs.Gemeente;
		importFile.EndCustomer.Nr = adrs.Nummer;
		// Nr gets the bus appended. For example, Nummer "12" and Bus "3" give "12", a space, the
		// bus label, a space and "3". With no Nummer, the leading space is left out and Nr is just
		// the appended text.
		if (!string.IsNullOrEmpty(adrs.Bus))
		{
			global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
			if (!string.IsNullOrEmpty(adrs.Nummer))
			{
				sb.Append(' ');
			}
			if (textStore != null)
			{
				// The bus label is looked up in the document's language when a text store is
				// given. Otherwise a fixed resource string is used.
				sb.Append(textStore.GetString(ResourceStrings.GetString(-1795013928), document.Taal));
			}
			else
			{
				sb.Append(ResourceStrings.GetString(-1795013911));
			}
			sb.Append(' ');
			sb.Append(adrs.Bus);
			importFile.EndCustomer.Nr += sb.ToString();
		}
		importFile.EndCustomer.Street = adrs.Straat;
		importFile.EndCustomer.ZipCode = adrs.Postcode;
	}

	internal global::System.Collections.Generic.IEnumerable<global::Valdator.Ixdevik.Export.EasyPanel.BaseComponent> GetComponents(global::Valdator.Ixdevik.Model.Node node)
	{
		// Passing null document info means no FunctionalId or FunctionalDescription is set on any
		// component.
		return GetComponents(node, null)!;
	}

	internal global::System.Collections.Generic.IEnumerable<global::Valdator.Ixdevik.Export.EasyPanel.BaseComponent> GetComponents(global::Valdator.Ixdevik.Model.Node node, global::Valdator.Ixdevik.Model.Info.DocumentInfo documentInfo)
	{
		if (node != null)
		{
			List<global::Valdator.Ixdevik.Export.EasyPanel.BaseComponent> childrenCMPs = new List<global::Valdator.Ixdevik.Export.EasyPanel.BaseComponent>();
			foreach (var subNode in node.Children)
			{
				childrenCMPs.AddRange(GetComponents(subNode, documentInfo));
			}
			// Children are gathered before this check, so a skipped node's whole subtree is still
			// exported, one level up.
			if (IsIgnored(node))
			{
				// Node was ignored. The components of its children are hence
				// returned in its place.
				foreach (var childCmp in childrenCMPs)
				{
					yield return childCmp;
				}
				yield break;
			}
			global::Valdator.Ixdevik.Export.EasyPanel.BaseComponent me = null;
			foreach (ExportComponentFactory n in mappers)
			{
				global::Valdator.Ixdevik.Export.EasyPanel.BaseComponent toMe = n.CreateComponent(node);
				if (toMe != null)
				{
					me = toMe;
					break;
				}
			}
			// If no factory gives a component, the node still appears as an UnknownComponent, so
			// its children are not lost.
			if (me == null)
			{
				me = new global::Valdator.Ixdevik.Export.EasyPanel.UnknownComponent();
			}
			// Functional data goes only on nodes that start a new kring. The description comes
			// from the first KringInfo with the same Kring, and stays unset if none matches.
			if (node.IsStartOfNewKring && documentInfo != null)
			{
				me.FunctionalId = node.Kring;
				global::Valdator.Ixdevik.Model.Info.KringInfo ki = documentInfo.KringenList.FirstOrDefault((global::Valdator.Ixdevik.Model.Info.KringInfo k) => k.Kring == node.Kring);
				if (ki != null)
				{
					me.FunctionalDescription = ki.NaamKring;
				}
			}
			// This replaces any Children the factory set with the components built from the child
			// nodes.
			me.Children = childrenCMPs.ToArray();
			yield return me;
		}
	}

	/// <summary>
	/// Tells whether the given node should be ignored. If it gets ignored, then the
	/// components of its children are returned in its place.
	/// </summary>
	private bool IsIgnored(global::Valdator.Ixdevik.Model.Node node)
	{
		// Ignore 'Verdeelbord' because it is a component that we don't
		// have to care about. So bypass it and pass its children's components upward.
		if (node == null)
		{
			// A null node counts as ignored, which yields its (empty) list of child components.
			return true;
		}
		if (node is global::Valdator.Ixdevik.Model.Verdeelbord)
		{
			return true;
		}
		return false;
	}
}
