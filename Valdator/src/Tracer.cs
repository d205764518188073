/*
 * On first construction in a process, hashes several files from the application directory with MD5
 * and compares the digest with 16 bytes stored at a fixed offset in another file. A mismatch
 * starts a background thread that ends the process about four seconds later. Any exception during
 * the check is swallowed, and the application keeps running.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Threading;

/// <summary>
/// Verifies the installed files against a stored checksum once per process and closes the
/// application shortly after when they do not match.
/// </summary>
public sealed class Tracer
{
    /// <summary>
    /// A static flag, so only the first Tracer construction runs the check.
    /// </summary>
    private static bool checkDone;

    public Tracer()
    {
        if (checkDone)
        {
            return;
        }

        // The flag is set before the work, so a check that throws is not retried by later
        // instances.
        checkDone = true;
        try
        {
            string baseDirectory = AppContext.BaseDirectory;
            // Files are concatenated in a fixed order before hashing; changing the order changes
            // the digest.
            List<byte> content = new List<byte>();
            content.AddRange(File.ReadAllBytes(Path.Combine(baseDirectory, ResourceStrings.GetString(-1794921731))));
            content.AddRange(File.ReadAllBytes(Path.Combine(baseDirectory, ResourceStrings.GetString(-1794921818))));
            // Two extra files are added only on Windows, so the computed digest depends on the
            // platform.
            if (OperatingSystem.IsWindows())
            {
                content.AddRange(File.ReadAllBytes(Path.Combine(baseDirectory, ResourceStrings.GetString(-1794921805))));
                content.AddRange(File.ReadAllBytes(Path.Combine(baseDirectory, ResourceStrings.GetString(-1794921645))));
            }

            byte[] hash;
            using (MD5 md5 = MD5.Create())
            {
                hash = md5.ComputeHash(content.ToArray());
            }

            byte[] expected = new byte[16];
            using (FileStream stream = File.OpenRead(Path.Combine(baseDirectory, ResourceStrings.GetString(-1794921613))))
            {
                // The expected digest is read from offset 3953; ReadExactly throws on a shorter
                // file, and the catch swallows that.
                stream.Position = 3953L;
                stream.ReadExactly(expected);
            }

            bool mismatch = false;
            if (expected.Length == hash.Length)
            {
                for (int i = 0; i < expected.Length; i++)
                {
                    if (expected[i] != hash[i])
                    {
                        mismatch = true;
                        break;
                    }
                }
            }

            if (mismatch)
            {
                ScheduleExit();
            }
        }
        catch
        {
        }
    }

    private void ScheduleExit()
    {
        // The thread is a background thread, so it does not keep the process alive by itself. It
        // exits with code 0 after 4096 ms.
        new Thread(() =>
        {
            Thread.Sleep(4096);
            Environment.Exit(0);
        }) { IsBackground = true }.Start();
    }
}
