/*
 * Binds the signature editing page: ResourceKey-tagged captions and tooltips, the Document being
 * edited, and commands that import or draw a signature and then adjust its brightness, rotation,
 * position and scale. Document, SignatureOffset and SignatureRedrawToken have the same names and
 * types as on IPrintScreenBindeable, so both screens expose signature state in the same shape.
 */
namespace Valdator.Ixdevik.ViewModels.BindingInterfaces;

public interface ISignaturePageBindeable : System.ComponentModel.INotifyPropertyChanged
{
    [ResourceKey("Controls.m_lblHandtekeningBron.Text")]
    string LabelBron { get; }

    [ResourceKey("Controls.m_lblHandtekeningBewerken.Text")]
    string LabelBewerken { get; }

    [ResourceKey("Controls.SignaturePage.ButtonChooseFile.Text")]
    string LabelChooseFile { get; }

    [ResourceKey("Controls.SignaturePage.ButtonDrawSignature.Text")]
    string LabelDrawSignature { get; }

    [ResourceKey("Controls.SignaturePage.ToolTip.Lighter")]
    string ToolTipLighter { get; }

    [ResourceKey("Controls.SignaturePage.ToolTip.Darker")]
    string ToolTipDarker { get; }

    [ResourceKey("Controls.SignaturePage.ToolTip.RotateLeft")]
    string ToolTipRotateLeft { get; }

    [ResourceKey("Controls.SignaturePage.ToolTip.RotateRight")]
    string ToolTipRotateRight { get; }

    [ResourceKey("Controls.SignaturePage.ToolTip.MoveUp")]
    string ToolTipMoveUp { get; }

    [ResourceKey("Controls.SignaturePage.ToolTip.MoveDown")]
    string ToolTipMoveDown { get; }

    [ResourceKey("Controls.SignaturePage.ToolTip.MoveLeft")]
    string ToolTipMoveLeft { get; }

    [ResourceKey("Controls.SignaturePage.ToolTip.MoveRight")]
    string ToolTipMoveRight { get; }

    [ResourceKey("Controls.SignaturePage.ToolTip.ScaleUp")]
    string ToolTipScaleUp { get; }

    [ResourceKey("Controls.SignaturePage.ToolTip.ScaleDown")]
    string ToolTipScaleDown { get; }

    [ResourceKey("Controls.SignaturePage.ToolTip.Reset")]
    string ToolTipReset { get; }

    // ---- Document-binding ----

    Valdator.Ixdevik.Model.Document Document { get; set; }

    Valdator.Math.Vector2D SignatureOffset { get; }

    object SignatureRedrawToken { get; }

    /// <summary>
    /// This is the only settable number on the page. LuminanceLighterCommand and
    /// LuminanceDarkerCommand sit beside it, and the interface sets no range for it.
    /// </summary>
    int LuminanceMid { get; set; }

    // ---- Commands ----

    CommunityToolkit.Mvvm.Input.IAsyncRelayCommand ImportPictureCommand { get; }

    /// <summary>
    /// Importing a picture and drawing a signature are the page's only async commands, so a view
    /// can await or track them. Every adjustment command below is a synchronous IRelayCommand.
    /// </summary>
    CommunityToolkit.Mvvm.Input.IAsyncRelayCommand DrawSignatureCommand { get; }

    CommunityToolkit.Mvvm.Input.IRelayCommand LuminanceLighterCommand { get; }

    CommunityToolkit.Mvvm.Input.IRelayCommand LuminanceDarkerCommand { get; }

    /// <summary>
    /// The rotate, move, scale and reset commands take no parameter, so each step size is fixed by
    /// the implementation rather than passed in from the view.
    /// </summary>
    CommunityToolkit.Mvvm.Input.IRelayCommand RotateLeftCommand { get; }

    CommunityToolkit.Mvvm.Input.IRelayCommand RotateRightCommand { get; }

    CommunityToolkit.Mvvm.Input.IRelayCommand MoveUpCommand { get; }

    CommunityToolkit.Mvvm.Input.IRelayCommand MoveDownCommand { get; }

    CommunityToolkit.Mvvm.Input.IRelayCommand MoveLeftCommand { get; }

    CommunityToolkit.Mvvm.Input.IRelayCommand MoveRightCommand { get; }

    CommunityToolkit.Mvvm.Input.IRelayCommand ResetCommand { get; }

    CommunityToolkit.Mvvm.Input.IRelayCommand IncreaseScaleCommand { get; }

    CommunityToolkit.Mvvm.Input.IRelayCommand DecreaseScaleCommand { get; }
}
