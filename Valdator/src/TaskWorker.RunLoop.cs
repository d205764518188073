using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Serialization;
using log4net;
using Valdator.Ixdevik.Statistics;

/// <summary>
/// The worker's loop: the tasks are the files with TaskInfo.PRINTER_TSK_FILE_EXTENSION that the
/// statistics collector stores in the folder the worker is named by.
/// </summary>
public abstract partial class TaskWorker
{
	private static readonly ILog log = LogManager.GetLogger(typeof(TaskWorker));

	/// <summary>
	/// Every run interval the stored tasks are read oldest first; a file is deleted once read, so
	/// a task is handed to ProcessTask once. A file that cannot be read is left for the next run.
	/// </summary>
	private void RunLoop()
	{
		XmlSerializer serializer = new XmlSerializer(typeof(TaskInfo));
		while (true)
		{
			Thread.Sleep(runInterval);
			if (!Directory.Exists(name))
			{
				continue;
			}
			foreach (string file in Directory.GetFiles(name, "*" + TaskInfo.PRINTER_TSK_FILE_EXTENSION).OrderBy(File.GetCreationTimeUtc))
			{
				TaskInfo task;
				try
				{
					using (StreamReader reader = File.OpenText(file))
					{
						task = (TaskInfo)serializer.Deserialize(reader);
					}
					File.Delete(file);
				}
				catch (Exception ex)
				{
					log.Warn("Task file not read: " + file, ex);
					continue;
				}
				try
				{
					ProcessTask(task);
				}
				catch (Exception ex)
				{
					log.Error("Task " + task.Id + " failed", ex);
				}
			}
		}
	}
}
