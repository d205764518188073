/*
 * Holds a user's id, name and signature. The signature is kept in two forms: an IMatrix object and
 * a Base64 string, and only the string is written as XML. Each form is filled lazily from the
 * other: setting the string clears the matrix, so the next Handtekening read decodes it; setting
 * the matrix clears the string, so HandtekeningAsBase64 encodes from the matrix. Setters raise
 * PropertyChanged only when the value differs.
 */
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Model;

public class Gebruiker : INotifyPropertyChanged
{
    #region members
    IMatrix m_handtekening;
    string m_id;
    string m_naam;
    /// <summary>
    /// Encoded signature, read only while m_handtekening is null.
    /// </summary>
    string m_handtekeningAsBase64;

    #endregion


    #region construction and destruction

    public Gebruiker()
    {
    }
    #endregion

    #region public properties

    [XmlAttribute()]
    public string Id
    {
        get
        {
            return m_id;
        }
        set
        {
            if (m_id == value) { return; }
            m_id = value;
            OnPropertyChanged(nameof(Id));
        }
    }
    [XmlAttribute()]
    public string Naam
    {
        get
        {
            return m_naam;
        }
        set
        {
            if (m_naam == value) { return; }
            m_naam = value;
            OnPropertyChanged(nameof(Naam));
        }
    }

    #endregion

    #region not to serialize

    [XmlIgnore]
    [JsonIgnore]
    public IMatrix Handtekening
    {
        get
        {
            // Decodes once and caches the matrix, so later reads skip decoding.
            if (m_handtekening == null)
            {
                if (m_handtekeningAsBase64 != null)
                {
                    m_handtekening = AppUtilities.DeserializeFromBase64(m_handtekeningAsBase64);
                }
            }
            return m_handtekening;
        }
        set
        {
            if (m_handtekening == value) { return; }
            m_handtekening = value;
            // Without this, setting the matrix to null would let the next read decode the old
            // string again.
            m_handtekeningAsBase64 = null;
            OnPropertyChanged(nameof(Handtekening));
        }
    }

    #endregion

    #region to serialize

    [XmlAttribute()]
    [Browsable(false)]
    public string HandtekeningAsBase64
    {
        get
        {
            if (m_handtekening == null)
            {
                return m_handtekeningAsBase64;
            }
            else
            {
                // Encoded again on every read; the result is not cached.
                return AppUtilities.SerializeToBase64(m_handtekening);
            }
        }
        set
        {
            m_handtekeningAsBase64 = value;
            m_handtekening = null;
            // Raises the Handtekening name, because the matrix is what changes for bound views.
            OnPropertyChanged(nameof(Handtekening));
        }
    }

    #endregion


    public string DisplayText
    {
        get
        {
            var sb = new System.Text.StringBuilder();
            sb.Append(Naam);
            // E.g. Naam "Jan" and Id "42" give "Jan – 42"; an empty name gives just "42".
            if (!string.IsNullOrEmpty(Id))
            {
                if (sb.Length > 0) sb.Append(" – ");
                sb.Append(Id);
            }
            return sb.ToString();
        }
    }

    #region INotifyPropertyChanged Members

    public event PropertyChangedEventHandler PropertyChanged;
    private void OnPropertyChanged(string propertyName)
    {
        if (this.PropertyChanged != null)
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }

    #endregion

}
