/// <summary>
/// Hands out brushes, pens and fonts for ground-plan drawing, built through the injected factory
/// from fixed static colours on every call. Most fills re-alpha a base colour: the tint, white and
/// light-grey paints use alpha 220, while the primary tint and primary stroke use 150. DefaultPaint
/// is opaque black. Because primaryColor and baseColor are both FillBase, PrimaryTintPaint and
/// BaseTintPaint differ only in alpha. Pen widths follow UndoEngineProvider.GetScaleY(): at scale
/// 1.5 the primary and dark-navy strokes are 3 wide and the muted stroke is 1.5. Both fonts use
/// TextStyleThree at size 8.25, one regular and one bold.
/// </summary>
public sealed class GroundPlanPaints(IBrushFactory brushFactory)
{
    static readonly Valdator.Drawing.Color primaryColor = IRenderPalette.FillBase;
    static readonly Valdator.Drawing.Color secondaryColor = Valdator.Drawing.Color.LightGray;
    static readonly Valdator.Drawing.Color accentColor = Valdator.Drawing.Color.WhiteSmoke;
    static readonly Valdator.Drawing.Color baseColor = IRenderPalette.FillBase;
    static readonly Valdator.Drawing.Color mutedStrokeColor = Valdator.Drawing.Color.FromArgb(255, 105, 105, 105);
    static readonly Valdator.Drawing.Color lightGreyColor = Valdator.Drawing.Color.FromArgb(255, 220, 220, 220);
    static readonly Valdator.Drawing.Color whiteColor = Valdator.Drawing.Color.FromArgb(255, 255, 255, 255);
    static readonly Valdator.Drawing.Color darkNavyColor = Valdator.Drawing.Color.FromArgb(255, 0, 1, 62);

    public BrushHandle AccentPaint()
    {
        return brushFactory.CreateBrushHandle(Valdator.Drawing.Color.FromArgb(220, accentColor));
    }

    public BrushHandle BaseTintPaint()
    {
        return brushFactory.CreateBrushHandle(Valdator.Drawing.Color.FromArgb(220, baseColor));
    }

    public BrushHandle PrimaryTintPaint()
    {
        return brushFactory.CreateBrushHandle(Valdator.Drawing.Color.FromArgb(150, primaryColor));
    }

    public StrokeStyle PrimaryStroke()
    {
        return brushFactory.CreatePen(Valdator.Drawing.Color.FromArgb(150, primaryColor), 2 * UndoEngineProvider.GetScaleY());
    }

    public BrushHandle DefaultPaint()
    {
        return brushFactory.CreateBrushHandle(Valdator.Drawing.Color.Black);
    }

    public TextFont PrimaryFont()
    {
        return brushFactory.CreateFontFromName(IRenderPalette.TextStyleThree, 8.25f);
    }

    public TextFont SecondaryFont()
    {
        return brushFactory.CreateFontBold(IRenderPalette.TextStyleThree, 8.25f);
    }

    public BrushHandle SecondaryTintPaint()
    {
        return brushFactory.CreateBrushHandle(Valdator.Drawing.Color.FromArgb(220, secondaryColor));
    }

    public BrushHandle WhitePaint()
    {
        return brushFactory.CreateBrushHandle(Valdator.Drawing.Color.FromArgb(220, whiteColor));
    }

    public BrushHandle LightGreyPaint()
    {
        return brushFactory.CreateBrushHandle(Valdator.Drawing.Color.FromArgb(220, lightGreyColor));
    }

    public StrokeStyle MutedStroke()
    {
        return brushFactory.CreatePen(mutedStrokeColor, UndoEngineProvider.GetScaleY());
    }

    public StrokeStyle DarkNavyStroke()
    {
        // Made with CreatePenRoundRound rather than CreatePen, unlike the other strokes.
        return brushFactory.CreatePenRoundRound(darkNavyColor, 2 * UndoEngineProvider.GetScaleY());
    }
}
