/*
 * Holds one tablet setting, the insert-point diameter, saved as an XML attribute and reported
 * through PropertyChanged.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Model;

public class InstellingenTablet : INotifyPropertyChanged
{
    /// <summary>
    /// Diameter (in pixel-diameters, while at scale 100%) of elektrische insteekpunt.
    /// </summary>
    private int m_insertPointPixelDiameter = 10;

    public InstellingenTablet() { }

    public event PropertyChangedEventHandler? PropertyChanged;

    [XmlAttribute]
    [DefaultValue(10)]
    public int InsertPointPixelDiameter
    {
        get => m_insertPointPixelDiameter;
        set
        {
            // Setting the same value returns early, so listeners hear only real changes.
            if (m_insertPointPixelDiameter == value)
                return;
            m_insertPointPixelDiameter = value;
            OnPropertyChanged(nameof(InsertPointPixelDiameter));
        }
    }

    private void OnPropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
