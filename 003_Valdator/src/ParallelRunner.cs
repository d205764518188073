using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

public static class ParallelRunner
{
	/// <summary>
	/// Process-wide limit shared by all calls, so nested or concurrent loops together never run
	/// more actions at once than there are processors.
	/// </summary>
	private static readonly SemaphoreSlim throttle = new SemaphoreSlim(GetDegreeOfParallelism(), GetDegreeOfParallelism());

	public static int GetDegreeOfParallelism()
	{
		// Never below 1, so the semaphore always has a slot.
		return Math.Max(1, Environment.ProcessorCount);
	}

	public static void ForEachParallel<T>(IReadOnlyList<T> items, ValueCallback<T> action)
	{
		ArgumentNullException.ThrowIfNull(items, "items");
		ArgumentNullException.ThrowIfNull(action, "action");
		// Fewer than two items or a single processor run in order on the calling thread.
		if (items.Count < 2 || GetDegreeOfParallelism() < 2)
		{
			foreach (T item in items)
			{
				action(item);
			}
			return;
		}
		Parallel.ForEach(items, new ParallelOptions
		{
			MaxDegreeOfParallelism = Math.Min(items.Count, GetDegreeOfParallelism())
		}, (Action<T>)delegate(T item)
		{
			ParallelRunner.throttle.Wait();
			try
			{
				action(item);
			}
			finally
			{
				ParallelRunner.throttle.Release();
			}
		});
	}
}
