/*
 * Imports an activation file picked by the user and reports the outcome. A path that is empty, or
 * that lacks the resource-defined ending, is rejected with false before anything is logged.
 * Otherwise the license manager imports the file, and the result is logged and shown in a message
 * box.
 */
using log4net;
using System;
using System.Threading.Tasks;

internal static class ExportActions
{
	#region FIELDS...

	private static readonly ILog _logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

	#endregion FIELDS...

	/// <summary>
	/// True means an import was attempted, whether or not it succeeded. The cast requires options
	/// to be a LicenseManager, or it throws.
	/// </summary>
	public static async Task<bool> ValidateAndExportAsync(string filepath, ILicenseState options, IMessageBoxService ixdevikStore, ITextStore lang)
	{
		if (string.IsNullOrEmpty(filepath) || !filepath.EndsWith(ResourceStrings.GetString(-1794987502), StringComparison.OrdinalIgnoreCase))
		{
			return false;
		}

		_logger.Info(ResourceStrings.GetString(-1794987485) + filepath);
		var exportResult = await ((LicenseManager)options).ImportActivationFileAsync(filepath);

		if (exportResult)
		{
			_logger.Info(ResourceStrings.GetString(-1794987310));
			ixdevikStore.ShowMessage(ResourceStrings.GetString(-1794987390), ResourceStrings.GetString(-1794987339), MessageButtons.OK, MessageIcon.Information);
		}
		else
		{
			_logger.Info(ResourceStrings.GetString(-1794987176) + options.LastActionDetails);
			ixdevikStore.ShowMessage(ResourceStrings.GetString(-1794987246), new[] { lang.GetString(options.LastActionDetails) } , ResourceStrings.GetString(-1794987071), MessageButtons.OK, MessageIcon.Error);
		}

		return true;
	}
}
