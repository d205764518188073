/*
 * Builds a lookup over a Document's node trees. Nodes are grouped by Kring and then by SubKring in
 * first-seen order, and each Kring keeps the first non-empty NaamKring found. Each node Id maps to
 * a NodeInfo carrying its Aantal. UpdateAantalOpGrondplan then counts how often each node appears
 * as a GrondplanNode on the Grondplan pages, and it can be called again to refresh those counts.
 */
namespace Valdator.Ixdevik.Model.Info;

public class DocumentInfo
{
	private Document m_document;
	private List<KringInfo> m_kringenList = new List<KringInfo>();
	private Dictionary<Guid, NodeInfo> m_nodesDictionary = new Dictionary<Guid, NodeInfo>();

	public DocumentInfo(Document document)
	{
		if (document == null)
		{
			throw new ArgumentNullException(nameof(document));
		}

		if (document.RootNodes == null)
		{
			throw new ArgumentNullException("document.RootNodes");
		}

		m_document = document;

		// Nav Bsa
		Dictionary<String, KringInfo> kringDictionary = new Dictionary<String, KringInfo>();
		foreach (Node? root in m_document.RootNodes)
		{
			if (root != null)
			{
				// Nodes with a null Kring join no Kring or Subkring but are still added to the
				// dictionary. Nodes with a null SubKring are left out of every NodesList.
				foreach (Node node in root.IterateDownInclusive)
				{
					// Kring
					String? kring = node.Kring;
					KringInfo? kringInfo = null;
					if (kring != null && !kringDictionary.TryGetValue(kring, out kringInfo))
					{
						kringInfo = new KringInfo() { Kring = kring };
						kringDictionary.Add(kring, kringInfo);
						m_kringenList.Add(kringInfo);
					}

					// Subkring
					SubkringInfo? subkringInto = null;
					if (kringInfo != null)
					{
						String? subkring = node.SubKring;
						if (subkring != null && !kringInfo.SubkringenDictionary.TryGetValue(subkring, out subkringInto))
						{
							subkringInto = new SubkringInfo() { Subkring = subkring };
							kringInfo.SubkringenDictionary.Add(subkring, subkringInto);
							kringInfo.SubkringenList.Add(subkringInto);
						}
					}

					// Naam kring
					if (kringInfo != null && kringInfo.NaamKring == null && !String.IsNullOrEmpty(node.NaamKring))
					{
						// Spaces, carriage returns and line feeds are trimmed from both ends.
						String temp = node.NaamKring.Trim(new[] { ' ', '\r', '\n' });
						kringInfo.NaamKring = temp;
					}

					// Node
					NodeInfo nodeInfo = new NodeInfo() { Node = node, Aantal = 1 };
					// Get aantal
					IAantal? aantalNode = node as IAantal;
					if (aantalNode != null)
						nodeInfo.Aantal = aantalNode.Aantal;

					// Add to Subkring
					if (subkringInto != null)
					{
						subkringInto.NodesList.Add(nodeInfo);
					}

					// Nav Grondplan
					if (!m_nodesDictionary.ContainsKey(node.Id))
						m_nodesDictionary.Add(node.Id, nodeInfo);
				}
			}
		}

		UpdateAantalOpGrondplan();
	}

	public void UpdateAantalOpGrondplan()
	{
		// Clear
		foreach (var item in m_nodesDictionary.Values)
		{
			// Counts are reset first, so repeated calls do not accumulate.
			item.AantalOpGrondplan = 0;
		}

		// Grondplan
		if (this.m_document.Grondplan != null)
		{
			foreach (GrondplanNode node in this.m_document.Grondplan.IterateGrondplanNodesOnAllPages)
			{
				NodeInfo? nodeInfo = null;
				// Grondplan nodes whose NodeId is not in the dictionary are ignored. A node placed
				// twice ends with a count of 2.
				if (m_nodesDictionary.TryGetValue(node.NodeId, out nodeInfo))
				{
					nodeInfo.AantalOpGrondplan++;
				}
			}
		}
	}

	#region Properties

	public IEnumerable<KringInfo> KringenList
	{
		get { return m_kringenList; }
	}
	
	public IEnumerable<KringInfo> KringenWithEchteLetterList
	{
		get
		{
			// Evaluated again on each enumeration. Kring is never null here because a KringInfo is
			// only created for a non-null Kring, and whitespace-only names are excluded.
			return this.KringenList.Where(a => !String.IsNullOrEmpty(a.Kring.Trim()));
		}
	}

	public IDictionary<Guid, NodeInfo> NodesDictionary
	{
		get { return m_nodesDictionary; }
	}

	#endregion
}
