using System;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    /// <summary>
    /// Embedded content holder for PDF files with no extra state.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class PdfFileContent : EmbeddedFileContent
    {
        public PdfFileContent() : base()
        {
        }
    }
}
