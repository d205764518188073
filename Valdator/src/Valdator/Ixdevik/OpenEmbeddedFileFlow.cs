/*
 * Opens a file as an embedded file in two stages: a background task loads it from disk through the
 * UI service, then a details dialog lets the user set its properties. Start runs both stages in
 * order and returns the file only if loading succeeded and the user confirmed with OK. A missing
 * result or a load error is logged, shown to the user and yields null.
 */
using System.Linq;
using System.Windows.Forms;
using Valdator.Globalization;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Platform;
using Valdator.Ixdevik.WinForms;
using System.Reflection;
using log4net;
using System.ComponentModel;

namespace Valdator.Ixdevik
{
  /// <summary>Controller task used to open an embedded file.</summary>
  class OpenEmbeddedFileFlow
  {
    private static readonly log4net.ILog s_log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    private string m_fileName;
    private IUserInterfaceService m_uiService;
    private ResourceStore m_resourceStore;
    private EmbeddedFile m_embeddedFile;

    public OpenEmbeddedFileFlow(IUserInterfaceService uiService, string fileName, ResourceStore resourceStore)
    {
      m_uiService = uiService;
      m_fileName = fileName;
      m_resourceStore = resourceStore;
    }

    public EmbeddedFile Start()
    {
      // Load the embedded file...
      RunWorkerCompletedEventArgs result = m_uiService.DoBackgroundTask("Text.MessageOpeningImageFile", "Text.CaptionOpeningImageFile", BackgroundTask);
      if (result == null)
      {
        s_log.Error("Start -- Backgroundtask didn't return a result");
        m_uiService.ShowMessage("Text.MessageOpeningImageFileFailed", "Text.CaptionOpeningImageFileFailed", UserInterfaceButtons.OK, UserInterfaceIcon.Error);
        return null;
      }

      if (result.Error != null)
      {
        s_log.Error("Start -- Backgroundtask threw an exception", result.Error);
        m_uiService.ShowMessage("Text.MessageOpeningImageFileFailed", "Text.CaptionOpeningImageFileFailed", UserInterfaceButtons.OK, UserInterfaceIcon.Error);
        return null;
      }

      // A null or non-EmbeddedFile result returns null without showing any message.
      m_embeddedFile = result.Result as EmbeddedFile;
      if (m_embeddedFile == null)
        return null;

      // Let the user specify the properties of the embedded file.
      using (EmbeddedFileDetailsForm dialog = new EmbeddedFileDetailsForm(true))
      {
        dialog.EmbeddedFile = m_embeddedFile;
        dialog.ResourceStore = m_resourceStore;
        // The dialog edits the same instance, so the file is returned only when the user confirms
        // with OK.
        if (dialog.ShowDialog(Globals.MainForm) == DialogResult.OK)
          return m_embeddedFile;
        return null;
      }
    }

    /// <summary>Loads the embedded file from disk.</summary>
    private void BackgroundTask(object sender, DoWorkEventArgs e)
    {
      // An exception thrown here reaches Start as result.Error rather than propagating.
      EmbeddedFile embeddedFile = EmbeddedFile.FromFile(m_fileName);
      e.Result = embeddedFile;
    }
  }
}
