/*
 * Holds one task record: an integer id plus ten string slots, Data1 to Data10, each a plain
 * field-backed property with no validation, and a file extension constant for task files.
 */
namespace Valdator.Ixdevik.Statistics
{
    public class TaskInfo
    {
        /// <summary>
        /// Defaults to 0 until set; nothing here enforces uniqueness.
        /// </summary>
        private int m_id;
        /// <summary>
        /// All ten slots start as null, not empty, so readers must handle null.
        /// </summary>
        private string m_data1;        
        private string m_data2;
        private string m_data3;
        private string m_data4;
        private string m_data5;
        private string m_data6;
        private string m_data7;
        private string m_data8;
        private string m_data9;
        private string m_data10;

        /// <summary>
        /// Differs from Event.PRINTER_EVT_FILE_EXTENSION, so task and event files can be told apart
        /// by extension.
        /// </summary>
        public const string PRINTER_TSK_FILE_EXTENSION = ".prntsk";

        public TaskInfo()
        {
        }

        public int Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

      
        /// <summary>
        /// The slots carry no fixed meaning here; what each holds is decided by whoever fills the
        /// record.
        /// </summary>
        public string Data1
        {
            get { return m_data1; }
            set { m_data1 = value; }
        }

        public string Data2
        {
            get { return m_data2; }
            set { m_data2 = value; }
        }

        public string Data3
        {
            get { return m_data3; }
            set { m_data3 = value; }
        }

        public string Data4
        {
            get { return m_data4; }
            set { m_data4 = value; }
        }

        public string Data5
        {
            get { return m_data5; }
            set { m_data5 = value; }
        }

        public string Data6
        {
            get { return m_data6; }
            set { m_data6 = value; }
        }

        public string Data7
        {
            get { return m_data7; }
            set { m_data7 = value; }
        }

        public string Data8
        {
            get { return m_data8; }
            set { m_data8 = value; }
        }

        public string Data9
        {
            get { return m_data9; }
            set { m_data9 = value; }
        }

        public string Data10
        {
            get { return m_data10; }
            set { m_data10 = value; }
        }

    }
}
