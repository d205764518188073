namespace Valdator.Ixdevik.Export
{
    /// <summary>
    /// Configuratie voor optionele export functionaliteit (HomeCenter, NHC).
    /// </summary>
    public record ExportConfig
    {
        /// <summary>
        /// Each export section starts as a fresh default instance, so callers never see null here.
        /// </summary>
        public HomeCenterExportConfig HomeCenter { get; init; } = new();
        public NhcExportConfig Nhc1 { get; init; } = new();
        public NhcExportConfig Nhc2 { get; init; } = new();
    }
}
