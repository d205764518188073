using Valdator.Ixdevik.Platform;
using Valdator.Ixdevik.Time;

namespace Valdator.Ixdevik.Startup
{
    /// <summary>
    /// Pairs the end-of-support status with a dialog; DialogInfo stays null when NOTEXPIRED.
    /// </summary>
    public class EndOfSupportResult
    {
        public EndOfSupportStatus Status { get; set; }
        public DialogInfo DialogInfo { get; set; }
    }
}
