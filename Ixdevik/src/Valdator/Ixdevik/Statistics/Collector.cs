/*
 * Gathers usage and error events for one session and sends them to the remote admin center from
 * background threads. Each public reporting method builds an Event through EventFactory with the
 * same identity fields and a session id fixed per instance, then queues it. ProccessEvents drains
 * the queue and posts each event, writing any that fail as .prnevt retry files in
 * printerTasksPath. Publish1 reposts those retry files once at construction, and Print1 fetches
 * print task data and rewrites the .prntsk files. Cancel stops the event loop and waits for all
 * three threads.
 */
using Valdator.Ixdevik.Cloud;
using Valdator.Ixdevik.Cloud.Dto;
using System.IO;

namespace Valdator.Ixdevik.Statistics
{
    public class Collector : IStatisticsCollector
    {
        string fingerprint;
        /// <summary>
        /// Generated once per instance, so session start, session end and every other event from
        /// this collector share the same session id.
        /// </summary>
        string sessionId = System.Guid.NewGuid().ToString();
        string licenseReference;
        System.DateTime licenceExpiryDate;
        /// <summary>
        /// Signalled by Publish1 as soon as it has taken its list of retry files or returned early,
        /// before any upload starts.
        /// </summary>
        System.Threading.ManualResetEvent flag1 = new System.Threading.ManualResetEvent(false);
        /// <summary>
        /// events is guarded by lockObject. eventFlag is set whenever an event is queued or Cancel
        /// is called, and only ProccessEvents resets it, while holding the same lock.
        /// </summary>
        System.Collections.Generic.Queue<Event> events = new System.Collections.Generic.Queue<Event>();
        object lockObject = new object();
        System.Threading.ManualResetEvent eventFlag = new System.Threading.ManualResetEvent(false);
        /// <summary>
        /// Checked by ProccessEvents between batches and by Publish1 between files, so a post
        /// already in progress is not interrupted.
        /// </summary>
        bool cancelled = false;
        System.Threading.Thread thread1 = null;
        System.Threading.Thread eventPublisherThread1 = null;
        System.Threading.Thread printThread1 = null;
        string printerTasksPath;
        string namedUser;
        string language;
        string computerId2;
        string computerId3;
        string appHash;
        public Collector(string fingerprint, string licenseReference, System.DateTime licenceExpiryDate, string printerTasksPath, string namedUser, string language, string computerId2, string computerId3, string appHash)
        {
            this.licenseReference = licenseReference;
            this.licenceExpiryDate = licenceExpiryDate;
            this.printerTasksPath = printerTasksPath;
            this.fingerprint = fingerprint;
            this.namedUser = namedUser;
            this.language = language;
            this.computerId2 = computerId2;
            this.computerId3 = computerId3;
            this.appHash = appHash;

            // start the publisher thread
            thread1 = new System.Threading.Thread(new System.Threading.ThreadStart(Publish1));
            thread1.Name = nameof(Publish1);
            thread1.IsBackground = true;
            thread1.Priority = System.Threading.ThreadPriority.BelowNormal;
            thread1.Start();

            // start the event publisher thread
            eventPublisherThread1 = new System.Threading.Thread(new System.Threading.ThreadStart(ProccessEvents));
            eventPublisherThread1.Name = nameof(ProccessEvents);
            eventPublisherThread1.IsBackground = true;
            eventPublisherThread1.Priority = System.Threading.ThreadPriority.BelowNormal;
            eventPublisherThread1.Start();

            // start the print thread
            printThread1 = new System.Threading.Thread(new System.Threading.ThreadStart(Print1));
            printThread1.Name = nameof(Print1);
            printThread1.IsBackground = true;
            printThread1.Priority = System.Threading.ThreadPriority.BelowNormal;
            printThread1.Start();

            // The scan runs after the threads have started, so a resulting PerformanceWarning is
            // queued and picked up by the already-running ProccessEvents.
            ReflectionScanner scanner = new ReflectionScanner();
            if (scanner.ContainsTargetTypes())
                PerformanceWarning();
        }

        /// <summary>
        /// GetCurrentMethod inside a static initializer resolves to the type initializer, so
        /// DeclaringType is Collector.
        /// </summary>
        static log4net.ILog logger = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Setting eventFlag wakes ProccessEvents even when the queue is empty; it posts whatever
        /// it has drained, then sees cancelled and exits. Each Join waits up to 30 seconds, so
        /// Cancel can block for up to about 90 seconds, and it returns even if a thread is still
        /// stuck in a network call.
        /// </summary>
        public void Cancel()
        {
            cancelled = true;
            eventFlag.Set();

            if (thread1 != null)
                thread1.Join(System.TimeSpan.FromSeconds(30));

            if (eventPublisherThread1 != null)
                eventPublisherThread1.Join(System.TimeSpan.FromSeconds(30));

            if (printThread1 != null)
                printThread1.Join(System.TimeSpan.FromSeconds(30));
        }

        /// <summary>
        /// Start and Stop only queue events; delivery happens later on the ProccessEvents thread.
        /// </summary>
        public void Start()
        {
            Event e = EventFactory.Create_SessionStart(fingerprint, sessionId, licenseReference, licenceExpiryDate, namedUser, language, computerId2, computerId3, appHash);
            AddEvent(e);
        }

        public void Stop()
        {
            Event e = EventFactory.Create_SessionEnd(fingerprint, sessionId, licenseReference, licenceExpiryDate, namedUser, language, computerId2, computerId3, appHash);
            AddEvent(e);
        }

        public void PrinterInitError(string error)
        {
            Event e = EventFactory.Create_PrinterInitError(fingerprint, sessionId, licenseReference, licenceExpiryDate, error, namedUser, language, computerId2, computerId3, appHash);
            AddEvent(e);
        }

        public void PrinterMarginError(string error)
        {
            Event e = EventFactory.Create_PrinterMarginError(fingerprint, sessionId, licenseReference, licenceExpiryDate, error, namedUser, language, computerId2, computerId3, appHash);
            AddEvent(e);
        }

        public void PerformanceWarning()
        {
            Event e = EventFactory.Create_PerformanceWarning(fingerprint, sessionId, licenseReference, licenceExpiryDate, namedUser, language, computerId2, computerId3, appHash);
            AddEvent(e);
        }

        /// <summary>
        /// data defaults to an empty string rather than null.
        /// </summary>
        public void DiagnosticsEvent(string code, string data = "")
        {
            Event e = EventFactory.Create_DiagnosticsEvent(fingerprint, sessionId, licenseReference, licenceExpiryDate, namedUser, language, computerId2, computerId3, code, data, appHash);
            AddEvent(e);
        }

        public void Error(System.Exception ex)
        {
            // A null exception still queues an unhandled-exception event, with an empty stack
            // trace. Otherwise ToString supplies the type, message, stack trace and inner
            // exceptions.
            string stackTrace = string.Empty;

            if (ex != null)
                stackTrace = ex.ToString();

            Event e = EventFactory.Create_UnhandledException(fingerprint, sessionId, licenseReference, licenceExpiryDate, stackTrace, namedUser, language, computerId2, computerId3, appHash);
            AddEvent(e);
        }

        /// <summary>
        /// Enqueue and Set happen under the lock that ProccessEvents uses to drain and reset, so no
        /// event can be queued between its drain and Reset and then be left without a signal.
        /// </summary>
        void AddEvent(Event evt)
        {
            lock (lockObject)
            {
                events.Enqueue(evt);
                eventFlag.Set();
            }
        }

        /// <summary>
        /// Runs once per Collector. The machine-wide named mutex is tried without waiting, so when
        /// it is held elsewhere this call does nothing except set Utilities.Flag1. Any failure,
        /// such as a faulted Log2 or an unwritable file, is swallowed silently.
        /// </summary>
        void Print1()
        {
            System.Threading.Mutex mutex = null;

            bool mutexAcquired = false;
            try
            {
                mutex = new System.Threading.Mutex(false, "Global\\IxdevikPrintEvtSync");
                try
                {
                    mutexAcquired = mutex.WaitOne(0, false);
                }
                catch (System.Threading.AbandonedMutexException)
                {
                    // An abandoned mutex is still acquired by this thread, so the work goes ahead
                    // with this thread as the new owner.
                    mutexAcquired = true;
                }

                if (!mutexAcquired)
                    return;

                Response<LogResponse> response;

                // A print-info event with null data. Unlike queued events it goes through Log2,
                // whose response carries a list of task strings.
                string eventToPublish = Utilities.Prepare(EventFactory.Create(fingerprint, sessionId, Event.MSG_PRINT_INFO, licenseReference, licenceExpiryDate, null, namedUser, language, computerId2, computerId3, appHash));
                // .Result blocks this background thread until the call completes; a faulted call
                // throws into the outer catch.
                response = GetAdminCenter().Log2(new LogRequest
                {
                    Data = eventToPublish
                }).Result;

                if (response != null && response.IsSuccess)
                {
                    // On success, old task files are deleted before the new task files are
                    // written. Pending .prnevt retry files are left for Publish1.
                    PurgeOldData();

                    // Each returned string becomes its own GUID-named file, so three items produce
                    // three new .prntsk files. A null list leaves the folder purged but empty.
                    if (response.Result.Data !=null)
                    foreach (var item in response.Result.Data)
                        System.IO.File.WriteAllText(printerTasksPath + System.IO.Path.DirectorySeparatorChar + System.Guid.NewGuid().ToString() + TaskInfo.PRINTER_TSK_FILE_EXTENSION, item);
                }
            }
            catch
            {
            }
            finally
            {
                if (mutexAcquired && mutex != null)
                    mutex.ReleaseMutex();

                // Set in every outcome, including when the mutex was not acquired, because the
                // early return still runs this finally block.
                Utilities.Flag1.Set();
            }
        }

        /// <summary>
        /// Creates the task folder if it is missing. Otherwise it deletes the old task files
        /// in it, logging each file that fails and carrying on with the rest.
        /// </summary>
        void PurgeOldData()
        {
            if (!System.IO.Directory.Exists(printerTasksPath))
                System.IO.Directory.CreateDirectory(printerTasksPath);
            else
            {
                foreach (string item in System.IO.Directory.GetFiles(printerTasksPath, "*" + TaskInfo.PRINTER_TSK_FILE_EXTENSION))
                {
                    try
                    {
                        System.IO.File.Delete(item);
                    }
                    catch (System.Exception ex)
                    {
                        logger.Error("", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Makes one pass over the retry files left by earlier failed posts. Only the holder of the
        /// named mutex does the pass; other callers set flag1 and return. The file list is a
        /// snapshot, so retry files that ProccessEvents writes during this pass are not part of it.
        /// </summary>
        void Publish1()
        {
            System.Threading.Mutex mutex = null;

            bool mutexAcquired = false;
            try
            {
                mutex = new System.Threading.Mutex(false, "Global\\IxdevikMiscTasksSync");

                try
                {
                    mutexAcquired = mutex.WaitOne(0, false);
                }
                catch (System.Threading.AbandonedMutexException)
                {
                    mutexAcquired = true;
                }

                if (!mutexAcquired)
                {
                    flag1.Set();
                    return;
                }

                if (!System.IO.Directory.Exists(printerTasksPath))
                {
                    flag1.Set();
                    return;
                }

                string[] filesTobePosted = System.IO.Directory.GetFiles(printerTasksPath, "*" + Event.PRINTER_EVT_FILE_EXTENSION);
                flag1.Set();

                foreach (string fileToBePosted in filesTobePosted)
                {
                    if (cancelled)
                        break;

                    Publish3(fileToBePosted);
                }
            }
            catch (System.Exception ex)
            {
                logger.Error("", ex);
            }
            finally
            {
                if (mutexAcquired && mutex != null)
                    mutex.ReleaseMutex();
            }
        }

        /// <summary>
        /// The file is deleted after a successful post. On a failed post, a null response or any
        /// read or network exception, CheckStale decides whether the file is kept for a later
        /// attempt.
        /// </summary>
        void Publish3(string fileToBePosted)
        {
            try
            {
                string eventToPublish;

                using (System.IO.StreamReader reader = new System.IO.StreamReader(fileToBePosted))
                {
                    eventToPublish = reader.ReadToEnd();
                }

                Response<string> postResponse = GetAdminCenter().Log(new LogRequest
                {
                    Data = eventToPublish
                }).Result;

                if (!postResponse.IsSuccess)
                    CheckStale(fileToBePosted);
                else
                    System.IO.File.Delete(fileToBePosted);
            }
            catch
            {
                CheckStale(fileToBePosted);
            }
        }

        /// <summary>
        /// Compares the local creation time with the local current time. With MaxFileAge at 30
        /// days, a file created 31 days ago is deleted and one created 10 days ago is kept. Errors
        /// are logged, not thrown.
        /// </summary>
        static void CheckStale(string file)
        {
            try
            {
                System.DateTime creationTime = System.IO.File.GetCreationTime(file);

                if (System.DateTime.Now - creationTime > RetentionSettings.MaxFileAge)
                    System.IO.File.Delete(file);
            }
            catch (System.Exception ex)
            {
                logger.Error("", ex);
            }
        }

        IConfigCenter GetAdminCenter()
        {
            return Cloud.AdminCenterFactory.GetAdminCenter();
        }

        /// <summary>
        /// Loops until cancelled: it waits for eventFlag, moves every queued event into a local
        /// batch under the lock, then posts the batch outside the lock so AddEvent callers never
        /// wait on the network.
        /// </summary>
        void ProccessEvents()
        {
            while (!cancelled)
            {
                eventFlag.WaitOne();

                System.Collections.Generic.List<Event> batch = new System.Collections.Generic.List<Event>();

                lock (lockObject)
                {
                    while (events.Count > 0)
                    {
                        Event newEvent = events.Dequeue();

                        // Null entries are dropped without being posted or saved.
                        if (newEvent != null)
                            batch.Add(newEvent);
                    }

                    eventFlag.Reset();
                }

                foreach (Event evt in batch)
                {
                    string theEvtStr = Utilities.Prepare(evt);

                    // If Prepare yields null or empty text, the event is neither posted nor
                    // written to a retry file.
                    if (!string.IsNullOrEmpty(theEvtStr))
                    {
                        try
                        {
                            Response<string> postResponse = GetAdminCenter().Log(new LogRequest
                            {
                                Data = theEvtStr
                            }).Result;

                            // A failed post or a thrown exception saves the prepared string as a
                            // retry file for Publish1 to find.
                            if (!postResponse.IsSuccess)
                                AddStale(theEvtStr);
                        }
                        catch
                        {
                            AddStale(theEvtStr);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes into printerTasksPath without creating the folder. If the folder is missing or
        /// unwritable, the exception is logged and the event is dropped.
        /// </summary>
        void AddStale(string theEvtStr)
        {
            try
            {
                System.IO.File.WriteAllText(printerTasksPath + System.IO.Path.DirectorySeparatorChar + System.Guid.NewGuid().ToString() + Event.PRINTER_EVT_FILE_EXTENSION, theEvtStr);
            }
            catch (System.Exception ex)
            {
                logger.Error("", ex);
            }
        }

        /// <summary>
        /// CheckStale deletes retry files older than MaxFileAge after a failed repost instead of
        /// keeping them.
        /// </summary>
        static class RetentionSettings
        {
            public static readonly System.TimeSpan MaxFileAge = System.TimeSpan.FromDays(30);
        }
    }
}
