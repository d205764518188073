/*
 * Records an unhandled exception by writing a plain-text problem report to the user's desktop, at
 * most once per handler instance. The report contains the exception text, the caller-supplied
 * source, the version and OS lines, any available licence names, and an XML dump of the current
 * Document. The three properties are optional collaborators, and each is null-checked before use.
 * If anything inside the report logic fails, the original exception is thrown again instead.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Statistics;
using Valdator;

namespace Valdator.Ixdevik
{
    /// <summary>
    /// Writes a single crash report to the desktop. After the first report, later calls return an
    /// empty string.
    /// </summary>
    public class ExceptionHandler
    {
        /// <summary>
        /// Starts false. Once set, nothing in this class sets it back, so the instance reports at
        /// most one exception.
        /// </summary>
        private bool handled;

        public ExceptionHandler()
        {
            handled = false;
        }
        
        /// <summary>
        /// These are set by the caller after construction. Any of them may be left null, in which
        /// case its part of the report is skipped.
        /// </summary>
        public Document Document { get; set; }
        public IIxdevikFileService AuthorizationCenter { get; set; }
        public Collector Collector { get; set; }

        /// <summary>
        /// Returns the full path of the report just written, or an empty string if this instance
        /// has already reported. The source argument is written verbatim under the "Broncode:"
        /// heading.
        /// </summary>
        public string Handle(string source, Exception ex)
        {
            if (handled)
            {
                return string.Empty;
            }

            try
            {
                // The collector is told first. If this call throws, the outer catch rethrows ex
                // before handled is set, so a later call can still write a report.
                if (Collector != null)
                {
                    Collector.Error(ex);
                }

                // The name is the prefix, the local time down to the minute, and ".txt", so two
                // reports written in the same minute get the same name.
                StringBuilder resultFileNameBuilder = new StringBuilder("IxdevikProblemReport");
                resultFileNameBuilder.Append(DateTime.Now.ToString("yyyyMMddThhmm"));
                resultFileNameBuilder.Append(".txt");

                var resultFileName = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory)
                    + "\\" + resultFileNameBuilder.ToString();
                // This placeholder is kept when Document is null, so the dump section always has
                // some text.
                var dump = "niet (correct) beschikbaar";

                // If the document cannot be serialised, the exception text is written in place of
                // the dump, so the report still gets written.
                if (Document != null)
                {
                    try
                    {
                        StringBuilder dumpBuilder = new StringBuilder();
                        var serializer = new XmlSerializer(typeof(Document));
                        using (var sw = new StringWriter(dumpBuilder))
                        {
                            serializer.Serialize(sw, Document);
                        }
                        dump = dumpBuilder.ToString();
                    }
                    catch (Exception x)
                    {
                        dump = x.ToString();
                    }
                }

                // The flag is set before the file is written, so a failing write still blocks any
                // further reports.
                handled = true;

                // Opening by path creates the file or replaces an existing one. Disposal flushes
                // the content before the path is returned.
                using (var streamWriter = new StreamWriter(resultFileName))
                {
                    streamWriter.WriteLine("Ixdevik Problem Report");
                    streamWriter.WriteLine();
                    streamWriter.WriteLine(ex.ToString());
                    streamWriter.WriteLine();
                    streamWriter.WriteLine("Broncode:");
                    streamWriter.WriteLine();
                    streamWriter.WriteLine(source);
                    streamWriter.WriteLine();
                    streamWriter.WriteLine("Systeem informatie");
                    streamWriter.WriteLine();
                    streamWriter.Write("Ixdevik: ");
                    streamWriter.WriteLine(VersionComparer.GetEntryVersion());
                    streamWriter.Write("Besturingssysteem: ");
                    streamWriter.WriteLine(Environment.OSVersion.ToString());
                    // Licence details are only added when the licence content exists. Missing
                    // names are written as "onbekend".
                    if (this.AuthorizationCenter != null && this.AuthorizationCenter.LicenseContent != null)
                    {
                        streamWriter.Write("Factuur naam: ");
                        streamWriter.WriteLine(this.AuthorizationCenter.LicenseContent.FactuurNaam ?? "onbekend");
                        if (this.AuthorizationCenter.LicenseContent.Installateur != null)
                        {
                            streamWriter.Write("Installateur:");
                            streamWriter.WriteLine(this.AuthorizationCenter.LicenseContent.Installateur.Naam ?? "onbekend");
                        }
                    }

                    // These blank lines set the dump apart from the system information above it.
                    streamWriter.WriteLine();
                    streamWriter.WriteLine();
                    streamWriter.WriteLine("XML Dump:");
                    streamWriter.WriteLine();

                    streamWriter.WriteLine(dump);
                }

                return resultFileName;
            }
            catch
            {
                // Any failure inside the try, such as the file write, is dropped, and the caller
                // gets back the exception that was being reported.
                throw ex;
            }
        }
    }
}
