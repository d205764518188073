/*
 * Start node of 5 by 5. Fixed overrides make it never start a new Kring and report Nee for both
 * Wisbaar and Selecteerbaar.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoContract]
    public class StartNode : Node
    {
        #region constructors

        public StartNode()
        {
            Width = 5;
            Height = 5;
        }

        #endregion

        #region Properties

        public override bool IsStartOfNewKring { get { return false; } }
        public override JaNee Wisbaar { get { return JaNee.Nee; } }
        public override JaNee Selecteerbaar { get { return JaNee.Nee; } }

        #endregion
    }
}
