/*
 * Defines the .prntsk suffix for task files, and a plain holder with an int Id and ten untyped
 * string slots. Collector uses only the suffix: Print1 names the files it writes with it, and
 * PurgeOldData deletes the files that match it.
 */
namespace Valdator.Ixdevik.Statistics
{
    public class TaskInfo
    {
        /// <summary>
        /// Distinct from Event.PRINTER_EVT_FILE_EXTENSION, so purging task files never removes
        /// pending retry files kept in the same folder.
        /// </summary>
        public const string PRINTER_TSK_FILE_EXTENSION = ".prntsk";

        /// <summary>
        /// Id defaults to 0 and every Data slot to null until set.
        /// </summary>
        int id;
        string data1;
        string data2;
        string data3;
        string data4;
        string data5;
        string data6;
        string data7;
        string data8;
        string data9;
        string data10;

        public TaskInfo()
        {
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        
        public string Data1  {
            get { return data1; }
            set { data1 = value; }
         }

        public string Data2 {
            get { return data2; }
            set { data2 = value; }
         }

        public string Data3 {
            get { return data3; }
            set { data3 = value; }
         }

        public string Data4 {
            get { return data4; }
            set { data4 = value; }
         }

        public string Data5 {
            get { return data5; }
            set { data5 = value; }
         }

        public string Data6 {
            get { return data6; }
            set { data6 = value; }
         }

        public string Data7 {
            get { return data7; }
            set { data7 = value; }
         }

        public string Data8 {
            get { return data8; }
            set { data8 = value; }
         }

        public string Data9 {
            get { return data9; }
            set { data9 = value; }
         }

        public string Data10 {
            get { return data10; }
            set { data10 = value; }
         }
    }
}
