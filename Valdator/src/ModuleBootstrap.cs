/*
 * A module initializer runs when this assembly loads; only in the default load context does it
 * look up Uno's RuntimeHelper.RegisterAssembly by reflection and pass it this assembly, and it
 * skips the call when the method is not found.
 */
using System;
using System.Reflection;
using System.Runtime.Loader;

internal static class ModuleBootstrap
{
	[System.Runtime.CompilerServices.ModuleInitializer]
	internal static void RegisterAssemblyWithHost()
	{
		if (AssemblyLoadContext.GetLoadContext(typeof(ModuleBootstrap).Assembly) == AssemblyLoadContext.Default)
		{
			var method = Type.GetType("Uno.Helpers.RuntimeHelper, Uno.UI.Runtime.Skia")?.GetMethod("RegisterAssembly", BindingFlags.Public | BindingFlags.Static);
			if (method == null)
				return;
			method.Invoke(null, new object[] { typeof(ModuleBootstrap).Assembly });
		}
	}
}
