/// <summary>
/// The formats the export writes: the home-automation project file (HomeCenter) and the two
/// background-image formats (Nhc2, Nhc1); ExportConfig holds a section for each.
/// </summary>
public enum ExportFormat
{
    HomeCenter,
    Nhc2,
    Nhc1,
}
