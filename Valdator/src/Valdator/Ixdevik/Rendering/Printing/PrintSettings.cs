using Valdator.Drawing;
using Valdator.Ixdevik.Model;
using Valdator.Math;

namespace Valdator.Ixdevik.Rendering.Printing
{
    /// <summary>
    /// What a print run takes besides the document: the page size and printable area that
    /// PrintSettingsFactory sets for the paper format, the print language, and the licence facts
    /// that decide the title block and watermark.
    /// </summary>
    public class PrintSettings
    {
        /// <summary>
        /// The page geometry and the logo stay out of a print request (JSON has no form for their
        /// computed members); the print service takes the paper from the document it is sent.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        public Rectangle2D Size { get; set; }

        [System.Text.Json.Serialization.JsonIgnore]
        public Rectangle2D PrintableArea { get; set; }

        /// <summary>
        /// Language of the printed texts; empty means the text store's language.
        /// </summary>
        public string Language { get; set; }

        /// <summary>
        /// Set when the program is not licensed: at most one page of each part is printed.
        /// </summary>
        public bool RetryReadFile { get; set; }

        public bool EducationOnly { get; set; }

        public bool IsControleOrganisme { get; set; }

        public Installateur Installateur { get; set; }

        [System.Text.Json.Serialization.JsonIgnore]
        public IImage LogoInstallateur { get; set; }
    }
}
