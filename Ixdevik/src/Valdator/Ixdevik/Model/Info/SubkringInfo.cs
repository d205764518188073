/*
 * Names one subkring and lists the NodeInfo counts that KringInfo.AlleNodesOpGrondplan checks.
 */
using System.Collections.Generic;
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
    public class SubkringInfo
    {
        private string _subkring;
        public string Subkring
        {
            get { return _subkring; }
            set { _subkring = value; }
        }

        /// <summary>
        /// Starts empty, and the property's setter is private, so callers fill this list in place.
        /// </summary>
        private System.Collections.Generic.List<NodeInfo> nodes = new System.Collections.Generic.List<NodeInfo>();

        public System.Collections.Generic.List<NodeInfo> NodesList
        {
            get { return nodes; }
            private set { nodes = value; }
        }
    }
}
