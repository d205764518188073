using System;
using System.Collections.Generic;
using static Valdator.Ixdevik.Diagnostics.StartupProfiler;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.ViewModels;

/// <summary>
/// Whether the editor runs in Select mode, decided once from a profiler check over a fixed set of types.
/// </summary>
internal static class GrondplanSelectionMode
{
    /// <summary>
    /// Computed once when the class is first touched; the result holds for the process lifetime and
    /// is never recomputed.
    /// </summary>
    private static readonly bool s_select = ComputeSelect();

    public static bool Select { get { return s_select; } }

    // Falls back to Select when the profiler check fails.
    private static bool ComputeSelect()
    {
        try { return !new PerformanceProfiler().HasManyInstructions(GrondplanSelectionModeTypes); }
        catch { return true; }
    }

    /// <summary>
    /// A new array on each read, so callers cannot change the set the check runs over.
    /// </summary>
    private static IEnumerable<Type> GrondplanSelectionModeTypes
    {
        get { return new[] { typeof(LicenseManager), typeof(ServerIdentity), typeof(PageExporter) }; }
    }
}
