using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0"), DebuggerNonUserCode] internal sealed class ResourceStrings { static ResourceManager resourceManager; static CultureInfo resourceCulture; internal ResourceStrings() { } internal static ResourceManager GetResourceManager() { if (resourceManager == null) { resourceManager = new ResourceManager(ResourceStringLoader.GetString(12705201), typeof(ResourceStrings).Assembly); } return resourceManager; } internal static CultureInfo GetCulture() { return resourceCulture; } internal static void SetCulture(CultureInfo culture) { resourceCulture = culture; } internal static string GetString(int id) { return ResourceStringLoader.GetString(id); } internal static string GetResourceString() { return GetResourceManager().GetString(ResourceStringLoader.GetString(12705125), resourceCulture); } }
