/// <summary>
/// How ErrorReportWriter writes a crash report. ContinueWithoutFile has its own once-only flag;
/// Error and Warning share the other one.
/// </summary>
public enum ReportKind
{
    Error,
    Warning,
    ContinueWithoutFile,
}
