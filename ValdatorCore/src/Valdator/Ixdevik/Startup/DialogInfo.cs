/*
 * Describes a message box to show: caption and message as IDs, arguments to format into the
 * message, and buttons and icon.
 */
using Valdator.Ixdevik.Platform;

namespace Valdator.Ixdevik.Startup
{
    public class DialogInfo
    {
        public string CaptionID { get; set; }
        public string MessageID { get; set; }
        /// <summary>
        /// Defaults to an empty array, not null, when no arguments are set.
        /// </summary>
        public string[] MessageFormatArguments { get; set; } = new string[] { };
        public UserInterfaceButtons Buttons { get; set; }
        public UserInterfaceIcon Icon { get; set; }
    }
}
