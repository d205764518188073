/*
 * Provides one process-wide Localizer whose embedded text table is loaded on the first GetInstance
 * call. Lazy's default mode is thread-safe, so concurrent first calls build only one instance.
 */
using System;

public sealed class SettingsSingleton : Localizer
{
    private static readonly Lazy<SettingsSingleton> _lazy = new(() =>
    {
        SettingsSingleton instance = new();
        instance.LoadTable(EmbeddedTextResource.GetEmbeddedText());
        return instance;
    });

    public static SettingsSingleton GetInstance() => _lazy.Value;
}
