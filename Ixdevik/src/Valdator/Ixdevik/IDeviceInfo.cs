/*
 * Holds two contracts. A device identity is a fingerprint plus a friendly name. A file-based
 * licensing service registers a path and reports validity, retry settings for reading the file,
 * state, user and content, and it raises PropertyChanged.
 */
using System.ComponentModel;
using System.Threading.Tasks;

namespace Valdator.Ixdevik;

public interface IDeviceInfo
{
	string Fingerprint { get; }

	string FriendlyName { get; }
}

public interface IIxdevikFileService
{
	bool IsControleOrganisme { get; }

	Task<bool> Register(string path);

	bool EducationOnly { get; }

	bool RetryReadFile { get; }

	bool IsValidFile { get; }

	int RetryReadFileNumberOfRetries { get; }

	int RetryReadFileTimeoutSeconds { get; }

	string LastActionDetails { get; }

	Valdator.Ixdevik.Cloud.Dto.User GetUser();

	Task RenewAsync();

	LicenseContent LicenseContent { get; }

	IxdevikFileCenterState State { get; }

	event PropertyChangedEventHandler PropertyChanged;
}
