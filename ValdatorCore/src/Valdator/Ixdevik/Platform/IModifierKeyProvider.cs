/*
 * Boolean modifier queries in Is and Has forms for Shift, Control and Command; Alt appears only as
 * Has.
 */
namespace Valdator.Ixdevik.Platform;

public interface IModifierKeyProvider {
    bool ModifierIsShiftKey { get; }
    bool ModifierIsControlKey { get; }
        
    bool ModifierHasShiftKey { get; }
    bool ModifierHasControlKey { get; }
    bool ModifierHasAltKey { get; }
    bool ModifierIsCommandKey { get; }
    bool ModifierHasCommandKey { get; }
}
