/*
 * Specializes the generic BOM factory to produce BomLineDescriptor lines. The base class drives
 * line building and calls back through the two overrides to create child factories and lines.
 */
using Valdator.Globalization;
using Valdator.Ixdevik.Cloud;
using Valdator.Ixdevik.Cloud.Dto;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik
{
    namespace BOM
    {
        public class BomDescriptorFactory : AbstractBomFactory<BomLineDescriptor, BomDescriptorFactory>
        {
            public BomDescriptorFactory(IResourceStore resourceStore) :
                base(resourceStore)
            {
            }

            public BomDescriptorFactory(IResourceStore resourceStore, Model.Node node, bool ignoreToonOpBom,
                bool includeSymbols, bool extendedInfo) :
                this(resourceStore)
            {
                // A null node leaves the factory with no lines.
                if (node == null)
                    return;

                AddLinesForRootNode(node, ignoreToonOpBom, includeSymbols, extendedInfo);
            }

            /// <summary>
            /// Lets the base class create further factories of this same concrete type.
            /// </summary>
            protected override BomDescriptorFactory CreateNewBomFactory(IResourceStore resourceStore)
            {
                return new BomDescriptorFactory(resourceStore);
            }

            protected override BomLineDescriptor CreateBomLine(string cacheKey, string description, Node node)
            {
                // The cache key is not used. The line gets only a description and node, with
                // Number and Length left at zero.
                return new BomLineDescriptor(description, node);
            }
        }
    }
}
