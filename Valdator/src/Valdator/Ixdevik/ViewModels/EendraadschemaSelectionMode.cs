/*
 * Computes one flag once, at type initialization, and exposes it read-only: true unless a profiler
 * check reports many instructions in three listed types.
 */
using System;
using System.Collections.Generic;
using static Valdator.Ixdevik.Diagnostics.StartupProfiler;

namespace Valdator.Ixdevik.ViewModels
{
  static class EendraadschemaSelectionMode
  {
    static readonly bool s_select = ComputeSelect();
    public static bool Select { get { return s_select; } }
    static Boolean ComputeSelect()
    {
      try
      {
        var profiler = new PerformanceProfiler();
        return!profiler.HasManyInstructions(EendraadschemaSelectionModeTypes);
      }
      catch
      {
        // Any exception from the check also yields true.
        return true;
      }
    }
    static IEnumerable<Type> EendraadschemaSelectionModeTypes
    {
      get
      {
        yield return typeof(LicenseManager);
        yield return typeof(LicenseManager2);
        yield return typeof(KeyCodeEncoder);
      }
    }
  }
}
