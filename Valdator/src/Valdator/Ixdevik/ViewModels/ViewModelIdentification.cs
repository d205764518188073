namespace Valdator.Ixdevik.ViewModels {
    /// <summary>
    /// Shared string keys grouping view models by navigation area; the values are compared as plain
    /// strings, so renaming one breaks every match against it.
    /// </summary>
    internal class ViewModelIdentification {
        /// <summary>
        /// Id for everyting in Document Navigation View
        /// </summary>
        public const string DocumentId = "DocumentId";
        /// <summary>
        /// Id for everyting in Wirescheme Navigation View
        /// </summary>
        public const string WireschemeId = "WireschemeId";
        /// <summary>
        /// Id for everything in Situation Plan Navigation View
        /// </summary>
        public const string SituationPlanId = "SituationPlanId";

        /// <summary>
        /// Id for everything in the BillOfMaterials Navpage
        /// </summary>
        public const string BillOfMaterialsId = "BillOfMaterialsId";

        /// <summary>
        /// Id for everything concerning printing
        /// </summary>
        public const string PrintId = "PrintId";

        /// <summary>
        /// Id for everything in extra section
        /// </summary>
        public const string ExtraId = "ExtraId";
    }
}
