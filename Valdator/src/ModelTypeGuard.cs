/*
 * Sleeps about two seconds, then asks a profiler whether any of three guarded types has too many
 * instructions and throws InvalidProgramException if so; the object-taking signature fits a thread
 * or timer callback.
 */
using System;
using System.Threading;

/// <summary>
/// Fails when the guarded types show signs of instrumentation.
/// </summary>
internal static class ModelTypeGuard
{
    private static readonly Type[] guardedTypes = new Type[] { typeof(LicenseManager), typeof(PageImageExporter), typeof(PageExporter) };

    public static void RejectInstrumentedTypes(object state)
    {
        Thread.Sleep(2048);
        Valdator.Ixdevik.Diagnostics.StartupProfiler.PerformanceProfiler profiler = new Valdator.Ixdevik.Diagnostics.StartupProfiler.PerformanceProfiler();
        if (profiler.HasManyInstructions(guardedTypes))
        {
            throw new InvalidProgramException();
        }
    }
}
