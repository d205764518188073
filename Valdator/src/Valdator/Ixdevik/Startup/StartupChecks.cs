/*
 * Compares the time from an IDateSource with a fixed UTC deadline to decide whether this build is
 * past its end of support. It returns the status and, when a warning is due, which dialog texts,
 * buttons and icon to show.
 */
using System;
using Valdator.Globalization;
using Valdator.Ixdevik.Platform;
using Valdator.Ixdevik.Time;

namespace Valdator.Ixdevik.Startup
{
    public static class StartupChecks
    {
        public static EndOfSupportResult CheckEndOfSupport(IDateSource dateSource, ResourceStore resourceStore)
        {
            var deadline = new DateTime(2029, 1, 1, 0, 0, 0, DateTimeKind.Utc);

            // Only a time strictly after the deadline counts as expired; exactly at the deadline
            // falls through to the next check.
            if (dateSource.UtcNow > deadline)
            {
                return new EndOfSupportResult
                {
                    Status = EndOfSupportStatus.EXPIRED,
                    DialogInfo = new DialogInfo
                    {
                        MessageID = "Text.VersionUnsupported",
                        CaptionID = "Text.VersionUnsupported.Caption",
                        Buttons = UserInterfaceButtons.OK,
                        Icon = UserInterfaceIcon.Warning
                    }
                };
            }

            // UtcNow is read again here; a non-caching source is queried a second time. Within the
            // last 30 days, e.g. 10 days before the deadline, now plus 30 days is past it, so the
            // result is ALMOSTEXPIRED.
            if (dateSource.UtcNow + TimeSpan.FromDays(30) > deadline)
            {
                return new EndOfSupportResult
                {
                    Status = EndOfSupportStatus.ALMOSTEXPIRED,
                    DialogInfo = new DialogInfo
                    {
                        MessageID = "Text.VersionAlmostUnsupported",
                        MessageFormatArguments = new [] {deadline.ToString()},
                        CaptionID = "Text.VersionUnsupported.Caption",
                        Buttons = UserInterfaceButtons.OK,
                        Icon = UserInterfaceIcon.Warning
                    }
                };
            }

            // Further from the deadline, no dialog is attached.
            return new EndOfSupportResult
            {
               Status = EndOfSupportStatus.NOTEXPIRED
            };
        }
    }
}
