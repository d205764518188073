/*
 * A mutable piece of text with a flag marking it as subscript.
 */
namespace Valdator.Ixdevik.Model
{
    public class TextPart
    {
        private string m_text;
        private bool m_isSubscript;

        public TextPart(string text, bool isSubscript)
        {
            Text = text;
            IsSubscript = isSubscript;
        }

        public string Text { get => m_text; set => m_text = value; }
        public bool IsSubscript { get => m_isSubscript; set => m_isSubscript = value; }
    }
}
