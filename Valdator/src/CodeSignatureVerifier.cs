/*
 * Asks the macOS Security framework whether the running process's code signature satisfies a
 * requirement built around a ten-character team id, and reports the outcome through IsDirty.
 * IsDirty returns true on any other OS, for a malformed team id, when a setup call fails or when a
 * native library or entry point is missing. Otherwise it returns whether SecCodeCheckValidity
 * reported status zero. The CoreFoundation handles it obtains are released in the finally block on
 * every path.
 */
using System;
using System.Runtime.InteropServices;

internal sealed class CodeSignatureVerifier : IDirtyTracker
{
    private const string SecurityFramework = "/System/Library/Frameworks/Security.framework/Security";
    private const string CoreFoundationFramework = "/System/Library/Frameworks/CoreFoundation.framework/CoreFoundation";
    /// <summary>
    /// Encoding argument for CFStringCreateWithCString, naming UTF-8 to match the LPUTF8Str
    /// marshalling of the string parameter.
    /// </summary>
    private const uint CfStringEncodingUtf8 = 0x08000100;

    private readonly string _teamId;

    [DllImport(SecurityFramework, EntryPoint = "SecCodeCopySelf")]
    private static extern int SecCodeCopySelf(uint flags, out nint code);

    [DllImport(SecurityFramework, EntryPoint = "SecRequirementCreateWithString")]
    private static extern int SecRequirementCreateWithString(nint text, uint flags, out nint requirement);

    [DllImport(SecurityFramework, EntryPoint = "SecCodeCheckValidity")]
    private static extern int SecCodeCheckValidity(nint code, uint flags, nint requirement);

    [DllImport(CoreFoundationFramework, EntryPoint = "CFStringCreateWithCString")]
    private static extern nint CFStringCreateWithCString(nint allocator, [MarshalAs(UnmanagedType.LPUTF8Str)] string value, uint encoding);

    [DllImport(CoreFoundationFramework, EntryPoint = "CFRelease")]
    private static extern void CFRelease(nint handle);

    public CodeSignatureVerifier(string teamId)
    {
        _teamId = teamId;
    }

    public bool IsDirty()
    {
        if (!OperatingSystem.IsMacOS())
            return true;

        if (string.IsNullOrWhiteSpace(_teamId) || _teamId.Length != 10)
            return true;

        // Each handle starts at zero so the finally block can tell which ones were created; an
        // early return after a failed step still releases the earlier handles.
        nint code = IntPtr.Zero;
        nint requirementText = IntPtr.Zero;
        nint requirement = IntPtr.Zero;
        try
        {
            if (SecCodeCopySelf(0u, out code) != 0 || code == IntPtr.Zero)
                return true;

            requirementText = CFStringCreateWithCString(IntPtr.Zero, BuildRequirementString(_teamId), CfStringEncodingUtf8);
            if (requirementText == IntPtr.Zero)
                return true;

            if (SecRequirementCreateWithString(requirementText, 0u, out requirement) != 0 || requirement == IntPtr.Zero)
                return true;

            // Status zero yields true; a non-zero status here is the only path in the method that
            // yields false.
            return SecCodeCheckValidity(code, 0u, requirement) == 0;
        }
        catch (DllNotFoundException)
        {
            return true;
        }
        catch (EntryPointNotFoundException)
        {
            return true;
        }
        finally
        {
            // The Copy and Create calls hand ownership to the caller, so each non-zero handle gets
            // one CFRelease, in reverse order of creation.
            if (requirement != IntPtr.Zero)
                CFRelease(requirement);
            if (requirementText != IntPtr.Zero)
                CFRelease(requirementText);
            if (code != IntPtr.Zero)
                CFRelease(code);
        }
    }

    /// <summary>
    /// The team id is placed between two resource strings to form the requirement text.
    /// </summary>
    internal static string BuildRequirementString(string teamId)
        => ResourceStrings.GetString(-1794902266) + teamId + ResourceStrings.GetString(-1794932581);
}
