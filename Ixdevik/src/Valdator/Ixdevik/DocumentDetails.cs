/*
 * Plain holder for a document name and its backup info; both are mutable strings that stay null
 * until assigned.
 */
namespace Valdator.Ixdevik
{
    public class DocumentDetails
    {
        private string _documentName;

        private string _backupInfo;

        public DocumentDetails()
        {
        }

        public string DocumentName
        {
            get { return _documentName; }
            set { _documentName = value; }
        }

        public string BackupInfo
        {
            get { return _backupInfo; }
            set { _backupInfo = value; }
        }
    }
}
