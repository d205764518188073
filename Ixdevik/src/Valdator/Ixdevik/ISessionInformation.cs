/*
 * Reports whether the application is running in a remote session.
 */
namespace Valdator.Ixdevik;

public interface ISessionInformation
{
	bool IsRemoteSession { get; }
}
