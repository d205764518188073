/*
 * Fills the BomBuilder base with NodeViewModel items, either from one root node with caller-chosen
 * flags or from a document's main root followed by each of its connected loose nodes. The two
 * overrides supply the builder type and the item type that the base creates.
 */
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;

public sealed class GrondplanNodeTree : BomBuilder<NodeViewModel, GrondplanNodeTree>
{
    #region Constructors

    //------------------------------------------------------------
    public GrondplanNodeTree(ITextStore textStore) : base(textStore)
    {
    }

    //------------------------------------------------------------
    public GrondplanNodeTree(ITextStore textStore, Node rootNode, bool includeFirst, bool includeSymbols, bool includeLast) : this(textStore)
    {
        #region Constructor ctBlock

        // A null root leaves the tree empty and does not throw.
        if ((rootNode == null))
        {
            return;
        }

        this.AddNodeTree(rootNode, (bool)(includeFirst), (bool)(includeSymbols), (bool)(includeLast));;

        #endregion
    }

    //------------------------------------------------------------
    public GrondplanNodeTree(ITextStore textStore, Document document) : this(textStore)
    {
        #region Constructor ctBlock

        if ((document == null))
        {
            return;
        }

        // For a document, includeFirst and includeLast are both passed as false. Only the symbol
        // flag follows the document's SymbolenInMateriaallijst setting.
        this.AddNodeTree((Node)(document.EendraadschemaRootNode), (bool)(false), (bool)(document.SymbolenInMateriaallijst), (bool)(false));
        foreach (Node looseNode in document.IterateConnectedLooseNodes)
        {
            // Each connected loose node is added as its own subtree, with the same flags as the
            // main root.
            this.AddNodeTree(looseNode, (bool)(false), (bool)(document.SymbolenInMateriaallijst), (bool)(false));
        }


        #endregion
    }

    #endregion

    #region Methods

    //------------------------------------------------------------
    protected override GrondplanNodeTree CreateBuilder(ITextStore textStore)
    {
        #region Method sctBlock

        // The new builder gets the same text store and holds no nodes.
        return new GrondplanNodeTree((ITextStore)(textStore))
        ;
        #endregion
    }

    //------------------------------------------------------------
    protected override NodeViewModel CreateItem(string key, string label, Node node)
    {
        #region Method sctBlock

        // Each item pairs the display label with the node it was built from.
        return new NodeViewModel((string)(label), (Node)(node))
        ;
        #endregion
    }

    #endregion
}
