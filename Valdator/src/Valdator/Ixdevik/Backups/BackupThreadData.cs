using System.IO;

namespace Valdator.Ixdevik.Backups
{
    /// <summary>
    /// Work item handed from the UI thread to the backup thread; BackupFile is filled in once the
    /// file name is chosen.
    /// </summary>
    internal class BackupThreadData
    {
        MemoryStream m_documentStream;
        string m_documentName;

        string m_backupFolder;
        string m_backupFile;

        /// <summary>
        /// The backup folder to write to
        /// </summary>
        public string BackupFolder
        {
            get { return m_backupFolder; }
            set { m_backupFolder = value; }
        }

        /// <summary>
        /// The name of the document
        /// </summary>
        public string DocumentName
        {
            get { return m_documentName; }
            set { m_documentName = value; }
        }

        /// <summary>
        /// The backup file written
        /// </summary>
        public string BackupFile
        {
            get { return m_backupFile; }
            set { m_backupFile = value; }
        }

        /// <summary>
        /// The content of the document to backup
        /// </summary>
        public MemoryStream DocumentStream
        {
            get { return m_documentStream; }
            set { m_documentStream = value; }
        }
    }
}
