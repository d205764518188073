using System.Threading.Tasks;

namespace Valdator.Ixdevik.Authorization
{
    /// <summary>
    /// Mediator implementation over the different authorisation concepts (the old licenseFile and the new lease based system)
    /// </summary>
    public interface IAuthorizationCenter
    {
        /// <summary>
        /// Try to activate using a license file (the old way of activation)
        /// </summary>
        /// <param name="activationFilePath"></param>
        /// <returns>
        /// <c>true</c> if activation found in file and activation using it was accepted by authorisation server, otherwise <c>false</c>
        /// </returns>
        Task<bool> TryActivateWithActivationFile(string activationFilePath);
        /// <summary>
        /// Indicates what the last action was (like change of application state) because this is needed by the UI to display a message,
        /// because sometimes user interaction is needed.
        /// </summary>
        string LastActionDetails { get; }
    }
}
