using Valdator.Ixdevik;

namespace Valdator.Globalization
{
    /// <summary>
    /// The program's IResourceStore: the language table of ixdevik.dat, as the licence, admin-centre,
    /// partner and export code and the model's display names read it. AppBootstrap.CreateResourceStore
    /// creates it and publishes it as IxdevikResourceStore&lt;ResourceStore&gt;.Global.
    /// </summary>
    public class ResourceStore : AbstractIxdevikResourceStore
    {
        /// <summary>
        /// The store the start published; null before.
        /// </summary>
        public static ResourceStore Global => IxdevikResourceStore<ResourceStore>.Global;
    }
}
