/*
 * At construction, reads several files from the application directory into one byte list in a
 * fixed order and hashes that list with MD5. It then compares the 16-byte result with 16 bytes
 * read from a fixed position in another file there. If any byte differs, Render starts a
 * background thread that ends the process with exit code 0 after about four seconds. Any
 * exception, such as a missing file or a short read, is swallowed, and nothing further happens.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Threading;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.Models.External;

public sealed class Poembak : IPoempBak
{
    public Poembak()
    {
        try
        {
            var basePath = AppContext.BaseDirectory;

            // File order matters, because the hash is taken over the concatenation; the two extra
            // files are appended only on Windows.
            var assemblies = new List<byte>();

            assemblies.AddRange(File.ReadAllBytes(Path.Combine(basePath, "Model.dll")));
            assemblies.AddRange(File.ReadAllBytes(Path.Combine(basePath, "BL.dll")));

            if (OperatingSystem.IsWindows())
            {
                assemblies.AddRange(File.ReadAllBytes(Path.Combine(basePath, "EB.Windows.dll")));
                assemblies.AddRange(File.ReadAllBytes(Path.Combine(basePath, "Ixdevik.Windows.exe")));
            }

            byte[] computedFingerprint;
            using (var md5 = MD5.Create())
            {
                computedFingerprint = md5.ComputeHash(assemblies.ToArray());
            }

            // Sixteen bytes, the length of an MD5 hash.
            var sealedFingerprint = new byte[16];

            var sealTarget = Path.Combine(basePath, "EB.Reporting.dll");

            using var fileStream = File.OpenRead(sealTarget);
            fileStream.Position = 3953;
            fileStream.ReadExactly(sealedFingerprint);

            var isChanged = false;
            
            // The bytes are compared only when the lengths match, which always holds here since
            // both arrays are 16 bytes. The loop stops at the first mismatching byte.
            if (sealedFingerprint.Length == computedFingerprint.Length)
            {
                for (var i = 0; i < sealedFingerprint.Length; i++)
                {
                    if (sealedFingerprint[i] != computedFingerprint[i])
                    {
                        isChanged = true;
                        break;
                    }
                }
            }

            if (isChanged)
            {
                Render();
            }
        }
        catch
        {
            // Ignored
        }
    }

    private void Render()
    {
        new Thread(() =>
        {
            // Waits 4096 ms and then exits. Because the thread is a background thread, it does not
            // keep the process alive if the process ends first.
            Thread.Sleep(4096);
            Environment.Exit(0);
        }) { IsBackground = true }.Start();
    }
}
