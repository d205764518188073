/*
 * Checks the Authenticode signatures of a list of files on Windows by calling WinVerifyTrust
 * through P/Invoke. It can also compare each signer's certificate subject with an expected
 * distinguished name. IsDirty walks the paths, calling VerifyFileTrust and then MatchesSubject for
 * each existing file, and stops at the first failure. VerifyFileTrust marshals WinTrustFileInfo
 * and WinTrustData into unmanaged memory that it allocates and frees itself. MatchesSubject
 * reduces both names to attribute maps with ParseDistinguishedName before comparing them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public interface IDrawingContext {
    Valdator.Math.Rectangle2D GetClip();
    void SetClip(Valdator.Math.Rectangle2D value);
    void Clear(Valdator.Drawing.Color color);
    void Translate(float dx, float dy);
    void Scale(float sx, float sy);
    void Rotate(float angle);
    void FillEllipse(Brush2 brush, float x, float y, float width, float height);
    void FillPath(Brush2 brush, IPlatformHandle path);
    void FillPie(Brush2 brush, float x, float y, float width, float height, float startAngle, float sweepAngle);
    void FillPolygon(Brush2 brush, Valdator.Math.Vector2D[] points);
    void FillRectangle(Brush2 brush, float x, float y, float width, float height);
    void FillRectangle(Brush2 brush, Valdator.Math.Rectangle2D rectangle);
    void DrawArc(IStyleProvider pen, float x, float y, float width, float height, float startAngle, float sweepAngle);
    void DrawArc(IStyleProvider pen, Valdator.Math.Rectangle2D rectangle, float startAngle, float sweepAngle);
    void DrawBezier(IStyleProvider pen, float x1, float y1, float x2, float y2, float x3, float y3, float x4, float y4);
    void DrawBezier(IStyleProvider pen, Valdator.Math.Vector2D p1, Valdator.Math.Vector2D p2, Valdator.Math.Vector2D p3, Valdator.Math.Vector2D p4);
    void DrawCurve(IStyleProvider pen, Valdator.Math.Vector2D[] points);
    void DrawEllipse(IStyleProvider pen, float x, float y, float width, float height);
    void DrawBitmap(IMatrix image, int x, int y, int width, int height);
    void DrawBitmap(IMatrix image, int x, int y);
    void DrawBitmap(IMatrix image, float x, float y, float width, float height);
    void DrawBitmapMasked(IMatrix image, Valdator.Math.Vector2D[] points, Valdator.Math.Rectangle2D source, Valdator.Drawing.Color color);
    void DrawLine(IStyleProvider pen, float x1, float y1, float x2, float y2);
    void DrawLine(IStyleProvider pen, Valdator.Math.Vector2D from, Valdator.Math.Vector2D to);
    void DrawLines(IStyleProvider pen, Valdator.Math.Vector2D[] points);
    void DrawPolygon(IStyleProvider pen, Valdator.Math.Vector2D[] points);
    void DrawRectangle(IStyleProvider pen, float x, float y, float width, float height);
    void DrawRectangle(IStyleProvider pen, Valdator.Math.Rectangle2D rectangle);
    void DrawRectangleNonSmooth(IStyleProvider pen, float x, float y, float width, float height);
    void DrawText(string text, TextStyle font, Brush2 brush, Valdator.Math.Rectangle2D area, TextAlignment alignment);
    void DrawText(string text, TextStyle font, Brush2 brush, float x, float y, TextAlignment alignment);
    void DrawText(string text, TextStyle font, Brush2 brush, float x, float y);
    Valdator.Math.Size2D MeasureText(string text, TextStyle font);
    Valdator.Math.Size2D MeasureText(string text, TextStyle font, int width);
    Valdator.Math.Size2D MeasureText(string text, TextStyle font, Valdator.Math.Size2D size, TextAlignment alignment);
    (int FitCount, Valdator.Math.Rectangle2D FitArea)[] GetCharacterRegions(string text, TextStyle font, Valdator.Math.Rectangle2D area, int[] indices, TextAlignment alignment, bool fitWhole);
    string TruncateText(string text, TextStyle font, float maxWidth);
    void TryDrawDashedLines(IStyleProvider dashedPen, IStyleProvider fallbackPen, Valdator.Math.Vector2D[] points);
    void TryDrawDashedRectangle(IStyleProvider dashedPen, IStyleProvider fallbackPen, float x, float y, float width, float height);
    void TryDrawDashedRectangle(IStyleProvider dashedPen, IStyleProvider fallbackPen, Valdator.Math.Rectangle2D area);
    GraphicsState SaveState();
    void RestoreState(GraphicsState state);
    void OptimizeForQuality();
    void OptimizeForSpeed();
    void Flush();
}
public interface IAvailabilityCheck {
    bool IsAvailable();
}
public delegate void ValueCallback<T>(T value);
internal sealed class SignatureVerifier : IDirtyTracker {
    private readonly IReadOnlyList<string> _filePaths;
    private readonly string _expectedSubject;
    [DllImport("wintrust.dll", EntryPoint = "WinVerifyTrust", ExactSpelling = true, CharSet = CharSet.Unicode)]
    private static extern uint WinVerifyTrust(nint hwnd, ref Guid actionId, nint data);
    public SignatureVerifier(IReadOnlyList<string> filePaths, string expectedSubject = null) {
        // A null list is rejected at once. A null or empty expectedSubject turns the subject
        // comparison off for every file.
        _filePaths = filePaths ?? throw new ArgumentNullException(ResourceStrings.GetString(-1794902724));
        _expectedSubject = expectedSubject;
    }
    private static Guid s_actionId = new Guid(ResourceStrings.GetString(-1794902591));
    /// <summary>
    /// Returns true when nothing fails: off Windows without any check, for an empty list, and when
    /// every existing file passes. Empty paths and files that do not exist are skipped rather than
    /// failing, so a list of only missing files also yields true. Example: paths [a, missing, b]
    /// with a and b signed and matching gives true; if b's subject differs, it gives false.
    /// </summary>
    public bool IsDirty() {
        if (!OperatingSystem.IsWindows()) return true;
        foreach (string path in _filePaths) {
            if (string.IsNullOrEmpty(path) || !System.IO.File.Exists(path)) continue;
            // The trust check runs first, so a subject is only read from a file whose signature
            // WinVerifyTrust accepted.
            if (!VerifyFileTrust(path)) return false;
            if (!string.IsNullOrEmpty(_expectedSubject) && !MatchesSubject(path, _expectedSubject)) return false;
        }

        return true;
    }
    /// <summary>
    /// Returns true only when the first WinVerifyTrust call returns 0. Any exception thrown while
    /// marshalling or calling yields false.
    /// </summary>
    internal static bool VerifyFileTrust(string path) {
        if (!OperatingSystem.IsWindows()) return true;
        WinTrustData trustData;
        WinTrustFileInfo fileInfo = new WinTrustFileInfo
        {
            StructSize = (uint)Marshal.SizeOf<WinTrustFileInfo>(), FilePath = path, FileHandle = nint.Zero, KnownSubject = nint.Zero
        };

        // The file info goes into unmanaged memory because WinTrustData refers to it only by
        // pointer in its File field. The finally block frees it on every path.
        nint fileInfoPtr = Marshal.AllocHGlobal(Marshal.SizeOf<WinTrustFileInfo>());
        nint trustDataPtr = nint.Zero;

        Guid actionId = s_actionId;
        try {
            Marshal.StructureToPtr(fileInfo, fileInfoPtr, false);

            trustData = new WinTrustData
            {
                StructSize = (uint)Marshal.SizeOf<WinTrustData>(), UiChoice = 2, RevocationChecks = 0, UnionChoice = 1, File = fileInfoPtr, StateAction = 1, ProviderFlags = 0x00000100
            };

            trustDataPtr = Marshal.AllocHGlobal(Marshal.SizeOf<WinTrustData>());
            Marshal.StructureToPtr(trustData, trustDataPtr, false);

            // Only this first call decides the outcome; 0 means the signature was trusted.
            uint result = WinVerifyTrust(nint.Zero, ref actionId, trustDataPtr);

            // A second call with StateAction 2 follows the verify call. Its return value is
            // discarded, so it cannot change the result.
            trustData.StateAction = 2;
            Marshal.StructureToPtr(trustData, trustDataPtr, true);
            WinVerifyTrust(nint.Zero, ref actionId, trustDataPtr);

            return result == 0;
        } catch {
            return false;
        } finally {
            // DestroyStructure frees the unmanaged string that StructureToPtr made for FilePath
            // before the block itself is released. trustDataPtr is freed only when it was
            // allocated.
            Marshal.DestroyStructure<WinTrustFileInfo>(fileInfoPtr);
            Marshal.FreeHGlobal(fileInfoPtr);
            if (trustDataPtr != nint.Zero) Marshal.FreeHGlobal(trustDataPtr);
        }
    }

    /// <summary>
    /// Every attribute of the expected name must appear in the signer's subject with an equal
    /// value, ignoring case; extra attributes in the subject are allowed. Example: expected
    /// "CN=Foo, O=Bar" matches a subject "CN=foo, O=Bar, C=US" but not "CN=Foo". Any exception,
    /// such as from an unsigned file or an unparsable expected name, gives false.
    /// </summary>
    private static bool MatchesSubject(string path, string expectedSubject) {
        try {
            // The certificate from the file's signature is wrapped in X509Certificate2 to reach
            // SubjectName; the using declaration disposes it.
            using var certificate = new System.Security.Cryptography.X509Certificates.X509Certificate2(System.Security.Cryptography.X509Certificates.X509Certificate.CreateFromSignedFile(path));
            var expected = ParseDistinguishedName(new System.Security.Cryptography.X509Certificates.X500DistinguishedName(expectedSubject));
            var actual = ParseDistinguishedName(certificate.SubjectName);
            foreach (var pair in expected) {
                if (!actual.TryGetValue(pair.Key, out var value) || !string.Equals(value, pair.Value, StringComparison.OrdinalIgnoreCase))
                    return false;
            }
            return true;
        } catch {
            return false;
        }
    }
    private static Dictionary<string, string> ParseDistinguishedName(System.Security.Cryptography.X509Certificates.X500DistinguishedName name) {
        var result = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        foreach (var rdn in name.EnumerateRelativeDistinguishedNames(true)) {
            string type = rdn.GetSingleElementType().Value;
            string value = rdn.GetSingleElementValue();
            if (!string.IsNullOrEmpty(type) && value is not null && !result.ContainsKey(type)) result[type] = value.Trim();
        }
        return result;
    }
    /// <summary>
    /// Field order and types must match the native WINTRUST_FILE_INFO layout. StructSize is taken
    /// from Marshal.SizeOf so the API sees the marshalled size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    private struct WinTrustFileInfo {
        public uint StructSize;

        [MarshalAs(UnmanagedType.LPWStr)]
        public string FilePath;

        public nint FileHandle;
        public nint KnownSubject;
    }
    /// <summary>
    /// Sequential by default; the field order mirrors the native WINTRUST_DATA structure.
    /// </summary>
    private struct WinTrustData {
        public uint StructSize;
        public nint PolicyCallbackData;
        public nint SipClientData;
        public uint UiChoice, RevocationChecks, UnionChoice;
        public nint File;
        public uint StateAction;
        public nint StateData, UrlReference;
        public uint ProviderFlags, UiContext;
        public nint SignatureSettings;
    }
}
