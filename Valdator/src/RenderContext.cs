using Valdator.Ixdevik.Platform;

/// <summary>
/// A key press as the screens' key commands receive it: the key, the modifiers, whether a text
/// input owns the focus (its editing keys are then left to it), and whether a command handled the
/// key, which stops it from routing further.
/// </summary>
public sealed class RenderContext
{
    private readonly IKeyCodeProvider keyCodes;
    private readonly IModifierKeyProvider modifiers;
    private readonly bool textInputHasFocus;
    private bool handled;

    public RenderContext(IKeyCodeProvider keyCodes, IModifierKeyProvider modifiers, bool textInputHasFocus)
    {
        this.keyCodes = keyCodes;
        this.modifiers = modifiers;
        this.textInputHasFocus = textInputHasFocus;
    }

    public IKeyCodeProvider GetDocument() => keyCodes;

    public IModifierKeyProvider GetRenderer() => modifiers;

    public bool GetIsReadOnly() => textInputHasFocus;

    public bool GetIsDirty() => handled;

    public void SetIsDirty(bool value) => handled = value;
}
