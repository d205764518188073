using System;
using System.Collections.Generic;
using CommunityToolkit.Mvvm.ComponentModel;
using Valdator.Drawing;
using Valdator.Ixdevik.Model.Info;
using Valdator.Math;

namespace Valdator.Ixdevik.ViewModels
{
    /// <summary>What a floor-plan toolbox tab holds.</summary>
    public enum TabKind
    {
        HouseElement,
        LooseNode,
        HouseElementClipArt,
        DefaultTexts,
        Kring,
    }

    /// <summary>
    /// One tab of the floor-plan toolbox (the Uno counterpart of WinForms' GrondplanToolboxTabInfo): its kind,
    /// its circuit or clip-art folder, its icon and tooltip, and its groups of items, built on first read by
    /// ToolBoxItemsFactory. A circuit tab has no icon of its own; its icon is the circuit's name drawn in
    /// black, or grey once all its symbols are on the floor plan, and Refresh redraws it.
    /// </summary>
    public partial class ToolBoxItemViewModel : ObservableObject
    {
        private IList<List<GrondplanToolBoxItem>>? m_toolBoxItems;
        private IMatrix? m_iconImage;
        private bool m_iconIsOwn;

        public TabKind Kind { get; init; }

        public KringInfo? KringInfo { get; init; }

        public string? ClipArtDirectory { get; init; }

        /// <summary>Builds the tab's groups of items; a tab without one (the loose symbols) has none.</summary>
        public Func<List<List<GrondplanToolBoxItem>>>? ToolBoxItemsFactory { get; init; }

        /// <summary>The tab's groups of items, built once from ToolBoxItemsFactory.</summary>
        public IList<List<GrondplanToolBoxItem>> ToolBoxItems =>
            m_toolBoxItems ??= ToolBoxItemsFactory?.Invoke() ?? new List<List<GrondplanToolBoxItem>>();

        /// <summary>Default texts are a list of names; every other tab shows its items as tiles.</summary>
        public GrondplanToolBoxItemsListType ListType =>
            Kind == TabKind.DefaultTexts ? GrondplanToolBoxItemsListType.List : GrondplanToolBoxItemsListType.Flow;

        /// <summary>Whether the menu shows this tab as the selected one.</summary>
        [ObservableProperty]
        private bool selected;

        /// <summary>The tab's icon; for a circuit tab, its name drawn for the current scale.</summary>
        public IMatrix? IconImage
        {
            get
            {
                if (m_iconImage == null && Kind == TabKind.Kring && KringInfo != null)
                {
                    m_iconImage = RenderKringIcon(KringInfo);
                    IconImageScale = UndoEngineProvider.GetScaleY();
                }

                return m_iconImage;
            }
            init
            {
                m_iconImage = value;
                m_iconIsOwn = value != null;
                IconImageScale = UndoEngineProvider.GetScaleY();
            }
        }

        /// <summary>The UndoEngineProvider scale the icon was made for.</summary>
        public float IconImageScale { get; private set; }

        public string? ToolTip => Kind switch
        {
            TabKind.HouseElement => "Bouwkundige elementen",
            TabKind.LooseNode => "Losse symbolen",
            TabKind.HouseElementClipArt => "Afbeeldingen",
            TabKind.DefaultTexts => "Standaardteksten",
            TabKind.Kring => KringInfo?.NaamKring ?? KringInfo?.Kring,
            _ => null,
        };

        /// <summary>Redraws a circuit tab's icon (its symbols' placed state may have changed) and tooltip.</summary>
        public void Refresh()
        {
            if (!m_iconIsOwn)
            {
                (m_iconImage as IDisposable)?.Dispose();
                m_iconImage = null;
                OnPropertyChanged(nameof(IconImage));
            }

            OnPropertyChanged(nameof(ToolTip));
        }

        private static IMatrix RenderKringIcon(KringInfo kringInfo)
        {
            float s = UndoEngineProvider.GetScaleY();
            int width = System.Math.Max(1, (int)(ToolboxCategoryIcon.TabWidth * s));
            int height = System.Math.Max(1, (int)(ToolboxCategoryIcon.TabHeight * s));
            IBrushFactory factory = ServiceHost.GetServiceLocator().GetRequiredService<IBrushFactory>();
            RasterImage2 image = factory.CreateBitmapSized(width, height);
            using (Canvas2 canvas = factory.CreateCanvasForBitmap(image))
            using (TextFont font = factory.CreateFontBold("Arial", 11f * s))
            using (BrushHandle brush = factory.CreateBrushHandle(kringInfo.AlleNodesOpGrondplan ? Color.DarkGray : Color.Black))
            {
                canvas.Clear(Color.Transparent);
                canvas.DrawText(kringInfo.Kring ?? string.Empty, font, brush, new Rectangle2D(0, 0, width, height), TextAlignment.CenterCenter);
            }

            return image;
        }
    }
}
