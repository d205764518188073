namespace Valdator.Ixdevik.Model
{
    using System;
    using System.Security.Cryptography;
    using System.Xml.Serialization;
    using ProtoBuf;

    /// <summary>
    /// Holds the actual bytes of an embedded file (e.g. PDF, DWG, SVG) as a standalone aggregate.
    /// <para>
    /// Multiple <see cref="EmbeddedFile"/> instances (same file, different visual surfaces)
    /// reference the same <see cref="EmbeddedFileContent"/> via
    /// <see cref="EmbeddedFile.EmbeddedFileContentId"/>, avoiding duplicate byte serialization.
    /// </para>
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(DwgFileContent))]
    [XmlInclude(typeof(PdfFileContent))]
    [XmlInclude(typeof(SvgFileContent))]
    [ProtoContract]
    [ProtoInclude(10, typeof(DwgFileContent))]
    [ProtoInclude(11, typeof(PdfFileContent))]
    [ProtoInclude(12, typeof(SvgFileContent))]
    public abstract class EmbeddedFileContent
    {
        /// <summary>Unique identifier for this content. Referenced by <see cref="EmbeddedFile.EmbeddedFileContentId"/>.</summary>
        [ProtoMember(1)]
        [XmlAttribute]
        public Guid Id { get; set; } = Guid.NewGuid();
        /// <summary>
        /// Hash of the raw bytes, not of the Base64 text; invalid Base64 throws FormatException.
        /// </summary>
        protected EmbeddedFileContent() { }

        /// <summary>Original filename (e.g. "tekening.dwg"). Used to determine extension for dispatch.</summary>
        [ProtoMember(2)]
        [XmlAttribute]
        public string FileName { get; set; }

        /// <summary>Base64-encoded file bytes.</summary>
        [ProtoMember(3)]
        [XmlAttribute]
        public string FileAsBase64 { get; set; }
        /// <summary>SHA-256 of the decoded file bytes (upper hex). Used to match renderable types to existing contents.</summary>
        [ProtoMember(4)]
        [XmlAttribute]
        public string ContentHash { get; set; }
        /// <summary>
        /// Drops cached parsed models. The content object stays usable.
        /// </summary>
        public virtual void ReleaseCachedResources()
        {
        }

        /// <summary>Computes the SHA-256 hash of the given Base64-encoded file data.</summary>
        public static string ComputeHash(string fileAsBase64)
        {
            var bytes = Convert.FromBase64String(fileAsBase64);
            var hash = SHA256.HashData(bytes);
            return Convert.ToHexString(hash);
        }
        /// <summary>
        /// Factory: creates the appropriate <see cref="EmbeddedFileContent"/> subtype
        /// based on the file extension embedded in <paramref name="fileName"/>.
        /// </summary>
        public static EmbeddedFileContent CreateFor(string fileName, string fileAsBase64, string contentHash)
        {
            // A null fileName gives a null extension, and ToLowerInvariant then throws
            // NullReferenceException.
            var ext = System.IO.Path.GetExtension(fileName).ToLowerInvariant();
            EmbeddedFileContent result = ext switch
            {
                ".pdf" => new PdfFileContent(),
                ".dwg" or ".dxf" => new DwgFileContent(),
                ".svg" => new SvgFileContent(),
                _ => throw new NotSupportedException($"Unsupported file extension for EmbeddedFileContent: {ext}")
            };
            // The Id is regenerated even though the initializer already sets one.
            result.Id = Guid.NewGuid();
            result.FileName = fileName;
            result.FileAsBase64 = fileAsBase64;
            result.ContentHash = contentHash;
            return result;
        }
    }
}
