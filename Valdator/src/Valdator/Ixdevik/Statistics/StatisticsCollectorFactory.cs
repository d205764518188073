/*
 * Implements IStatisticsCollectorFactory by building a Collector from the given license, user,
 * machine and path values; the factory itself keeps no state.
 */
using System;

namespace Valdator.Ixdevik.Statistics
{
	public class StatisticsCollectorFactory : IStatisticsCollectorFactory
	{
		public StatisticsCollectorFactory()
		{
		}

		#region IStatisticsCollectorFactory Members

		public IStatisticsCollector Create(string fingerprint, string licenseReference, DateTime licenseExpiryDate, string printerTasksPath, string namedUser, string language, string computerId2, string computerId3, string appHash)
		{
			// Arguments pass straight through in the same order, unchecked.
			return new Collector(fingerprint, licenseReference, licenseExpiryDate, printerTasksPath, namedUser, language, computerId2, computerId3, appHash);
		}

		#endregion
	}

}
