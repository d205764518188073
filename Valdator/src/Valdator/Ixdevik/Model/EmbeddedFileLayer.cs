/*
 * Plain holder for one layer of an embedded file: its name, colour and enabled state, with no
 * change notification or serialization attributes.
 */
namespace Valdator.Ixdevik.Model
{
    using Valdator.Drawing;

    using ProtoBuf;


    public class EmbeddedFileLayer
    {
        private string m_name;
        private Color m_color;
        private bool m_enabled;

        public EmbeddedFileLayer() { }

        public string Name { get => m_name; set => m_name = value; }
        public Color Color { get => m_color; set => m_color = value; }
        public bool Enabled { get => m_enabled; set => m_enabled = value; }
    }
}
