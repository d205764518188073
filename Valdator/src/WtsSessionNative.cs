/*
 * Declares Windows Terminal Services bindings for querying a session's information and freeing the
 * returned buffer, plus two shared static values.
 */
using System;
using System.Runtime.InteropServices;

public static partial class WtsSessionNative
{

    /// <summary>
    /// The buffer this fills must be released with WTSFreeMemory once read.
    /// </summary>
    [DllImport ("wtsapi32.dll", EntryPoint = "WTSQuerySessionInformation", CharSet = CharSet.Unicode)]
    public static extern bool WTSQuerySessionInformation (nint serverHandle, int sessionId, SessionInfoClass infoClass,
    out nint buffer, out int bytesReturned);

    [DllImport ("wtsapi32.dll", EntryPoint = "WTSFreeMemory", ExactSpelling = true)]
    public static extern void WTSFreeMemory (nint memory);

    public static int SessionCode = 2156;
    /// <summary>
    /// Zero, which serverHandle takes to mean the local server.
    /// </summary>
    public static readonly nint NullHandle = default;

}
