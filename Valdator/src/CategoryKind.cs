/// <summary>
/// Marks the toolbox categories that are built by the program rather than from the node
/// definitions: the loose nodes and the favourites. Other categories keep None.
/// </summary>
public enum CategoryKind
{
    None,
    LooseNodes,
    Favorites,

    // The names the node selection menu uses.
    LooseNodesCategory = LooseNodes,
    FavoritesCategory = Favorites
}
