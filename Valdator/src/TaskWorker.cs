/*
 * Base for workers that start a background thread running RunLoop when constructed; subclasses
 * supply ProcessTask.
 */
using Valdator.Ixdevik.Statistics;
using System.Threading;

public abstract partial class TaskWorker
{
	private int runInterval;
	private string name;
	private Thread thread;

	public TaskWorker(string name, int runIntervalMilliseconds)
	{
		runInterval = runIntervalMilliseconds;
		this.name = name;
		thread = new Thread((ThreadStart)RunLoop);
		thread.IsBackground = true;
		thread.Priority = ThreadPriority.BelowNormal;
		// Started in the base constructor, so the thread can run before a derived class's
		// constructor body finishes.
		thread.Start();
	}

	protected abstract void ProcessTask(TaskInfo task);
}
