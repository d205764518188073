namespace Valdator.Licening
{
    /// <summary>
    /// An activation key as XML: its Content holds the LicenseContent document, itself as XML.
    /// </summary>
    public class License
    {
        public string Content { get; set; }
    }
}
