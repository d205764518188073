namespace Valdator.Ixdevik.UnoPlatform.Uno;

using global::Windows.System;

/// <summary>
/// Resolves the logical command modifier (Edit command) the user first
/// expects in context for the current target operating system.
/// </summary>
internal sealed class CommandModifierResolver
{
    /// <summary>
    /// Fixed at construction, so one instance always answers for a single platform.
    /// </summary>
    private readonly bool _isMacOs;

    /// <summary>
    /// Creates a resolver that controls the command modifier
    /// shortcut in context for the current running platform.
    /// </summary>
    public CommandModifierResolver(bool isMacOs)
    {
        _isMacOs = isMacOs;
    }

    /// <summary>Returns a resolver for the current process OS.</summary>
    public static CommandModifierResolver ForCurrentPlatform() => new(OperatingSystem.IsMacOS());

    /// <summary>True when the resolver emulates macOS Command + key behaviour.</summary>
    public bool IsMacOs => _isMacOs;

    /// <summary>
    /// True if the platform-specific command modifier is down.
    /// For Windows (Or Linux) this corresponds to the Ctrl key.
    /// For macOS it corresponds to the Meta (Command) Key.
    /// </summary>
    public bool HasCommand(ModifierState state) => _isMacOs ? state.Meta : state.Control;

    /// <summary>
    /// True for a command modifier combination such as: Ctrl+Z / Command+Z .
    /// </summary>
    public bool IsCommandOnly(ModifierState state)
    {
        // With no command key down, the other modifiers are never checked.
        if (!HasCommand(state))
        {
            return false;
        }
        // On macOS Ctrl+Command+Z is rejected here, and on Windows or Linux Ctrl+Meta+Z is
        // rejected, so each platform matches only its own single command key.
        bool foreignHeld = HasForeign(state);
        return !state.Shift && !state.Alt && !foreignHeld;
    }

    /// <summary>
    /// True for a Shift-only combination such as: Shift+I.
    /// This helper is held independent from operating system.
    /// </summary>
    public bool IsShiftOnly(ModifierState state) => state.Shift && !state.Alt && !state.Control && !state.Meta;

    /// <summary>
    /// The foreign key is whichever of Control and Meta is not the command key, so Control on macOS
    /// and Meta elsewhere.
    /// </summary>
    private bool HasForeign(ModifierState state) => _isMacOs ? state.Control : state.Meta;
}
