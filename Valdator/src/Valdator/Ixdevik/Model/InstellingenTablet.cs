/*
 * Stores the insert point diameter in pixels as an XML attribute and raises PropertyChanged when
 * it really changes.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Model
{
    public class InstellingenTablet : INotifyPropertyChanged
    {
        /// <summary>
        /// Starting at 10 matches DefaultValue(10). XmlSerializer then omits the attribute at 10,
        /// and a reload gets 10 back from this initializer.
        /// </summary>
        private int m_insertPointPixelDiameter = 10;

        [XmlAttribute]
        [DefaultValue(10)]
        public int InsertPointPixelDiameter
        {
            get
            {
                return m_insertPointPixelDiameter;
            }
            set
            {
                if (m_insertPointPixelDiameter == value)
                    return;
                m_insertPointPixelDiameter = value;
                OnPropertyChanged(nameof(InsertPointPixelDiameter));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged == null)
                return;
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
