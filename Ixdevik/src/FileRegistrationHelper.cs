/*
 * Registers the program's file extension for a given document path and reports the outcome to the
 * user. A path that is empty or lacks Constants.FileExtension (compared case-insensitively)
 * returns false before any service is touched. Otherwise the file service's Register result
 * decides between an information message and an error message. The error message shows
 * LastActionDetails, resolved through the resource store.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using Valdator.Globalization;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Platform;
using log4net;

internal static class FileRegistrationHelper
{
    private static readonly ILog _logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    public static async Task<bool> RegisterFileAsync(string path,
      IIxdevikFileService fileService,
    IUserInterfaceService userInterface, IResourceStore resourceStore)
    {
        // False here means the path was rejected, not that registration failed.
        if (string.IsNullOrEmpty(path) || !path.EndsWith(Constants.FileExtension, StringComparison.OrdinalIgnoreCase)) return false;

        _logger.Info("Register file association to enable Ixdevik to be opened by double-clicking files of type " + Constants.FileExtension + ": " + path);
        if (await fileService.Register(path))
        {
            _logger.Info("Registered ixdevikDocument file extension");
            userInterface.ShowMessage("Registreren bestanden", "Ixdevik kan vanaf nu gestart worden door te dubbelklikken op bestanden met extensie " + Constants.FileExtension, UserInterfaceButtons.OK, UserInterfaceIcon.Information);
        }
        else
        {
            _logger.Info("Error registring file association: " + fileService.LastActionDetails);
            userInterface.ShowMessage("Registreren bestandstype mislukt", new [] { resourceStore.GetSafe(fileService.LastActionDetails)}, "Probeer Ixdevik als administrator op te starten en voer deze actie opnieuw uit." , UserInterfaceButtons.OK, UserInterfaceIcon.Error);
        }
        // True is returned whether Register succeeded or failed. It only tells the caller that the
        // path was accepted and an attempt was made.
        return true;
    }
}
