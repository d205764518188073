/*
 * Queries all sources at once on the thread pool, waits until all finish or the timeout passes,
 * and returns the latest time among those that finished without faulting. A slow source keeps
 * running in the background and its answer is ignored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace Valdator.Ixdevik.Time
{
    public class MaxDateSource : IDateSource
    {
        private readonly IEnumerable<IDateSource> m_sources;
        private readonly TimeSpan m_timeout;

        public MaxDateSource(IEnumerable<IDateSource> sources, TimeSpan timeout)
        {
            m_sources = sources ?? throw new ArgumentNullException(nameof(sources));
            m_timeout = timeout;
        }

        public DateTime UtcNow
        {
            get
            {
                var tasks = m_sources.Select(s => Task.Run(() => s.UtcNow)).ToList();
                var tasksArray = Task.WhenAll(tasks);
                var timeoutTask = Task.Delay(m_timeout);
                // Blocks the calling thread for up to m_timeout.
                _ = Task.WhenAny(tasksArray, timeoutTask).Result;
                // Max over an empty sequence throws InvalidOperationException, so this throws when
                // no source finished in time.
                return tasks.Where(task => task.IsCompleted && !task.IsFaulted).ToList().Max(t => t.Result);
            }
        }
    }
}
