namespace Valdator.Ixdevik.Time
{
    /// <summary>
    /// Provides access to the maximum value from a list of provided date sources.
    /// </summary>
    public class MaxDateSource : IDateSource
    {
        /// <summary>
        /// Enumerated again on every read of UtcNow.
        /// </summary>
        System.Collections.Generic.IEnumerable<IDateSource> sources;
        System.TimeSpan timeout;

        /// <summary>
        /// The timeout bounds how long one read waits for the slowest source.
        /// </summary>
        public MaxDateSource(System.Collections.Generic.IEnumerable<IDateSource> sources, System.TimeSpan timeout)
        {
            this.sources = sources ?? throw new System.ArgumentNullException(nameof(sources));
            this.timeout = timeout;
        }

        /// <summary>
        /// Returns the latest time among the sources that finished within the timeout without
        /// throwing. If none finished, Max over an empty sequence throws InvalidOperationException.
        /// Sources still running keep going in the background and their results are ignored.
        /// </summary>
        public System.DateTime UtcNow
        {
            get
            {
                // Requests getting the time from all sources asynchronously
                var tasks = System.Linq.Enumerable.ToList(
                    System.Linq.Enumerable.Select<IDateSource, System.Threading.Tasks.Task<System.DateTime>>(
                        sources, a => System.Threading.Tasks.Task.Run(() => { return a.UtcNow; })));

                var allTasks = System.Threading.Tasks.Task.WhenAll<System.DateTime>(tasks);
                var timeoutTask = System.Threading.Tasks.Task.Delay(timeout);

                // wait for total completion of either a timeout or all tasks
                // note that if the tasks does not complete within the timeout (ex. network issues), we won't have the up-to-the-second time
                // so we just capture what has been completed when the timeout expires
                var value = System.Threading.Tasks.Task.WhenAny(allTasks, timeoutTask).Result;
                // Faulted and unfinished tasks are left out. A source that returns its own
                // fallback value instead of throwing still counts.
                return System.Linq.Enumerable.Max<System.Threading.Tasks.Task<System.DateTime>, System.DateTime>(
                    System.Linq.Enumerable.ToList<System.Threading.Tasks.Task<System.DateTime>>(
                        System.Linq.Enumerable.Where<System.Threading.Tasks.Task<System.DateTime>>(tasks, a => a.IsCompleted && !a.IsFaulted)),
                    a => a.Result);
            }
        }
    }
}
