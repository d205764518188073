#nullable enable
using System;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Xml.Serialization;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Statistics;

public sealed class ErrorReportWriter
{
    private Boolean _unhandledExceptionDialogFailed = false;
    private Boolean _unhandledExceptionLogFailed = false;
    private Document? _document = null;
    private ILicenseState? _license = null;
    private IStatisticsCollector? _statisticsCollector = null;

    public ErrorReportWriter()
    {
    }

    public Document? GetDocument()
    {
        return this._document;
    }

    public void SetDocument(Document value)
    {
        this._document = value;
    }

    public ILicenseState? GetLicense()
    {
        return this._license;
    }

    public void SetLicense(ILicenseState value)
    {
        this._license = value;
    }

    public IStatisticsCollector? GetStatisticsCollector()
    {
        return this._statisticsCollector;
    }

    public void SetStatisticsCollector(IStatisticsCollector value)
    {
        this._statisticsCollector = value;
    }

    public String WriteReport(String message, Exception exception, ReportKind feedback)
    {
        if (this.IsUnhandledExceptionFailed(feedback))
        {
            return String.Empty;
        }

        try
        {
            if (this.GetStatisticsCollector() != null)
            {
                this.GetStatisticsCollector()!.Error(exception);
            }
        }
        catch
        {
            // Ignore
        }

        StringBuilder sb = new StringBuilder(ResourceStrings.GetString(-1795013374));
        sb.Append(DateTime.Now.ToString(ResourceStrings.GetString(-1795013346)));
        sb.Append(ResourceStrings.GetString(-1795013335));
        String crashInfo;
        String filename = sb.ToString();
        String fullname = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), filename);
        crashInfo = ResourceStrings.GetString(-1794987573);
        if (this.GetDocument() != null)
        {
            try
            {
                StringBuilder documentBuilder = new StringBuilder();
                XmlSerializer documentSerializer = new XmlSerializer(typeof(Document));
                using (StringWriter writer = new StringWriter(documentBuilder))
                {
                    documentSerializer.Serialize(writer, this.GetDocument());
                }

                crashInfo = documentBuilder.ToString();
            }
            catch (Exception e)
            {
                crashInfo = e.ToString();
            }
        }

        this.SetUnhandledExceptionState(feedback);
        try
        {
            using (StreamWriter writer = new StreamWriter(fullname))
            {
                writer.WriteLine(ResourceStrings.GetString(-1795013314));
                writer.WriteLine();
                writer.WriteLine(exception.ToString());
                writer.WriteLine();
                writer.WriteLine(ResourceStrings.GetString(-1795013173));
                writer.WriteLine();
                writer.WriteLine(message);
                writer.WriteLine();
                writer.WriteLine(ResourceStrings.GetString(-1795013153));
                writer.WriteLine();
                writer.Write(ResourceStrings.GetString(-1795013137));
                writer.WriteLine(VersionComparer.GetEntryVersion());
                writer.Write(ResourceStrings.GetString(-1795013128));
                writer.WriteLine(Environment.OSVersion.ToString());
                if (this.GetLicense() != null && this.GetLicense()!.LicenseContent != null)
                {
                    writer.Write(ResourceStrings.GetString(-1795013231));
                    writer.WriteLine(this.GetLicense()!.LicenseContent!.FactuurNaam ?? ResourceStrings.GetString(-1795013206));
                    if (this.GetLicense()!.LicenseContent!.Installateur != null)
                    {
                        writer.Write(ResourceStrings.GetString(-1795014079));
                        writer.WriteLine(this.GetLicense()!.LicenseContent!.Installateur!.Naam ?? ResourceStrings.GetString(-1795014054));
                    }
                }

                writer.WriteLine();
                writer.WriteLine();
                writer.WriteLine(ResourceStrings.GetString(-1795014020));
                writer.WriteLine();
                writer.WriteLine(crashInfo);
            }
        }
        catch (Exception e)
        {
            try
            {
                this.GetStatisticsCollector()?.Error(e);
            }
            catch
            {
                // Ignore
            }

            ExceptionDispatchInfo.Capture(exception).Throw();
        }

        return fullname;
    }

    private Boolean IsUnhandledExceptionFailed(ReportKind feedback)
    {
        if (feedback != ReportKind.ContinueWithoutFile)
        {
            return this._unhandledExceptionDialogFailed;
        }

        return this._unhandledExceptionLogFailed;
    }

    private void SetUnhandledExceptionState(ReportKind feedback)
    {
        if (feedback == ReportKind.ContinueWithoutFile)
        {
            this._unhandledExceptionLogFailed = true;
            return;
        }

        this._unhandledExceptionDialogFailed = true;
    }
}
