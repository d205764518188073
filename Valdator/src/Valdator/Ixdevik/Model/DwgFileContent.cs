/*
 * Decodes the embedded drawing once and caches the DxfModel so each Dwg referencing this content
 * shares it; ReleaseCachedResources disposes the cache, and the next GetOrCreateModel reads the
 * file again.
 */
using log4net;
using ProtoBuf;
using System;
using System.Collections.Concurrent;
using System.IO;
using WW.Cad.Base;
using WW.Cad.Drawing;
using WW.Cad.IO;
using WW.Cad.Model;
using WW.Cad.Model.Entities;
using WW.Cad.Model.Objects;
using WW.Math;

namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoContract]
    public class DwgFileContent : EmbeddedFileContent
    {
        [NonSerialized]
        private DxfModel? m_model;

        public DwgFileContent()
        {
        }

        public DxfModel GetOrCreateModel()
        {
            if (m_model != null)
                return m_model;

            using (var memstream = new MemoryStream(Convert.FromBase64String(FileAsBase64)))
            {
                var ext = Path.GetExtension(FileName);
                // Any extension other than .dxf, including none, is read with DwgReader.
                m_model = ext.Equals(".dxf", StringComparison.OrdinalIgnoreCase)
                    ? DxfReader.Read(memstream)
                    : DwgReader.Read(memstream);
                return m_model;
            }
        }

        public override void ReleaseCachedResources()
        {
            m_model?.Dispose();
            m_model = null;
        }
    }
}
