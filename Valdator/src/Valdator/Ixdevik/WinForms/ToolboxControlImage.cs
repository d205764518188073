/*
 * Provides a toolbox button for placing images: selecting it asks for an image file and makes that
 * image the template to draw with. OnSelectedChanged drives the flow by calling SelectImage, which
 * shows a file dialog over a dimmed form and loads the file through Utilities.ImageFromFile. A
 * cancelled dialog, an empty file name or a failed load yields null, and the button is then
 * deselected; deselecting clears the template.
 */
using System;
using System.Windows.Forms;
using Valdator.Ixdevik.Platform;
using Valdator.Ixdevik.Model;
using Valdator.Globalization;

namespace Valdator.Ixdevik.WinForms
{
	/// <summary>
	/// Summary description for ToolBoxControlImage.
	/// </summary>
	public class ToolBoxControlImage : ToolBoxControlTwoPointGrondplanElement
    {
        #region Members

        /// <summary>
        /// Logger named after the declaring type; it records image-load failures.
        /// </summary>
        private static log4net.ILog s_log = log4net.LogManager.
                                     GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private IUserInterfaceService m_uiService;
        private ResourceStore m_resourceStore;
        private Figuur m_defaultTemplate;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Construction

        public ToolBoxControlImage(Figuur defaultTemplate, IUserInterfaceService uiService, ResourceStore resourceStore)
		{
			m_uiService = uiService;
            m_defaultTemplate = defaultTemplate;
            m_resourceStore = resourceStore;
			// Until the tool is selected, the template is the default one passed in.
			this.Template = defaultTemplate;
		}

		#endregion								
		
		#region Methods

        protected override void OnSelectedChanged()
        {
            if (Selected)
            {
                RechthoekBase image = this.SelectImage();
                if (image == null)
                {
                    // No usable image was obtained, so the tool is switched off rather than left
                    // selected without a template.
                    Selected = false;
                }
                else
                {
                    this.Template = image;
                }
            }
            else
            {
                Template = null;
            }

            base.OnSelectedChanged();
        }

        private RechthoekBase SelectImage()
        {
            // The using block disposes the Dimmer on every return path, including cancel and the
            // error path, so the form does not stay dimmed.
            using (Dimmer d = new Dimmer(FindForm()))
            { 
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = m_resourceStore.GetSafe("Text.OpenFileDialogFilterImage");
                DialogResult result = ofd.ShowDialog();
                if (result != DialogResult.OK)
                    return null;

                String fileName = ofd.FileName;
                if (String.IsNullOrEmpty(fileName))
                    return null;

                // Load errors are caught here, so a bad file becomes a null result and does not
                // escape from the selection handler. The message is shown only when a UI service
                // was supplied, but the error is always logged.
                try
                {
                    return Utilities.ImageFromFile(fileName, m_uiService, m_resourceStore);
                }
                catch (Exception ex)
                {
                    if (m_uiService != null) 
                    {
                        m_uiService.ShowMessage("Text.MessageOpeningImageFileFailed", "Text.CaptionOpeningImageFileFailed",
                        UserInterfaceButtons.OK, UserInterfaceIcon.Error);
                    }
                    s_log.Error("Exception in SelectImage -> Utilities.ImageFromFile - ", ex);
                    return null;
                }
            }
        }


        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
