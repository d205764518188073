/*
 * Holds one toolbox category and a brush factory, and lazily renders the category's icon, caching
 * it with the scale it was drawn at so a later scale change disposes and redraws it.
 */
using System;

namespace Valdator.Ixdevik.ViewModels
{
  public class EendraadschemaToolboxCategoryViewModel
  {
    ToolboxCategory m_toolboxCategory;
    IBrushFactory m_drawingResourceFactory;
    IMatrix m_iconImage;
    float m_iconImageScale;
    public EendraadschemaToolboxCategoryViewModel(ToolboxCategory toolboxCategory, IBrushFactory drawingResourceFactory)
    {
      m_toolboxCategory = toolboxCategory;
      m_drawingResourceFactory = drawingResourceFactory;
    }
    public static int CategoriesTabWidth { get { return 60; } }
    public static int CategoriesTabHeight { get { return 32; } }
    public IMatrix NodeIconImage
    {
      get
      {
        if (m_iconImage != null)
        {
          // The cached icon is dropped only when the category has a node and the current scale
          // differs from the one stored when it was rendered.
          if (m_toolboxCategory?.GetCategoryNode() != null && UndoEngineProvider.IsScaleChanged(m_iconImageScale))
          {
            (m_iconImage as IDisposable)?.Dispose();
            m_iconImage = null;
          }
        }
        if (m_iconImage == null)
        {
          m_iconImage = ToolboxCategoryIcon.Render(m_drawingResourceFactory, m_toolboxCategory.GetCategoryNode());
          m_iconImageScale = UndoEngineProvider.GetScaleY();
        }
        return m_iconImage;
      }
    }
  }
}
