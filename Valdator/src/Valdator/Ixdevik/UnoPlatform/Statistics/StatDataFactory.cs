/*
 * Builds two statistics identifiers: a Base64 SHA-1 digest of two assembly files, cached once per
 * process, and a computer ID that the injected fingerprint provider derives from the machine name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using Valdator.Math;
using Valdator.Ixdevik.Statistics;
using Uno.Extensions;

namespace Valdator.Ixdevik.UnoPlatform.Statistics
{
    internal class StatDataFactory : IStatDataFactory
    {
        /// <summary>
        /// Static, so every instance shares one cached digest, computed on the first Hash read.
        /// </summary>
        private static string s_hash;
        private readonly FingerprintProvider m_fingerprintProvider;

        public StatDataFactory() : this(PlatformProvider.CreatePlatform())
        {
        }

        public StatDataFactory(FingerprintProvider fingerprintProvider)
        {
            // Rejects null so GetCompId can call the provider without a check.
            m_fingerprintProvider = fingerprintProvider ?? throw new ArgumentNullException("fingerprintProvider");
        }

        public string Hash => s_hash ?? (s_hash = ComputeAssemblyHash());

        public string GetCompId()
        {
            return m_fingerprintProvider.GetFingerprint(Environment.MachineName);
        }

        private static string ComputeAssemblyHash()
        {
            List<byte> bytes = new List<byte>();
            // The executing assembly's bytes come first, so swapping the order changes the digest.
            AppendAssemblyBytes(bytes, Assembly.GetExecutingAssembly());
            AppendAssemblyBytes(bytes, typeof(Vector2D).Assembly);
            byte[] bytes2 = bytes.ToArray();
            return Convert.ToBase64String(SHA1.HashData(bytes2));
        }

        private static void AppendAssemblyBytes(List<byte> target, Assembly assembly)
        {
            try
            {
                // Assemblies with no file on disk, or that fail to read, add no bytes.
                string location = assembly.Location;
                if (!string.IsNullOrEmpty(location) && File.Exists(location))
                {
                    target.AddRange(File.ReadAllBytes(location));
                }
            }
            catch
            {
            }
        }
    }

}
