/*
 * A piece of text with a flag that says whether it is subscript. The constructor sets both, and
 * both stay writable afterwards.
 */
using System.Xml.Serialization;
using log4net;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    public class TextPart
    {
        #region Constructors

        public TextPart(string text, bool isSubscript)
        {
            Text = text;
            IsSubscript = isSubscript;
        }

        #endregion

        #region Properties

        public string Text { get; set; }
        public bool IsSubscript { get; set; }

        #endregion
    }
}
