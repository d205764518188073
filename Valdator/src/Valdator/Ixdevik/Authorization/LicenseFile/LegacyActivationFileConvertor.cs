/*
 * Hands a legacy activation file to the authorization center and tells the user, through message
 * and caption ids, whether activation with it was accepted. Only names ending in .triklic,
 * compared without regard to case, are tried. The return value says whether the file was tried,
 * not whether activation worked. On failure, the center's LastActionDetails is looked up through
 * the resource store and passed as the message's single format argument.
 */
using Valdator.Globalization;
using Valdator.Ixdevik.Platform;
using log4net;
using System;
using System.Reflection;
using System.Threading.Tasks;

namespace Valdator.Ixdevik.Authorization.LicenseFile
{
    public static class LegacyActivationFileConvertor
    {
        private static readonly ILog s_log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static async Task<bool> Convert(string legacyActivationFileName, IAuthorizationCenter authorizationCenter, IUserInterfaceService uiService, ResourceStore resourceStore)
        {
            // A null, empty or differently named file returns false without touching the center,
            // the log or the UI.
            if (string.IsNullOrEmpty(legacyActivationFileName) || !legacyActivationFileName.EndsWith(".triklic", StringComparison.OrdinalIgnoreCase))
                return false;

            s_log.Info("About to convert legacy activation file - " + legacyActivationFileName);

            if (await authorizationCenter.TryActivateWithActivationFile(legacyActivationFileName))
            {
                s_log.Info("Legacy activation file converted to lease");

                uiService.ShowMessage("Text.MessageActivationWithLegacyFileOk", "Text.CaptionActivationWithLegacyFileOk", UserInterfaceButtons.OK, UserInterfaceIcon.Information);
            }
            else 
            {
                s_log.Info("Legacy activation file not converted to lease: " + authorizationCenter.LastActionDetails);

                uiService.ShowMessage("Text.MessageActivationWithLegacyFileFailed",
                    new string[] { resourceStore.GetSafe(authorizationCenter.LastActionDetails) },
                    "Text.CaptionActivationWithLegacyFileFailed",
                    UserInterfaceButtons.OK, UserInterfaceIcon.Error);
            }

            return true;
        }
    }
}
