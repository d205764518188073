using log4net;
using ProtoBuf;
using System.IO;
using System.Threading;
using Uno.Foundation;
using Valdator.Drawing;

namespace Valdator.Ixdevik.UnoPlatform.Util
{
    /// <summary>
    /// Keeps the application's own copies in memory and mirrors bitmaps to the OS clipboard; a
    /// sequence number detects when another application has replaced them.
    /// </summary>
    internal class ClipboardManager : IClipboardService
    {
        const string ValdatorBitmapFormat = "VALDATORBITMAPFORMAT";

        private const int DefaultRetryCount = 5;
        private const int DefaultRetryDelayMs = 100;

        private readonly IPackageInfo _osClipboardBridge;
        private readonly int _retryCount;
        private readonly int _retryDelayMs;

        private string _format;
        private byte[] _data;

        // The OS clipboard sequence number recorded after our last write.
        private uint _osClipboardSequenceAtSet;

        public ClipboardManager(IPackageInfo osClipboardBridge)
            : this(osClipboardBridge, DefaultRetryCount, DefaultRetryDelayMs)
        {
        }

        internal ClipboardManager(IPackageInfo osClipboardBridge, int retryCount, int retryDelayMs)
        {
            _osClipboardBridge = osClipboardBridge ?? throw new System.ArgumentNullException(nameof(osClipboardBridge));
            // At least one attempt is always made, and a negative delay is clamped to zero.
            _retryCount = System.Math.Max(1, retryCount);
            _retryDelayMs = System.Math.Max(0, retryDelayMs);
        }

        static readonly ILog s_log = LogManager.GetLogger(typeof(ClipboardManager));

        // Runs a clipboard call, retrying briefly when it throws. After the last attempt
        // the error is logged and the call reports failure.
        bool TryClipboard<T>(string operation, System.Func<T> body, out T result, bool retry = true)
        {
            var attempts = retry ? _retryCount : 1;
            for (var i = 1; i <= attempts; i++)
            {
                try
                {
                    result = body();
                    return true;
                }
                catch (System.Exception ex)
                {
                    // Unwraps AggregateException so the log names the underlying clipboard error.
                    var e = (ex as System.AggregateException)?.Flatten().InnerException ?? ex;

                    if (i >= attempts)
                    {
                        s_log.Warn($"{operation}: clipboard unavailable after {i} attempt(s): {e}");
                        result = default;
                        return false;
                    }

                    s_log.Debug($"{operation}: attempt {i}/{attempts} ({_retryDelayMs}ms): {e.GetType().Name}: {e.Message}");

                    if (_retryDelayMs > 0)
                    {
                        // Blocks the calling thread between attempts; with defaults a failing call
                        // can stall for about 400 ms.
                        System.Threading.Thread.Sleep(_retryDelayMs);
                    }
                }
            }

            result = default;
            return false;
        }

        bool TryClipboard(string operation, System.Action body, bool retry = true)
        {
            return TryClipboard(operation, () => { body(); return true; }, out _, retry);
        }

        // Forgets the in-memory clipboard data once the OS clipboard sequence number differs
        // from the one recorded after our last write, i.e. another application has changed it.
        void DiscardStaleInMemoryData()
        {
            // A single attempt only; if the sequence number cannot be read, the cached data is
            // kept.
            if (!TryClipboard("DiscardStaleInMemoryData", _osClipboardBridge.GetVersion, out uint seq, retry: false))
            {
                return;
            }

            if (seq != _osClipboardSequenceAtSet)
            {
                _format = null;
                _data = null;
            }
        }

        // Records the OS clipboard's current sequence number.
        void RememberSequenceNumber(string operation)
        {
            // On failure seq is 0, so the next successful GetVersion will probably differ and the
            // cached data will be discarded.
            TryClipboard(operation, _osClipboardBridge.GetVersion, out var seq, retry: false);
            _osClipboardSequenceAtSet = seq;
        }

        public bool ContainsData(string format)
        {
            // Drop stale in-memory state FIRST: if another app copied something since we
            // last wrote, the in-memory format/data belong to our OLD copy and must not
            // shadow what is actually on the OS clipboard now. This runs for every format.
            DiscardStaleInMemoryData();

            // Bitmaps are checked in memory first, then on the OS clipboard; every other format is
            // only ever held in memory.
            if (format == ClipboardFormats.Bitmap)
            {
                // Prefer the in-memory bitmap if we still own the clipboard.
                if (_format == ValdatorBitmapFormat)
                {
                    return true;
                }

                // Check external bitmap data on the OS clipboard first.
                if (TryClipboard(
                    nameof(ContainsData) + " bitmap",
                    _osClipboardBridge.IsSigned,
                    out var hasExternal) && hasExternal)
                {
                    return true;
                }

                // Then the bitmap format set by this application.
                return TryClipboard(
                    nameof(ContainsData) + " ownedBitmap",
                    _osClipboardBridge.IsValid,
                    out var hasOwn) && hasOwn;
            }

            return _format == format;
        }

        public void SetData(string format, object data)
        {
            // Bitmaps are stored as PNG both in memory and on the OS clipboard, so other
            // applications can paste them.
            if (data is IMatrix bitmapStream)
            {
                using var memory = new System.IO.MemoryStream();
                bitmapStream.SaveToStream(memory, Valdator.Drawing.ImageFormat.Png);
                _format = ValdatorBitmapFormat;
                _data = memory.ToArray();

                TryClipboard(nameof(SetData), () =>
                {
                    _osClipboardBridge.SetSignature(_data);
                    return;
                });
            }
            else
            {
                using (var stream = new MemoryStream())
                {
                    // Non-bitmap data stays in memory only and must be serializable by
                    // protobuf-net.
                    ProtoBuf.Serializer.Serialize(stream, data);
                    _format = format;
                    _data = stream.ToArray();
                }
            }

            // Must run after the write so that our own change does not count as an outside change
            // and wipe the data just stored.
            RememberSequenceNumber(nameof(SetData));
        }

        public bool TryGetData<T>(string format, out T data)
            where T : class
        {
            // Drop stale state BEFORE any in-memory data get consulted, so that TryGetData
            // agrees with ContainsData about what is on the clipboard.
            DiscardStaleInMemoryData();

            if (format == ClipboardFormats.Bitmap)
            {
                // Our own bitmap on the clipboard: decode it.
                if (_format == ValdatorBitmapFormat)
                {
                    return TryDecodeImage(_data, out data);
                }

                // Without our own bitmap, an external image or an image file named on the
                // clipboard is tried.
                return TryGetExternalBitmapData(out data);
            }

            if (_format != format || _data is null)
            {
                data = null;
                return false;
            }

            try
            {
                // SuspendRecording and ResumeRecording bracket deserialization; ResumeRecording runs in finally so it
                // is always called.
                InteropScope.Instance.SuspendRecording();

                using var memory = new MemoryStream(_data);
                data = ProtoBuf.Serializer.Deserialize<T>(memory);
                return true;
            }
            catch (System.Exception e)
            {
                // A stale or unreadable cached payload must not propagate - log it and report failure.
                s_log.Debug($"TryGetData({format}): clipboard payload unreadable ({e.GetType().Name}: {e.Message}");

                data = null;
                return false;
            }
            finally
            {
                InteropScope.Instance.ResumeRecording();
            }
        }

        bool TryGetExternalBitmapData<T>(out T data)
            where T : class
        {
            if (TryClipboard(nameof(TryGetExternalBitmapData) + " getBitmap", _osClipboardBridge.GetSignature, out var bitmap) &&
                bitmap is not null && bitmap.Length > 0 &&
                TryDecodeImage(bitmap, out data))
            {
                return true;
            }

            // Falls back to files listed on the clipboard and returns the first one that decodes
            // as an image.
            if (TryClipboard(nameof(TryGetExternalBitmapData) + " getFileNames", _osClipboardBridge.GetFeatures, out var fileNames) &&
                fileNames is not null)
            {
                foreach (var path in fileNames)
                {
                    byte[] bytes;
                    try
                    {
                        bytes = System.IO.File.ReadAllBytes(path);
                    }
                    catch (System.Exception ex)
                    {
                        // Filename in clipboard but file vanished or unreadable - skip to next.
                        s_log.Debug($"TryGetExternalBitmapData.getFileNames: {path} skipped ({ex.GetType().Name}: {ex.Message}");
                        continue;
                    }

                    if (TryDecodeImage(bytes, out data))
                    {
                        return true;
                    }
                }
            }

            data = null;
            return false;
        }

        static bool TryDecodeImage<T>(byte[] bytes, out T data)
            where T : class
        {
            try
            {
                InteropScope.Instance.SuspendRecording();
                // A decoded image whose type is not T also counts as failure.
                var image = RasterImage.FromBytes(bytes) as T;
                if (image is not null)
                {
                    data = image;
                    return true;
                }
            }
            catch (System.Exception ex)
            {
                // Bytes don't decode as a known image format - treat as not a bitmap and report failure to the caller.
                s_log.Debug($"TryDecodeImage: bytes don't decode as a known image format ({ex.GetType().Name}: {ex.Message}");
            }
            finally
            {
                InteropScope.Instance.ResumeRecording();
            }

            data = null;
            return false;
        }

        public void SetText(string text)
        {
            // The sequence number is recorded only after a successful write.
            if (!TryClipboard(nameof(SetText), () => { _osClipboardBridge.SetText(text); return; }))
            {
                return; // Error already logged in TryClipboard; clipboard write failed.
            }

            _format = null;
            _data = null;
            RememberSequenceNumber(nameof(SetText));
        }

        public string GetText()
        {
            if (!TryClipboard(nameof(GetText), _osClipboardBridge.GetName, out var text))
            {
                // A failed read and null text both come back as an empty string, never null.
                return string.Empty;
            }

            return text ?? string.Empty;
        }
    }
}
