/*
 * Builds a tree of NodeImageItem entries, either from a whole document or from one node, and binds
 * an image selector to each item. The selector is tied to the item's symbol name. The class
 * overrides CreateBuilder and CreateItem of BomBuilder, and CreateItem registers the symbol for
 * every item it makes.
 */
using Valdator.Ixdevik;

public sealed partial class NodeTreeBuilder : BomBuilder<NodeImageItem, NodeTreeBuilder>
{
    /// <summary>
    /// Static, so one cache is shared by every builder instance.
    /// </summary>
    private static Dictionary<string, IMatrix> matrixCache = new Dictionary<string, IMatrix>();

    private IBrushFactory brushFactory;

    public NodeTreeBuilder(ITextStore textStore, Valdator.Ixdevik.Model.Document document) : this(textStore)
    {
        // A null document and a document with null RootNodes both leave the builder empty.
        if (document == null || document.RootNodes == null)
        {
            return;
        }

        // The main root goes first, then each connected loose node in the order the document
        // iterates them. All of them use the document's symbol setting.
        AddNodeTree(document.EendraadschemaRootNode, false, document.SymbolenInMateriaallijst, false);
        foreach (var node in document.IterateConnectedLooseNodes)
        {
            AddNodeTree(node, false, document.SymbolenInMateriaallijst, false);
        }
    }

    public NodeTreeBuilder(ITextStore textStore, Valdator.Ixdevik.Model.Node node, bool firstOption, bool includeSymbols, bool thirdOption) : this(textStore)
    {
        if (node == null)
        {
            return;
        }

        AddNodeTree(node, firstOption, includeSymbols, thirdOption);
    }

    protected override NodeTreeBuilder CreateBuilder(ITextStore textStore)
    {
        return new NodeTreeBuilder(textStore);
    }

    protected override NodeImageItem CreateItem(string symbolName, string text, Valdator.Ixdevik.Model.Node node)
    {
        var item = new NodeImageItem(text, node);
        RegisterSymbol(symbolName, item);
        return item;
    }

    public void RegisterSymbol(string symbolName, NodeImageItem item)
    {
        // A fresh closure for each item fixes that item's symbol name and keeps a reference to
        // this builder.
        var closure = new SymbolClosure();
        closure.symbolName = symbolName;
        closure.owner = this;
        // The item keeps this delegate, which keeps both the closure and the builder reachable for
        // as long as the item lives.
        Func<Valdator.Ixdevik.Model.Node, IMatrix> selector = closure.ResolveImage;
        item.SetImageSelector(selector);
    }

    private sealed partial class SymbolClosure
    {
        public string symbolName;

        public NodeTreeBuilder owner;
    }
}
