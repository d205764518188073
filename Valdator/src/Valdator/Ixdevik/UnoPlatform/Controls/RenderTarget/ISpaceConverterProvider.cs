namespace Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget
{
    /// <summary>
    /// Exposes a coordinate converter.
    /// </summary>
    internal interface ISpaceConverterProvider
    {
        /// <summary>
        /// Supplies the converter between coordinate spaces for the render target.
        /// </summary>
        ICoordinateConverter Converter { get; }
    }
}
