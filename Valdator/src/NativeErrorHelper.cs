/*
 * Wraps a native runtime interface behind Try methods that report HRESULT failures as false plus a
 * per-thread error code. Every Try method gets the interface through GetRuntimeInterface, which
 * obtains it from RuntimeEnvironment with two GUIDs from resource strings. Each Try method then
 * makes one call. On a negative result it stores the code in lastError, zeroes its out values
 * where it has them and returns false. GetLastError reads that code on the same thread. A later
 * success leaves the earlier code in place.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

public static class NativeErrorHelper
{
    /// <summary>
    /// Thread-static, so each thread sees only its own failures. It starts at 0 on every thread.
    /// </summary>
    [ThreadStatic]
    private static int lastError;

    /// <summary>
    /// Also thread-static, so each thread requests and caches its own interface object on first
    /// use.
    /// </summary>
    [SecurityCritical]
    [ThreadStatic]
    private static INativeRuntimeInterface runtimeInterface;

    [SecurityCritical]
    private static INativeRuntimeInterface GetRuntimeInterface()
    {
        if (runtimeInterface == null)
        {
            runtimeInterface = (INativeRuntimeInterface)RuntimeEnvironment.GetRuntimeInterfaceAsObject(
                new Guid(ResourceStrings.GetString(-1794723007)),
                new Guid(ResourceStrings.GetString(-1794722954)));
        }
        return runtimeInterface;
    }

    [SecurityCritical]
    public static int GetLastError()
    {
        // Returns 0 if no call on this thread has failed yet.
        return lastError;
    }

    [SecurityCritical]
    public static bool TryCallStringOperation(string name)
    {
        int hr = GetRuntimeInterface().CallStringOperation(name);
        // Only negative HRESULTs, which have the severity bit set, count as failure. Positive
        // codes such as S_FALSE pass as success.
        if (hr < 0)
        {
            lastError = hr;
            return false;
        }
        return true;
    }

    [SecurityCritical]
    public static bool TryCallWithHandleOutput(string name, int flags, out nint handle, out int size)
    {
        int hr = GetRuntimeInterface().CallWithHandleOutput(name, flags, out handle, out size);
        if (hr < 0)
        {
            lastError = hr;
            handle = IntPtr.Zero;
            size = 0;
            return false;
        }
        return true;
    }

    [SecurityCritical]
    public static bool TryCallWithIntOutput(string name, int flags, out int result)
    {
        int hr = GetRuntimeInterface().CallWithIntOutput(name, flags, out result);
        if (hr < 0)
        {
            lastError = hr;
            result = 0;
            return false;
        }
        return true;
    }

    [SecurityCritical]
    public static bool TryCallWithBoolOutput(string name, bool flag, out bool result)
    {
        int hr = GetRuntimeInterface().CallWithBoolOutput(name, flag, out result);
        if (hr < 0)
        {
            lastError = hr;
            result = false;
            return false;
        }
        return true;
    }

    [SecurityCritical]
    public static bool TryCallBytesWithIntOutput(byte[] data, int length, out int result)
    {
        int hr = GetRuntimeInterface().CallBytesWithIntOutput(data, length, out result);
        if (hr < 0)
        {
            lastError = hr;
            result = 0;
            return false;
        }
        return true;
    }

    [SecurityCritical]
    public static bool TryCallBytesWithHandleOutput(byte[] data, int length, out nint handle, out int size)
    {
        int hr = GetRuntimeInterface().CallBytesWithHandleOutput(data, length, out handle, out size);
        if (hr < 0)
        {
            lastError = hr;
            handle = IntPtr.Zero;
            size = 0;
            return false;
        }
        return true;
    }

    [SecurityCritical]
    public static bool TryCallStringBytesWithOutput(string name, byte[] data, int length, out nint handle, out int size)
    {
        int hr = GetRuntimeInterface().CallStringBytesWithOutput(name, data, length, out handle, out size);
        if (hr < 0)
        {
            lastError = hr;
            handle = IntPtr.Zero;
            size = 0;
            return false;
        }
        return true;
    }

    [SecurityCritical]
    public static bool TryCallStringBytes(string name, byte[] data, int length)
    {
        int hr = GetRuntimeInterface().CallStringBytes(name, data, length);
        if (hr < 0)
        {
            lastError = hr;
            return false;
        }
        return true;
    }

    [SecurityCritical]
    public static bool TryCallWithBuffer(string path, string name, byte[] data, int length)
    {
        // Passes a zero handle and drops the size that comes back.
        nint handle = IntPtr.Zero;
        int size = 0;
        return TryCallWithBuffer(path, name, data, length, ref handle, out size);
    }

    [SecurityCritical]
    public static bool TryCallWithBuffer(string path, string name, byte[] data, int length, ref nint handle, out int size)
    {
        int hr = GetRuntimeInterface().CallWithBuffer(path, name, data, length, handle, out size);
        if (hr < 0)
        {
            lastError = hr;
            // On failure only size is zeroed; handle keeps the value passed in.
            size = 0;
            return false;
        }
        return true;
    }
}
