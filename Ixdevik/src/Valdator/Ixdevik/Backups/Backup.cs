using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Valdator.Ixdevik.Model;
using System.IO;
using System.Xml.Serialization;
using System.ComponentModel;
using log4net;
using System.Reflection;
using Valdator.Drawing;
using System.Runtime.Loader;

namespace Valdator.Ixdevik.Backups
{
    /// <summary>
    /// Regelt het backuppen van het document wanr daar aanleiding voor is.
    /// </summary>
    public partial class Backup
    {
        /// <summary>
        /// Timer die periodiek backups maakt.
        /// </summary>
        private Timer _backupTimer;
        private readonly object _syncDocument = new object();
        /// <summary>
        /// Het te backuppen document
        /// </summary>
        private Document _document;
        /// <summary>
        /// Standaard instellingen
        /// </summary>
        private Instellingen _instellingen = new Instellingen();
        /// <summary>
        /// Voor logging van Backup component
        /// </summary>
        private static ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Bestandsnaam van het laatste document dat opgeslagen is.
        /// </summary>
        private string _documentName;
        /// <summary>
        /// Wachtrij voor documenten die opgeslagen moeten worden.
        /// </summary>
        private Queue<ExportPayload> _backupQueue = new Queue<ExportPayload>();
        /// <summary>
        /// Gebruikt om thread te synchroniseren met als er wordt opgeslagen
        /// </summary>
        private ManualResetEvent _backupReady = new ManualResetEvent(false);
        private readonly object _syncBackupQueue = new object();
        /// <summary>
        /// Thread die weachtende backups opslaat.
        /// </summary>
        private Thread _backupThread;
        private List<ExportPayload> _pendingBackups = new List<ExportPayload>();
        /// <summary>
        /// Alleen backups maken als ingeschakeld
        /// </summary>
        public static bool s_enabled = true;
        public static string BackupFileExtension { get => ".NLTRICBAK"; }

        /// <summary>
        /// The timer is armed before the worker thread starts. The thread is a background thread,
        /// so it does not keep the process alive at exit.
        /// </summary>
        public Backup()
        {
            RestartTimer();
            _backupThread = new Thread(StoreBackup);
            _backupThread.Name = "Backup thread";
            _backupThread.Priority = ThreadPriority.Normal;
            _backupThread.IsBackground = true;
            _backupThread.Start();
        }

        /// <summary>
        /// Setting a name drops pending backups under the queue lock, so backups gathered for the
        /// previous name are not written under the new one.
        /// </summary>
        public string DocumentName
        {
            get => _documentName;
            set
            {
                lock (_syncBackupQueue)
                    _pendingBackups.Clear();

                _documentName = value;
            }
        }

        /// <summary>
        /// Backup dit document bij de eerste mogelijkheid
        /// </summary>
        public Document Document { get => _document; set { _document = value; } }

        /// <summary>
        /// Pas deze instellingen toe bij het volgende backup interval.
        /// </summary>
        public Instellingen Instellingen
        {
            get => _instellingen;
            set
            {
                // Reference comparison means assigning the same instance again neither subscribes
                // twice nor restarts the timer.
                if ((object)_instellingen == (object)value)
                    return;
                // Unsubscribe from the old settings before swapping, so that instance can no
                // longer restart the timer.
                if (_instellingen != null)
                    _instellingen.PropertyChanged -= ValueChanged;
                _instellingen = value;
                RestartTimer();
                if (_instellingen != null)
                    _instellingen.PropertyChanged += ValueChanged;
            }
        }

        /// <summary>
        /// Event listener voor wijzigingen
        /// </summary>
        /// <param name="send"></param>
        /// <param name="e"></param>
        private void ValueChanged(object send, PropertyChangedEventArgs e)
        {
            // Hoeft alleen voor BackupInstellingen
            if (e.PropertyName == "Backup")
                RestartTimer();
        }

        /// <summary>
        /// Herstart de timer met de nieuwe instellingen
        /// </summary>
        private void RestartTimer()
        {
            // Without settings the timer reference is dropped and no further backup is scheduled.
            if (_instellingen == null)
            {
                _backupTimer = null;
                return; // Geen backup mogelijk
            }
            if (_instellingen.Backup.Ingeschakeld)
                log.InfoFormat("Backup naar {0} elke {1} minuut", _instellingen.Backup.IntervalMinuten, _instellingen.Backup.Map);
            else
                log.Info("Backupfunctionaliteit uitgeschakeld.");

            // The interval is clamped to at least one minute, so 0 or a negative value gives 60000
            // ms. Timeout.Infinite makes the timer fire once; MaakBackup re-arms it.
            int interval = System.Math.Max(1, _instellingen.Backup.IntervalMinuten);
            _backupTimer = new Timer(MaakBackup, null, interval * 60 * 1000, Timeout.Infinite);
        }

        /// <summary>
        /// Maak een backup van het actieve document en sla na de ingestelde interval
        /// opnieuw een backup op.
        /// </summary>
        /// <param name="obj"></param>
        private void MaakBackup(object obj)
        {
            // The one-shot timer is disposed, the backup taken, then a new timer armed. Runs from
            // this timer never overlap, and the next interval counts from the end of this backup.
            _backupTimer.Dispose();
            DoBackup();
            int interval = System.Math.Max(1, _instellingen.Backup.IntervalMinuten);
            _backupTimer = new Timer(MaakBackup, null, interval * 60 * 1000, Timeout.Infinite);
        }

        public void DoBackup()
        {
            // Backups need settings, both enable switches on, a document, and unsaved changes.
            if (_instellingen == null
                || _instellingen.Backup == null
                || !_instellingen.Backup.Ingeschakeld
                || !s_enabled
                || _document == null
                || !_document.Dirty)
                return; // Geen backup mogelijk

            MemoryStream documentXmlStream;
            ExportPayload item;

            try
            {
                // Serialiseer het document en sla het op naar een geheugen stroom
                XmlSerializer xsOut = new XmlSerializer(typeof(Document));
                // Initial capacity of 100000 bytes; the stream grows when the document is larger.
                documentXmlStream = new MemoryStream(100000);
                // Version and user are written onto the live document itself, so they stay set
                // after the backup.
                _document.Version = VersionHelper.ExecutingAssemblyVersion;
                if (_instellingen != null)
                    _document.Gebruiker = _instellingen.Gebruiker;
                xsOut.Serialize(documentXmlStream, _document);
            }
            catch (Exception ex)
            {
                // Log wanneer XML serialisatie mislukt
                log.Warn("Document XML serialisatie mislukt", ex);
                // When serialization fails, nothing is queued for this interval.
                return;
            }
            // Bereid het document voor voor automatisch opslag
            item = new ExportPayload();
            item.SetLabel(_instellingen.Backup.Map);
            item.SetTitle(_documentName);
            item.SetContentStream(documentXmlStream);

            // Stop het document in de backup thread
            try
            {
                // Enqueue under the queue lock, then signal the event to wake the backup thread.
                lock (_syncBackupQueue)
                    _backupQueue.Enqueue(item);
                _backupReady.Set();
            }
            catch (Exception ex)
            {
                // Log wanneer de backmap niet beschikbaar is
                log.Warn("Backup queue mislukt", ex);
            }
        }
    }
}
