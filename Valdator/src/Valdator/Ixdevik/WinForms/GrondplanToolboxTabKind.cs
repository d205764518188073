namespace Valdator.Ixdevik.WinForms
{
    /// <summary>
    /// What a floor-plan toolbox tab shows, in the order the toolbox lays its tabs out.
    /// </summary>
    enum GrondplanToolboxTabKind
    {
        HouseElements,
        LooseNodes,
        ClipArt,
        DefaultTexts,
        EendraadschemaNodes
    }
}
