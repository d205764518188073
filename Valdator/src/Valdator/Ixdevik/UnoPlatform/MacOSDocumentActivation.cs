/*
 * Adds an Objective-C method for the application:openFiles: selector to Uno's macOS application
 * delegate class at runtime, so that file paths the system hands to the app reach managed code.
 * Install takes s_gate and records its outcome in a text that LogInstallDiagnostics writes out
 * later. The native callback passes each path to Dispatch. Paths that arrive before Attach
 * supplies a handler are queued, and Attach drains that queue once the handler is set. Each
 * handler call runs fire-and-forget, and its failures are logged rather than passed back into
 * native code.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using log4net;

namespace Valdator.Ixdevik.UnoPlatform;

internal static partial class MacOSDocumentActivation
{
    private const string ObjCLibrary = "/usr/lib/libobjc.A.dylib";
    private const string UnoNativeLibrary = "libUnoNativeMac";
    private const string DelegateClassName = "UNOApplicationDelegate";
    private const string OpenFilesSelector = "application:openFiles:";
    /// <summary>
    /// Objective-C type encoding for a void method taking self, _cmd and two objects; it must match
    /// OpenFilesDelegate.
    /// </summary>
    private const string OpenFilesTypeEncoding = "v@:@@";

    private static readonly ILog s_log = LogManager.GetLogger(typeof(MacOSDocumentActivation));
    private static readonly object s_gate = new object();
    /// <summary>
    /// Concurrent because Attach drains it outside s_gate while the native callback may still
    /// enqueue.
    /// </summary>
    private static readonly ConcurrentQueue<string> s_bufferedPaths = new ConcurrentQueue<string>();

    /// <summary>
    /// Held in a static field so the delegate stays alive while the runtime holds its function
    /// pointer.
    /// </summary>
    private static OpenFilesDelegate? s_openFilesDelegate;
    private static Func<string, Task>? s_onDocumentPath;
    /// <summary>
    /// Also set when Uno already has the method, so later Install calls return early.
    /// </summary>
    private static bool s_installed;
    private static string s_installDiagnostics = "Not installed.";

    public static void Install()
    {
        if (!OperatingSystem.IsMacOS())
        {
            return;
        }

        lock (s_gate)
        {
            // Failed attempts leave this false, so a later call retries, for example once the
            // class has been loaded.
            if (s_installed)
            {
                return;
            }

            try
            {
                var delegateClass = ResolveDelegateClass();
                if (delegateClass == IntPtr.Zero)
                {
                    s_installDiagnostics = "UNOApplicationDelegate Objective-C class is not loaded yet.";
                    return;
                }

                var selector = sel_registerName(OpenFilesSelector);
                // class_getInstanceMethod also finds inherited methods, so an implementation
                // anywhere in the class chain counts as present and nothing is added.
                if (class_getInstanceMethod(delegateClass, selector) != IntPtr.Zero)
                {
                    s_installDiagnostics = "Uno already installs application:openFiles before Valdator activation.";
                    s_installed = true;
                    return;
                }

                s_openFilesDelegate = OnOpenFiles;
                var implementation = Marshal.GetFunctionPointerForDelegate(s_openFilesDelegate);
                if (!class_addMethod(delegateClass, selector, implementation, OpenFilesTypeEncoding))
                {
                    // Cleared so no delegate is held for a method that was never registered.
                    s_openFilesDelegate = null;
                    s_installDiagnostics = "NSApplicationDelegate rejected the application:openFiles method.";
                    return;
                }

                s_installed = true;
                s_installDiagnostics = "Installed application:openFiles.";
            }
            catch (Exception ex)
            {
                // Exceptions are recorded for LogInstallDiagnostics instead of propagating to the
                // caller.
                s_installDiagnostics = $"Failed to install application:openFiles: {ex.GetType().Name}: {ex.Message}";
            }
        }
    }

    /// <summary>
    /// Uno's application delegate class, loading Uno's native library when the class is not there
    /// yet; zero while neither has it.
    /// </summary>
    private static IntPtr ResolveDelegateClass()
    {
        var delegateClass = objc_getClass(DelegateClassName);
        // Loading the native library may register the class, so the lookup is repeated only after
        // a successful load.
        if (delegateClass == IntPtr.Zero && NativeLibrary.TryLoad(UnoNativeLibrary, typeof(MacOSDocumentActivation).Assembly, null, out _))
        {
            delegateClass = objc_getClass(DelegateClassName);
        }
        return delegateClass;
    }

    public static void LogInstallDiagnostics()
    {
        if (!OperatingSystem.IsMacOS())
        {
            return;
        }

        // Shows "Not installed." until an Install attempt has recorded an outcome.
        s_log.InfoFormat("macOS document activation: {0}", s_installDiagnostics);
    }

    public static void Attach(Func<string, Task> onDocumentPath)
    {
        // Null is rejected on every platform, before the macOS check.
        ArgumentNullException.ThrowIfNull(onDocumentPath);
        if (!OperatingSystem.IsMacOS())
        {
            return;
        }

        lock (s_gate)
        {
            // A later Attach replaces the earlier handler.
            s_onDocumentPath = onDocumentPath;
        }

        // Paths enqueued before the handler was set are drained here. Dispatch takes s_gate
        // itself, and with a handler now present it runs them instead of queueing them again.
        while (s_bufferedPaths.TryDequeue(out var path))
        {
            Dispatch(path);
        }
    }

    private static void OnOpenFiles(IntPtr self, IntPtr selector, IntPtr sender, IntPtr fileNames)
    {
        try
        {
            if (fileNames != IntPtr.Zero)
            {
                // objc_msgSend is bound through several entry points, one per message signature;
                // count returns an NSUInteger, read as nuint.
                var count = objc_msgSend_Count(fileNames, sel_registerName("count"));
                var objectAtIndex = sel_registerName("objectAtIndex:");
                var utf8String = sel_registerName("UTF8String");
                // Null entries and empty or whitespace paths are skipped.
                for (nuint index = 0; index < count; index++)
                {
                    var fileName = objc_msgSend_ObjectAtIndex(fileNames, objectAtIndex, index);
                    if (fileName == IntPtr.Zero)
                    {
                        continue;
                    }

                    var utf8 = objc_msgSend_Pointer(fileName, utf8String);
                    // The UTF8String buffer is copied into a managed string straight away.
                    var path = utf8 == IntPtr.Zero ? null : Marshal.PtrToStringUTF8(utf8);
                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        Dispatch(path);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Catches the exception so it never unwinds into the Objective-C caller.
            s_log.Error("macOS application:openFiles processing failed.", ex);
        }
        finally
        {
            try
            {
                if (sender != IntPtr.Zero)
                {
                    // Runs in finally so the application always replies, with 0 being AppKit's
                    // success reply, even after processing failed.
                    objc_msgSend_Reply(sender, sel_registerName("replyToOpenOrPrint:"), 0);
                }
            }
            catch (Exception ex)
            {
                s_log.Error("macOS application:openFiles reply failed.", ex);
            }
        }
    }

    private static void Dispatch(string path)
    {
        Func<string, Task>? target;
        // Reading the handler and enqueueing under the same lock that Attach uses means a path
        // can't be queued after Attach has drained.
        lock (s_gate)
        {
            target = s_onDocumentPath;
            if (target is null)
            {
                s_bufferedPaths.Enqueue(path);
                return;
            }
        }

        // The task is discarded because RunAsync logs its own failures.
        _ = RunAsync(target, path);
    }

    private static async Task RunAsync(Func<string, Task> target, string path)
    {
        try
        {
            // The call sits inside try, so exceptions thrown synchronously by the handler are
            // logged too.
            await target(path);
        }
        catch (Exception ex)
        {
            s_log.Error($"Failed to activate macOS-opened deck {path}.", ex);
        }
    }

    [DllImport(ObjCLibrary, CharSet = CharSet.Ansi)]
    private static extern IntPtr objc_getClass(string name);

    [DllImport(ObjCLibrary, CharSet = CharSet.Ansi)]
    private static extern IntPtr sel_registerName(string name);

    [DllImport(ObjCLibrary)]
    private static extern IntPtr class_getInstanceMethod(IntPtr cls, IntPtr selector);

    [DllImport(ObjCLibrary, CharSet = CharSet.Ansi)]
    [return: MarshalAs(UnmanagedType.I1)]
    private static extern bool class_addMethod(IntPtr cls, IntPtr selector, IntPtr implementation, string types);

    [DllImport(ObjCLibrary, EntryPoint = "objc_msgSend")]
    private static extern nuint objc_msgSend_Count(IntPtr receiver, IntPtr selector);

    [DllImport(ObjCLibrary, EntryPoint = "objc_msgSend")]
    private static extern IntPtr objc_msgSend_ObjectAtIndex(IntPtr receiver, IntPtr selector, nuint index);

    [DllImport(ObjCLibrary, EntryPoint = "objc_msgSend")]
    private static extern IntPtr objc_msgSend_Pointer(IntPtr receiver, IntPtr selector);

    [DllImport(ObjCLibrary, EntryPoint = "objc_msgSend")]
    private static extern void objc_msgSend_Reply(IntPtr receiver, IntPtr selector, IntPtr reply);

    /// <summary>
    /// Cdecl matches the C calling convention the Objective-C runtime uses for method
    /// implementations.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void OpenFilesDelegate(IntPtr self, IntPtr selector, IntPtr sender, IntPtr fileNames);
}
