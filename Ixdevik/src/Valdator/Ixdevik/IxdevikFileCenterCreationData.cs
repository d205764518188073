/*
 * Carries the inputs for creating a file center: two directory paths, session information, local
 * and remote device info, and a resource store. Each value is set once through an init accessor
 * and is read-only after that. The protected copy constructor is what with-expressions use to
 * clone an instance.
 */
using Valdator;
using Valdator.Globalization;

namespace Valdator.Ixdevik
{
	public record IxdevikFileCenterCreationData
	{
		private readonly string leaseFileDirectory;
		private readonly string licenseFileDirectory;
		private readonly ISessionInformation sessionInformation;
		private readonly IDeviceInfo localDeviceInfo;
		private readonly IDeviceInfo remoteDeviceInfo;
		private readonly IResourceStore resourceStore;

		/// <summary>
		/// Copies all six fields, so a with-expression starts from every value of the original
		/// before its own init setters run.
		/// </summary>
		protected IxdevikFileCenterCreationData(IxdevikFileCenterCreationData original)
		{
			this.leaseFileDirectory = original.leaseFileDirectory;
			this.licenseFileDirectory = original.licenseFileDirectory;
			this.sessionInformation = original.sessionInformation;
			this.localDeviceInfo = original.localDeviceInfo;
			this.remoteDeviceInfo = original.remoteDeviceInfo;
			this.resourceStore = original.resourceStore;
		}

		/// <summary>
		/// Leaves every field null until an object initializer sets it; no value is checked here.
		/// </summary>
		public IxdevikFileCenterCreationData()
		{
		}

		public string LeaseFileDirectory
		{
			get { return this.leaseFileDirectory; }
			init { this.leaseFileDirectory = value; }
		}

		public string LicenseFileDirectory
		{
			get { return this.licenseFileDirectory; }
			init { this.licenseFileDirectory = value; }
		}

		public ISessionInformation SessionInformation
		{
			get { return this.sessionInformation; }
			init { this.sessionInformation = value; }
		}

		public IDeviceInfo LocalDeviceInfo
		{
			get { return this.localDeviceInfo; }
			init { this.localDeviceInfo = value; }
		}

		public IDeviceInfo RemoteDeviceInfo
		{
			get { return this.remoteDeviceInfo; }
			init { this.remoteDeviceInfo = value; }
		}

		public IResourceStore ResourceStore
		{
			get { return this.resourceStore; }
			init { this.resourceStore = value; }
		}
	}
}
