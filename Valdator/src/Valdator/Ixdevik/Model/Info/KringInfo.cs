/*
 * Holds counts of nodes per subkring within a kring, and reports whether every node flagged to
 * show on the floor plan has all its units placed there.
 */
using Valdator.Ixdevik.Model;
using System.Collections.Generic;
using System.Linq;

namespace Valdator.Ixdevik.Model.Info
{
    public class KringInfo
    {
        public KringInfo()
        {

        }

        public string Kring { get; set; }
        public string NaamKring { get; set; }
        /// <summary>
        /// AlleNodesOpGrondplan reads only SubkringenList and never this dictionary.
        /// </summary>
        public Dictionary<string, SubkringInfo> SubkringenDictionary { get; private set; } = new Dictionary<string, SubkringInfo>();
        public List<SubkringInfo> SubkringenList { get; private set; } = new List<SubkringInfo>();

        public bool AlleNodesOpGrondplan
        {
            get
            {
                // True when no flagged node has more units than are placed. For example, Aantal 3
                // with AantalOpGrondplan 2 gives false. Empty lists give true.
                return !SubkringenList.Any(s => s.NodesList.Any(n => n.Node.ToonOpGrondplan == JaNee.Ja && n.Aantal > n.AantalOpGrondplan));
            }
        }
    }

    public class NodeInfo
    {
        public NodeInfo()
        {

        }
        public Node Node { get; set; }
        public int Aantal { get; set; }
        public int AantalOpGrondplan { get; set; }
    }

    public class SubkringInfo
    {
        public SubkringInfo()
        {

        }
        public string Subkring { get; set; }
        public List<NodeInfo> NodesList { get; private set; } = new List<NodeInfo>();
    }
}
