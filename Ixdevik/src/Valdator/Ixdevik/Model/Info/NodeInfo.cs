/*
 * Pairs a Node with how many times it occurs in a subkring and how many of those are on the
 * grondplan.
 */
using Valdator.Ixdevik.Common.Converters;
using Valdator.Ixdevik.Common.Messages;
using Valdator.Ixdevik.SDK.Common;
using Valdator.MVC;
using Valdator.Ixdevik.Helpers;
using Valdator.Ixdevik.Model;
using Valdator.Drawing;
using Valdator;


namespace Valdator.Ixdevik.Model.Info
{   
    public class NodeInfo
    {
        private Node _node;
        public Node Node
        {
            get { return _node; }
            set { _node = value; }
        }

        private int _aantal;
        public int Aantal
        {
            get { return _aantal; }
            set { _aantal = value; }
        }

        private int _aantalOpGrondplan;
        /// <summary>
        /// KringInfo.AlleNodesOpGrondplan compares this value against Aantal.
        /// </summary>
        public int AantalOpGrondplan
        {
            get { return _aantalOpGrondplan; }
            set { _aantalOpGrondplan = value; }
        }
    }



    
}
