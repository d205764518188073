using System;
using Windows.System;

using Valdator.Ixdevik.Platform;

namespace Valdator.Ixdevik.UnoPlatform.Uno;

/// <summary>
/// Key code provider that additionally resolves the active keyboard layout on macOS
/// (see <see cref="MacKeyboardLayout"/>) so accelerators match the printed character
/// rather than the QWERTY-relative virtual key.
/// </summary>
internal class UnoKeyCodeProvider : IKeyCodeProvider
{
    /// <summary>
    /// 191 is the OEM slash virtual key; it is used only when the layout gives no character for the
    /// key.
    /// </summary>
    private const int OemSlashKeyCode = 191;

    private readonly VirtualKey m_key;
    private readonly char? m_layoutCharacter;
    private readonly char? m_shiftedLayoutCharacter;

    /// <summary>
    /// With the default scan code of 0, the character lookup decides whether any layout characters
    /// exist. When there are none, every check falls back to the virtual key.
    /// </summary>
    internal UnoKeyCodeProvider(VirtualKey key, uint scanCode = 0)
    {
        m_key = key;
        (m_layoutCharacter, m_shiftedLayoutCharacter) = MacKeyboardLayout.CharactersForScanCode(scanCode);
    }

    public bool IsDelete => m_key == VirtualKey.Delete;

    public bool IsEscape => m_key == VirtualKey.Escape;

    public bool IsLeft => m_key == VirtualKey.Left;

    public bool IsRight => m_key == VirtualKey.Right;

    public bool IsUp => m_key == VirtualKey.Up;

    public bool IsDown => m_key == VirtualKey.Down;

    public bool IsBack => m_key == VirtualKey.Back;

    public bool IsHome => m_key == VirtualKey.Home;

    public bool IsEnd => m_key == VirtualKey.End;

    /// <summary>
    /// On a layout that places '/' on a different physical key, the layout match wins, and the OEM
    /// code is ignored whenever any layout character exists.
    /// </summary>
    public bool IsSlash => MatchesLayoutCharacter('/') || (!HasLayoutCharacter && (int)m_key == OemSlashKeyCode);

    // When the macOS keyboard layout resolves this physical key to a character,
    // match that character rather than the layout-independent virtual key, so a
    // user who prints a letter via a non-QWERTY key still gets the accelerator.
    // Falls back to the virtual key when no layout information is available.
    public bool IsLetterCaseInvariant(char c)
    {
        if (!char.IsLetter(c))
        {
            return false;
        }

        if (HasLayoutCharacter)
        {
            // With layout data present the virtual key is never consulted, so a letter reached
            // only through VirtualKey doesn't match here.
            return MatchesLayoutCharacter(c);
        }

        var upper = char.ToUpperInvariant(c);
        // Enum parsing maps 'A'..'Z' to VirtualKey.A..Z. Letters without a member of that name,
        // such as 'é', return false.
        return Enum.TryParse<VirtualKey>(upper.ToString(), out var key) && key == m_key;
    }

    public bool IsTopRowNumeric(int digit)
    {
        // Only 0-9 parse to a member (Number0..Number9); any other digit returns false.
        return Enum.TryParse<VirtualKey>($"Number{digit}", out var key) && key == m_key;
    }

    public bool IsFunctionKey(int functionKeyNumber)
    {
        return Enum.TryParse<VirtualKey>($"F{functionKeyNumber}", out var key) && key == m_key;
    }

    private bool HasLayoutCharacter => m_layoutCharacter.HasValue;

    private bool MatchesLayoutCharacter(char c)
    {
        // The shifted character also matches, so a key whose shifted output is '/' still counts as
        // the slash key.
        return (m_layoutCharacter.HasValue && char.ToUpperInvariant(m_layoutCharacter.Value) == char.ToUpperInvariant(c))
            || (m_shiftedLayoutCharacter.HasValue && char.ToUpperInvariant(m_shiftedLayoutCharacter.Value) == char.ToUpperInvariant(c));
    }
}
