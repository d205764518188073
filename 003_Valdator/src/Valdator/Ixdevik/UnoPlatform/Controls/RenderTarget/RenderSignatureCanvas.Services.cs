namespace Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget
{
    internal partial class RenderSignatureCanvas
    {
        // The program's services the title block is drawn with, taken from the service locator when first used.
        private ILicenseState m_ixdevikFileService => field ??= ServiceHost.GetServiceLocator().GetRequiredService<ILicenseState>();

        private Valdator.Ixdevik.Model.Instellingen m_instellingen => field ??= ServiceHost.GetServiceLocator().GetRequiredService<Valdator.Ixdevik.Model.Instellingen>();

        private ITextStore m_resourceStore => field ??= ServiceHost.GetServiceLocator().GetRequiredService<ITextStore>();

        private IBrushFactory m_drawingResources => field ??= ServiceHost.GetServiceLocator().GetRequiredService<IBrushFactory>();
    }
}
