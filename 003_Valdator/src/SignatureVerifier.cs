using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public interface IDrawingContext {
    Valdator.Math.Rectangle2D GetClip();
    void SetClip(Valdator.Math.Rectangle2D value);
    void SetColor(Valdator.Drawing.Color value);
    void Translate(float x, float y);
    void Scale(float dx, float dy);
    void Rotate(float dz);
    void DrawRectangle(Brush2 resident, float centerX, float centerY, float width, float height);
    void DrawPath(Brush2 resident, IPlatformHandle pieces);
    void DrawArc(Brush2 resident, float beginX, float beginY, float endX, float endY, float offsetX, float offsetY);
    void DrawPolyline(Brush2 resident, Valdator.Math.Vector2D[] points);
    void StrokeEllipse(Brush2 resident, float centerX, float centerY, float width, float height);
    void StrokeEllipse(Brush2 resident, Valdator.Math.Rectangle2D geometry);
    void FillPie(IStyleProvider resident, float x, float y, float width, float height, float sweepAngle, float startAngle);
    void FillPie(IStyleProvider resident, Valdator.Math.Rectangle2D geometry, float sweepAngle, float startAngle);
    void DrawBezier(IStyleProvider resident, float x, float y, float width, float height, float holeWidth, float holeHeight, float sweepAngle, float startAngle);
    void DrawBezier(IStyleProvider resident, Valdator.Math.Vector2D begin0, Valdator.Math.Vector2D begin1, Valdator.Math.Vector2D end1, Valdator.Math.Vector2D end0);
    void DrawCurve(IStyleProvider resident, Valdator.Math.Vector2D[] points);
    void DrawLine(IStyleProvider resident, float beginX, float beginY, float endX, float endY);
    void DrawBitmap(IMatrix image, int sourceLeft, int sourceTop, int sourceRight, int sourceBottom);
    void DrawBitmap(IMatrix image, int sourceWidth, int sourceHeight);
    void DrawBitmap(IMatrix image, float fillWidth, float fillHeight, float offsetX, float offsetY);
    void DrawBitmapMasked(IMatrix image, Valdator.Math.Vector2D[] points, Valdator.Math.Rectangle2D boundingRectangle, Valdator.Drawing.Color imageBlend);
    void DrawEllipse(IStyleProvider resident, float beginX, float beginY, float endX, float endY);
    void DrawEllipse(IStyleProvider resident, Valdator.Math.Vector2D begin, Valdator.Math.Vector2D end);
    void DrawClosedCurve(IStyleProvider resident, Valdator.Math.Vector2D[] vertices);
    void FillClosedCurve(IStyleProvider resident, Valdator.Math.Vector2D[] confinements);
    void FillEllipse(IStyleProvider resident, float x, float y, float width, float height);
    void FillEllipse(IStyleProvider resident, Valdator.Math.Rectangle2D geometry);
    void FillRegion(IStyleProvider resident, float x, float y, float cornerRadiusWidth, float cornerRadiusHeight);
    void DrawText(string text, TextStyle stringFormatter, Brush2 resident, Valdator.Math.Rectangle2D layoutArea, TextAlignment formatFlags);
    void DrawText(string text, TextStyle stringFormatter, Brush2 resident, float x, float y, TextAlignment formatFlags);
    void DrawText(string text, TextStyle stringFormatter, Brush2 resident, float x, float y);
    Valdator.Math.Size2D MeasureText(string text, TextStyle stringFormatter);
    Valdator.Math.Size2D MeasureText(string text, TextStyle stringFormatter, int totalWidth);
    Valdator.Math.Size2D MeasureText(string text, TextStyle stringFormatter, Valdator.Math.Size2D availableSize, TextAlignment formatFlags);
    (int FitCount, Valdator.Math.Rectangle2D FitArea)[] GetCharacterRegions(string text, TextStyle stringFormatter, Valdator.Math.Rectangle2D layoutArea, int[] characterIndex, TextAlignment formatFlags, bool fitWhole);
    string TruncateText(string text, TextStyle stringFormatter, float maxWidth);
    void CopyPixels(IStyleProvider resident, IStyleProvider path, Valdator.Math.Vector2D[] offsets);
    void CopyArea(IStyleProvider resident, IStyleProvider path, float beginX, float beginY, float endX, float endY);
    void CopyArea(IStyleProvider resident, IStyleProvider path, Valdator.Math.Rectangle2D bounds);
    GraphicsState SaveState();
    void RestoreState(GraphicsState value);
    void BeginFrame();
    void EndFrame();
    void Flush();
}
public interface IAvailabilityCheck {
    bool IsAvailable();
}
public delegate void ValueCallback<T>(T value);
/// <summary>
/// Checks that every existing file in the list carries a trusted Authenticode signature and, if a
/// subject is given, that its signer matches it. IsDirty true means all checked files passed; off
/// Windows it is always true.
/// </summary>
internal sealed class SignatureVerifier : IDirtyTracker {
    private readonly IReadOnlyList<string> _filePaths;
    private readonly string _expectedSubject;
    [DllImport("wintrust.dll", EntryPoint = "WinVerifyTrust", ExactSpelling = true, CharSet = CharSet.Unicode)]
    private static extern uint WinVerifyTrust(nint hwnd, ref Guid actionId, nint data);
    public SignatureVerifier(IReadOnlyList<string> filePaths, string expectedSubject = null) {
        _filePaths = filePaths ?? throw new ArgumentNullException(ResourceStrings.GetString(-1794902724));
        _expectedSubject = expectedSubject;
    }
    /// <summary>
    /// Action GUID passed to WinVerifyTrust; VerifyFileTrust copies it to a local because the call
    /// takes it by ref.
    /// </summary>
    private static Guid s_actionId = new Guid(ResourceStrings.GetString(-1794902591));
    public bool IsDirty() {
        if (!OperatingSystem.IsWindows()) return true;
        foreach (string path in _filePaths) {
            // Empty or missing paths are skipped, not failed, so an empty list or all-missing
            // files yields true.
            if (string.IsNullOrEmpty(path) || !System.IO.File.Exists(path)) continue;
            if (!VerifyFileTrust(path)) return false;
            // Subject matching is only done after trust succeeds and only when an expected subject
            // is non-empty.
            if (!string.IsNullOrEmpty(_expectedSubject) && !MatchesSubject(path, _expectedSubject)) return false;
        }

        return true;
    }
    /// <summary>
    /// Returns true only when WinVerifyTrust reports 0; any exception counts as untrusted.
    /// </summary>
    internal static bool VerifyFileTrust(string path) {
        if (!OperatingSystem.IsWindows()) return true;
        WinTrustData trustData;
        WinTrustFileInfo fileInfo = new WinTrustFileInfo
        {
            StructSize = (uint)Marshal.SizeOf<WinTrustFileInfo>(), FilePath = path, FileHandle = nint.Zero, KnownSubject = nint.Zero
        };

        // Native memory is needed because the trust data holds a pointer to the file info; it is
        // freed in finally.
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

            uint result = WinVerifyTrust(nint.Zero, ref actionId, trustDataPtr);

            // State action 2 closes the state from the first call; skipping it leaks what the
            // verify call allocated. Its result is ignored.
            trustData.StateAction = 2;
            // fDeleteOld is true so the earlier marshalled copy is released before it is
            // overwritten.
            Marshal.StructureToPtr(trustData, trustDataPtr, true);
            WinVerifyTrust(nint.Zero, ref actionId, trustDataPtr);

            return result == 0;
        } catch {
            return false;
        } finally {
            // DestroyStructure frees the marshalled LPWStr path string before the block itself is
            // freed.
            Marshal.DestroyStructure<WinTrustFileInfo>(fileInfoPtr);
            Marshal.FreeHGlobal(fileInfoPtr);
            // Guarded because an exception before allocation leaves this pointer at zero.
            if (trustDataPtr != nint.Zero) Marshal.FreeHGlobal(trustDataPtr);
        }
    }

    /// <summary>
    /// Every attribute of the expected name must appear in the signer's subject with an equal
    /// value, case ignored; extra attributes in the actual subject are allowed. Any parse or load
    /// error means no match.
    /// </summary>
    private static bool MatchesSubject(string path, string expectedSubject) {
        try {
            // Reads the certificate from the file's embedded signature, not from any store.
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
        // For each attribute type only the first value is kept; later duplicates are ignored, and
        // values are trimmed before comparison.
        foreach (var rdn in name.EnumerateRelativeDistinguishedNames(true)) {
            string type = rdn.GetSingleElementType().Value;
            string value = rdn.GetSingleElementValue();
            if (!string.IsNullOrEmpty(type) && value is not null && !result.ContainsKey(type)) result[type] = value.Trim();
        }
        return result;
    }
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    private struct WinTrustFileInfo {
        public uint StructSize;

        [MarshalAs(UnmanagedType.LPWStr)]
        public string FilePath;

        public nint FileHandle;
        public nint KnownSubject;
    }
    /// <summary>
    /// Field order mirrors native WINTRUST_DATA; reordering or removing fields breaks the call.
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
