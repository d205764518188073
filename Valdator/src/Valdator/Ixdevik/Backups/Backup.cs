/*
 * Writes periodic backups of a dirty document without blocking the caller. A timer fires at the
 * configured interval and calls DoBackup, which serializes the document to XML in memory and
 * queues it. A background thread takes queued items, writes each to a timestamped file in the
 * backup folder, and deletes the backups it wrote earlier for the current document name. The
 * queue, its signal event and the list of written backups are shared between threads and guarded
 * by m_backupTasksLock. Callers set Instellingen, DocumentName and Document; changes to the Backup
 * setting retune the timer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Serialization;

using Valdator.Ixdevik.Model;

using log4net;

namespace Valdator.Ixdevik.Backups
{
    /// <summary>
    /// Maintain a backup of a document.
    /// 
    /// Backups are maintained using a timer. So there's a risk that the most current changes of a document are not reflected
    /// in the current backup. This is the price to pay for not freezing the UI when doing a backup.
    /// </summary>
    internal class Backup
    {
        static ILog s_log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Static switch checked by DoBackup, so clearing it stops backups for every instance.
        /// </summary>
        public static bool s_enabled = true;

        const string c_backupFileExtension = ".trikback";

        Document m_document = null;
        string m_documentName = null;
        Thread m_backupThread = null;

        /// <summary>
        /// The timer ticks on a thread-pool thread, where DoBackup serializes the document; only
        /// the file write goes to the backup thread.
        /// </summary>
        Timer m_timer;

        object m_lock = new object();

        /// <summary>
        /// Starts as a fresh settings object, so ConfigureTimer in the constructor has settings to
        /// read.
        /// </summary>
        Instellingen m_instellingen = new Instellingen();

        Queue<BackupThreadData> m_backupTasks = new Queue<BackupThreadData>();
        /// <summary>
        /// Signalled after an item is queued and reset by the backup thread once the queue is
        /// empty.
        /// </summary>
        ManualResetEvent m_backupTasksHasData = new ManualResetEvent(false);
        object m_backupTasksLock = new object();

        /// <summary>
        /// Backups written since DocumentName was last set; each is deleted once a newer backup has
        /// been written.
        /// </summary>
        List<BackupThreadData> m_completedTasks = new List<BackupThreadData>();

        public Backup()
        {
            // The timer must exist before ConfigureTimer, which calls Change on it.
            m_timer = new Timer(m_timer_Tick);
            this.ConfigureTimer();

            m_backupThread = new Thread(BackupThreadMethod);
            m_backupThread.Name = "Ixdevik Backup Thread";
            m_backupThread.Priority = ThreadPriority.Normal;
            // As a background thread it does not keep the process alive at exit.
            m_backupThread.IsBackground = true;
            m_backupThread.Start();
        }

        public static string BackupFileExtension { get { return c_backupFileExtension; } }

        public static DocumentDetails BuildDocumentDetails(string fileName, string textAutoBackup)
        {
            DocumentDetails result = new DocumentDetails { DocumentName = textAutoBackup };
            if (string.IsNullOrWhiteSpace(fileName))
                return result;
            try
            {
                // Matches the names the backup thread writes, including the optional "(n) "
                // counter; the leading .* lets the name carry a folder path.
                // IgnorePatternWhitespace ignores spaces in the pattern, so literal spaces are
                // written as [ ].
                string exclude1 = @".*[ ]-[ ](?<y>[0-9]{4})[-](?<mo>[0-9]{2})[-](?<d>[0-9]{2})[ ](?<h>[0-9]{2})[.](?<m>[0-9]{2})[.](?<s>[0-9]{2})[ ]([(][0-9]*[)][ ]){0,1}-[ ](?<docname>.*)[.]trikback$";
                RegexOptions options = RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace;
                Regex regex1 = new Regex(exclude1, options);
                Match m = regex1.Match(fileName);
                // An unmatched name keeps textAutoBackup as the document name and leaves
                // BackupInfo unset.
                if (m == null || !m.Success)
                    return result;
                result.DocumentName = m.Groups["docname"].Value;
                StringBuilder sb = new StringBuilder();
                sb.Append(textAutoBackup);
                // The groups are strings, so the numeric format specifiers are ignored and the
                // captured digits are inserted as they are, giving day/month/year followed by hour
                // "u" minute.
                string datum = string.Format(" {0:00}/{1:00}/{2:0000} {3:00}u{4:00}",
                    m.Groups["d"].Value, m.Groups["mo"].Value, m.Groups["y"].Value, m.Groups["h"].Value, m.Groups["m"].Value);
                sb.Append(datum);
                result.BackupInfo = sb.ToString();
                return result;
            }
            catch
            {
                return result;
            }
        }

        /// <summary>
        /// The name of the document to backup.
        /// </summary>
        public string DocumentName
        {
            get { return m_documentName; }
            set
            {
                // Clearing under the task lock means backups of the previous document are kept
                // rather than deleted when the next one is written.
                lock (m_backupTasksLock)
                    m_completedTasks.Clear();
                m_documentName = value;
            }
        }

        /// <summary>
        /// The document to backup. The document is backed up based on the settings.
        /// </summary>
        public Document Document
        {
            get { return m_document; }
            set { m_document = value; }
        }

        /// <summary>
        /// Set the settings
        /// </summary>
        public Instellingen Instellingen
        {
            get { return m_instellingen; }
            set
            {
                // Compares references, so assigning the same object does nothing. The old object
                // is unsubscribed before the new one is subscribed.
                if ((object)m_instellingen == (object)value)
                    return;
                if (m_instellingen != null)
                    m_instellingen.PropertyChanged -= m_instellingen_PropertyChanged;
                m_instellingen = value;
                this.ConfigureTimer();
                if (m_instellingen != null)
                    m_instellingen.PropertyChanged += m_instellingen_PropertyChanged;
            }
        }

        /// <summary>
        /// Force doing a backup
        /// </summary>
        internal void DoBackup()
        {
            // Runs on the timer's thread-pool thread. It skips work when backups are off or
            // globally disabled, when there is no document, or when the document is not dirty. A
            // document that stays dirty is backed up again on every tick.
            if (m_instellingen == null || m_instellingen.Backup == null || !m_instellingen.Backup.Ingeschakeld)
                return;

            if (!s_enabled)
                return;

            if (m_document == null)
                return;

            if (!m_document.Dirty)
                return;

            MemoryStream ms = null;
            BackupThreadData data = null;

            try
            {
                XmlSerializer ser = new XmlSerializer(typeof(Document));
                ms = new MemoryStream(100000);
                // Version and Gebruiker are written onto the live document itself before it is
                // serialized.
                m_document.Version = VersionComparer.GetEntryVersion();
                if (m_instellingen != null)
                    m_document.Gebruiker = m_instellingen.Gebruiker;
                ser.Serialize(ms, m_document);
            }
            catch (Exception ex)
            {
                s_log.Warn("DoBackup - Failed to serialize document for backup: ", ex);
                return;
            }

            // The folder is captured now, so a settings change after this call does not redirect a
            // backup already queued.
            data = new BackupThreadData
            {
                BackupFolder = m_instellingen.Backup.Map,
                DocumentName = m_documentName,
                DocumentStream = ms
            };
            try
            {
                lock (m_backupTasksLock)
                    m_backupTasks.Enqueue(data);
                // Set outside the lock; the worker only resets the event under the lock after
                // seeing an empty queue, so a queued item is not missed.
                m_backupTasksHasData.Set();
            }
            catch (Exception ex)
            {
                s_log.Warn("DoBackup - Failed to enqueue backup task data: ", ex);
                return;
            }
        }

        private void m_instellingen_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change to the Backup property retunes the timer.
            if (e.PropertyName == "Backup")
                this.ConfigureTimer();
        }

        private void ConfigureTimer()
        {
            // Without settings the timer is stopped.
            if (m_instellingen == null)
            {
                m_timer.Change(Timeout.Infinite, Timeout.Infinite);
                return;
            }

            if (m_instellingen.Backup.Ingeschakeld)
                s_log.InfoFormat("Backup::ConfigureTimer -- Backups enabled: Each {0} minutes to folder '{1}'", m_instellingen.Backup.IntervalMinuten, m_instellingen.Backup.Map);
            else
                s_log.Info("Backup::ConfigureTimer -- Backups disabled");

            // The interval is at least one minute, e.g. 0 configured minutes gives 1; disabled
            // backups get an infinite interval, which stops the timer. The first tick comes one
            // interval after the change, not at once.
            int minutes = System.Math.Max(1, m_instellingen.Backup.IntervalMinuten);
            TimeSpan interval = m_instellingen.Backup.Ingeschakeld ? TimeSpan.FromMinutes(minutes) : Timeout.InfiniteTimeSpan;
            m_timer.Change(interval, interval);
        }

        private void m_timer_Tick(object state)
        {
            this.DoBackup();
        }

        /// <summary>
        /// Loops for the life of the process, handling one queued item per wake-up. An exception
        /// escaping the inner try ends the loop, after which queued backups are no longer written.
        /// </summary>
        private void BackupThreadMethod()
        {
            try
            {
                while (true)
                {
                    m_backupTasksHasData.WaitOne();
                    BackupThreadData data = null;
                    lock (m_backupTasksLock)
                    {
                        if (m_backupTasks.Count > 0)
                            data = m_backupTasks.Dequeue();
                        if (m_backupTasks.Count == 0)
                            m_backupTasksHasData.Reset();
                    }

                    // A wake-up can find the queue already drained; items lacking a folder, name
                    // or stream are dropped.
                    if (data == null)
                        continue;

                    if (string.IsNullOrEmpty(data.BackupFolder))
                        continue;
                    if (string.IsNullOrEmpty(data.DocumentName))
                        continue;
                    if (data.DocumentStream == null)
                        continue;

                    // Ensures the folder ends in a separator so plain concatenation forms a valid
                    // path.
                    if (!data.BackupFolder.EndsWith(Path.DirectorySeparatorChar))
                        data.BackupFolder += Path.DirectorySeparatorChar;

                    DateTime datum = DateTime.Now;

                    // Names have one-second resolution, so two backups in the same second collide.
                    data.BackupFile = data.BackupFolder +
                        string.Format("Backup - {0:0000}-{1:00}-{2:00} {3:00}.{4:00}.{5:00} - {6}{7}",
                        datum.Year, datum.Month, datum.Day, datum.Hour, datum.Minute, datum.Second,
                        data.DocumentName,
                        c_backupFileExtension);

                    try
                    {
                        if (!Directory.Exists(data.BackupFolder))
                            Directory.CreateDirectory(data.BackupFolder);

                        int count = 0;
                        // On a collision, a counter "(1)", "(2)", and so on is inserted until an
                        // unused name is found.
                        while (File.Exists(data.BackupFile))
                        {
                            count++;
                            data.BackupFile = data.BackupFolder +
                               string.Format("Backup - {0:0000}-{1:00}-{2:00} {3:00}.{4:00}.{5:00} ({6}) - {7}{8}",
                               datum.Year, datum.Month, datum.Day, datum.Hour, datum.Minute, datum.Second,
                               count, data.DocumentName,
                               c_backupFileExtension);
                        }

                        using (FileStream fs = new FileStream(data.BackupFile, FileMode.OpenOrCreate, FileAccess.Write))
                        {
                            // WriteTo copies the whole MemoryStream buffer regardless of its
                            // Position.
                            data.DocumentStream.WriteTo(fs);
                        }

                        // Older backups are removed only after the new file was written. Files
                        // that fail to delete stay in the list and are tried again after the next
                        // backup.
                        lock (m_backupTasksLock)
                        {
                            List<BackupThreadData> toRemove = new List<BackupThreadData>();
                            foreach (BackupThreadData item in m_completedTasks)
                                try
                                {
                                    File.Delete(item.BackupFile);
                                    toRemove.Add(item);
                                }
                                catch (Exception ex)
                                {
                                    s_log.Error("BackupThreadMethod - Failed to remove old backup '" + item.BackupFile + "': ", ex);
                                }

                            foreach (BackupThreadData item in toRemove)
                                m_completedTasks.Remove(item);

                            m_completedTasks.Add(data);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed write leaves the list untouched, so the previous backups remain
                        // on disk.
                        s_log.Error("BackupThreadMethod - Failed to create backup '" + data.BackupFile + "' : ", ex);
                    }
                }
            }
            catch (Exception ex)
            {
                s_log.Error("BackupThreadMethod - Exception in backup thread: ", ex);
            }
        }


    }
}
