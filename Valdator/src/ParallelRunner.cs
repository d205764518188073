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

	/// <summary>
	/// True while the current thread runs an action that holds a slot of the shared limit.
	/// </summary>
	[ThreadStatic]
	private static bool insideAction;

	public static int GetDegreeOfParallelism()
	{
		// Never below 1, so the semaphore always has a slot.
		return Math.Max(1, Environment.ProcessorCount);
	}

	public static void ForEachParallel<T>(IReadOnlyList<T> items, ValueCallback<T> action)
	{
		ArgumentNullException.ThrowIfNull(items, "items");
		ArgumentNullException.ThrowIfNull(action, "action");
		// Fewer than two items, a single processor or a call from inside an action run in order on the calling thread.
		if (items.Count < 2 || GetDegreeOfParallelism() < 2 || insideAction)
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
			bool wasInside = insideAction;
			insideAction = true;
			try
			{
				action(item);
			}
			finally
			{
				insideAction = wasInside;
				ParallelRunner.throttle.Release();
			}
		});
	}
}
