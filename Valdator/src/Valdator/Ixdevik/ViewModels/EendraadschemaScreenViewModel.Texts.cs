namespace Valdator.Ixdevik.ViewModels
{
    public partial class EendraadschemaScreenViewModel
    {
        /// <summary>
        /// The Dutch texts of the diagram screen's clipboard and favourites messages, under the resource names
        /// the screen uses.
        /// </summary>
        private static class EendraadschemaStrings
        {
            public const string CBX_ToolBoxSelectorPageHeaderText = "Klembord";
            public const string MSG_OnvoldoendeRuimteVoorToevoegenMessageText =
                "Er is onvoldoende ruimte om dit symbool aan de favorieten toe te voegen.";
        }

        /// <summary>
        /// The file types a custom symbol is imported from (name|patterns, as GroupEntry.ParseGroups reads
        /// them): pictures, and CAD drawings.
        /// </summary>
        private static readonly System.Collections.Generic.IEnumerable<GroupEntry> s_symbolFileFilters =
            System.Linq.Enumerable.ToList(GroupEntry.ParseGroups(
                "Afbeeldingen (*.png;*.jpg;*.jpeg;*.bmp;*.gif)|*.png;*.jpg;*.jpeg;*.bmp;*.gif|" +
                "Tekeningen (*.dxf;*.dwg)|*.dxf;*.dwg"));
    }
}
