/*
 * Groups the nodes of one kring by subkring and reports whether every node meant for the grondplan
 * is fully placed there. KringInfo holds SubkringInfo entries, each holding NodeInfo counts, and
 * AlleNodesOpGrondplan walks that tree.
 */
using System.Collections.Generic;
using Valdator.Ixdevik.Common.Converters;
using System.Linq;
using Valdator.Ixdevik.Common.Messages;
using Valdator.Ixdevik.SDK.Common;
using Valdator.MVC;
using Valdator.Ixdevik.Helpers;
using Valdator.Ixdevik.Model;
using Valdator.Drawing;
using Valdator;


namespace Valdator.Ixdevik.Model.Info
{
    public class KringInfo
    {
        /// <summary>
        /// Keyed and ordered views of the subkringen are kept apart; nothing in this class keeps
        /// them in step, and AlleNodesOpGrondplan reads only the list.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, SubkringInfo> subkringen = new System.Collections.Generic.Dictionary<string, SubkringInfo>();
        private System.Collections.Generic.List<SubkringInfo> listSubkringen = new System.Collections.Generic.List<SubkringInfo>();

        private string _kring;
        public string Kring
        {
            get { return _kring; }
            set { _kring = value; }
        }

        private string _naamKring;
        public string NaamKring
        {
            get { return _naamKring; }
            set { _naamKring = value; }
        }

        
        public System.Collections.Generic.Dictionary<string, SubkringInfo> SubkringenDictionary
        {
            get { return subkringen; }
            private set { subkringen = value; }
        }


        public System.Collections.Generic.List<SubkringInfo> SubkringenList
        {
            get { return listSubkringen; }
            private set { listSubkringen = value; }
        }

        public bool AlleNodesOpGrondplan
        {
            get
            {
                // False as soon as a node with ToonOpGrondplan Ja has Aantal above
                // AantalOpGrondplan (e.g. 3 against 2); other nodes are skipped, and an empty list
                // gives true.
                return !SubkringenList.Any(y => y.NodesList.Any(z => z.Node.ToonOpGrondplan==JaNee.Ja && z.Aantal > z.AantalOpGrondplan));
            }
        }
    }
}
