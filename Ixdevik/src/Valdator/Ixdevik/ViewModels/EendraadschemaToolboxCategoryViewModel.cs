using Valdator;
using Valdator.Drawing;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Valdator.Ixdevik.ViewModels;

/// <summary>
/// Viewmodel voor een eendraadschema toolbox categorie.
/// </summary>
public class EendraadschemaToolboxCategoryViewModel
{
    #region Fields
    ToolboxCategory toolboxCategory;
    IDrawingResourceFactory drawingResourceFactory;
    IImage nodeIconImage;
    #endregion Fields

    #region Constructors
    public EendraadschemaToolboxCategoryViewModel(ToolboxCategory toolboxCategory, IDrawingResourceFactory drawingResourceFactory)
    {
        this.toolboxCategory = toolboxCategory;
        this.drawingResourceFactory = drawingResourceFactory;
    }
    #endregion Constructors

    #region Properties
    /// <summary>
    /// De (vaste) breedte van de tabs in de toolbox (in pixels).
    /// </summary>
    public static int CategoriesTabWidth => 60;

    /// <summary>
    /// De (vaste) hoogte van de tabs in de toolbox (in pixels).
    /// </summary>
    public static int CategoriesTabHeight => 32;

    /// <summary>
    /// Het symboolplaatje voor de toolboxcategorie.
    /// Gerenderd met <see cref="NodeRenderContext.EendraadschemaToolboxCategoryIcon"/>.
    /// </summary>
    public IImage NodeIconImage
    {
        get
        {
            // Rendered once and cached, so later changes to the category's icon node do not show.
            if (nodeIconImage is null)
            {
                var image = drawingResourceFactory.CreateBitmap(CategoriesTabWidth, CategoriesTabHeight);
                var graphics = drawingResourceFactory.GetGraphicsFromImage(image);
                graphics.Clear(Color.Transparent);
                // The origin is moved to the tab centre (30, 16), so the icon node is drawn around
                // the middle of the 60x32 bitmap.
                graphics.TranslateTransform(CategoriesTabWidth / 2, CategoriesTabHeight / 2);
                // Scaled up by 2.8 so the symbol fills the tab.
                graphics.ScaleTransform(2.8f, 2.8f);
                // The renderer is disposed right after drawing; only the bitmap is kept.
                using (var renderer = RendererRegistry.Instance.GetRenderer(toolboxCategory.IconNode))
                {
                    renderer.Render(graphics, Color.Black, NodeRenderContext.EendraadschemaToolboxCategoryIcon, false, null, null, null, DIContainer.Instance.Get<IDrawingResources>());
                }

                nodeIconImage = image;
            }

            return nodeIconImage;
        }
    }
    #endregion Properties
}
