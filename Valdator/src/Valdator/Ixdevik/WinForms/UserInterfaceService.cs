namespace Valdator.Ixdevik.WinForms
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using log4net;
    using log4net.Config;

    using Valdator.Globalization;
    using Valdator.Ixdevik.Platform;
    using Valdator.Ixdevik.Startup;

    /// <summary>
    /// Only one background task may run at a time, tracked through m_progressForm being non-null.
    /// </summary>
    internal class UserInterfaceService : IUserInterfaceService
    {
        private static readonly LogFile0 s_logFile = new LogFile0();

        private ResourceStore m_resourceStore;
        private ProgressForm m_progressForm;
        private Form m_mainForm;

        public UserInterfaceService(Form mainForm, ResourceStore resourceStore)
        {
            if (resourceStore == null)
            {
                throw new ArgumentNullException("resourceStore");
            }

            m_mainForm = mainForm;
            m_resourceStore = resourceStore;
        }

        private ResourceStore ResourceStore
        {
            get
            {
                return m_resourceStore;
            }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("ResourceStore");
                }

                m_resourceStore = value;
            }
        }

        /// <summary>
        /// linkTextId and linkUrlId do not reach the message box, so only the message and caption
        /// are shown.
        /// </summary>
        public void ShowMessage(string messageId, string captionId, string linkTextId, string linkUrlId, UserInterfaceButtons buttons, UserInterfaceIcon icon)
        {
            MessageBox.Show(
                m_mainForm,
                m_resourceStore.GetSafe(messageId),
                m_resourceStore.GetSafe(captionId),
                this.ConvertButtons(buttons),
                this.ConvertIcon(icon));
        }

        public void ShowMessage(string messageId, string captionId, UserInterfaceButtons buttons, UserInterfaceIcon icon)
        {
            this.ShowMessage(messageId, captionId, null, null, buttons, icon);
        }

        public void ShowMessage(DialogInfo dialog)
        {
            this.ShowMessage(dialog.MessageID, dialog.MessageFormatArguments, dialog.CaptionID, dialog.Buttons, dialog.Icon);
        }

        /// <summary>
        /// The message resource is treated as a format string and filled with
        /// messageFormatArguments.
        /// </summary>
        public void ShowMessage(string messageId, string[] messageFormatArguments, string captionId, UserInterfaceButtons buttons, UserInterfaceIcon icon)
        {
            MessageBox.Show(
                m_mainForm,
                m_resourceStore.GetSafeFormat(messageId, messageFormatArguments),
                m_resourceStore.GetSafe(captionId),
                this.ConvertButtons(buttons),
                this.ConvertIcon(icon));
        }

        public RunWorkerCompletedEventArgs DoBackgroundTask(string messageId, string captionId, DoWorkEventHandler task)
        {
            if (m_progressForm != null)
            {
                // A modal progress dialog is already open, and a second one would overwrite
                // m_progressForm.
                throw new InvalidOperationException("Another backround task is already busy");
            }

            var worker = new BackgroundWorker();

            // DoWork runs on a pool thread, so the task must not touch controls directly.
            worker.DoWork += task.Invoke;
            worker.RunWorkerCompleted += this.backgroundWorker_RunWorkerCompleted;

            m_progressForm = new ProgressForm();

            m_progressForm.Message = m_resourceStore.GetSafe(messageId);
            m_progressForm.Caption = m_resourceStore.GetSafe(captionId);
            // Starting on Shown guarantees the dialog exists and is modal before the completion
            // handler sets its DialogResult.
            m_progressForm.Shown += delegate(object sender, EventArgs e) { worker.RunWorkerAsync(); };

            if (m_mainForm != null)
            {
                m_progressForm.StartPosition = FormStartPosition.Manual;
                // Centers over the main form. For example, Left 100, Right 900 and a width of 300
                // give (100 + 900 - 300) / 2 = 350.
                m_progressForm.Left = (m_mainForm.Left + m_mainForm.Right - m_progressForm.Width) / 2;
                m_progressForm.Top = (m_mainForm.Top + m_mainForm.Bottom - m_progressForm.Height) / 2;
            }
            else
            {
                m_progressForm.StartPosition = FormStartPosition.CenterScreen;
            }

            // Blocks until RunWorkerCompleted sets DialogResult, which closes the dialog.
            m_progressForm.ShowDialog(m_mainForm);

            // The result carries the task's Error, Cancelled and Result, so the caller inspects it
            // instead of catching exceptions.
            var result = m_progressForm.RunWorkerCompletedEventArgs;

            // Clearing the reference allows the next DoBackgroundTask call.
            m_progressForm = null;

            return result;
        }

        /// <summary>
        /// Because the worker was started from the UI thread, this handler runs on the UI thread
        /// and can set DialogResult directly.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (m_progressForm == null)
            {
                return;
            }

            m_progressForm.RunWorkerCompletedEventArgs = e;
            m_progressForm.DialogResult = DialogResult.OK;
        }

        private MessageBoxIcon ConvertIcon(UserInterfaceIcon icon)
        {
            switch (icon)
            {
                case UserInterfaceIcon.Error:
                    return MessageBoxIcon.Hand;

                case UserInterfaceIcon.Information:
                    return MessageBoxIcon.Asterisk;

                case UserInterfaceIcon.Warning:
                    return MessageBoxIcon.Exclamation;

                default:
                    return MessageBoxIcon.None;
            }
        }

        private MessageBoxButtons ConvertButtons(UserInterfaceButtons buttons)
        {
            return MessageBoxButtons.OK;
        }
    }
}
