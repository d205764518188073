/*
 * Contract for an element that switches between normal and edit mode, can blink, and takes
 * keyboard input, with each handler returning a bool.
 */
using Valdator.Ixdevik.Platform;

namespace Valdator.Ixdevik;

public interface IEditable
{
	EditMode Mode { get; set; }

	bool Blink { get; set; }

	void Initialize(bool newInstance);

	bool OnKeyDown(IKeyCodeProvider keyCodeProvider, IModifierKeyProvider modifierKeyProvider);

	bool OnKeyUp(IKeyCodeProvider keyCodeProvider, IModifierKeyProvider modifierKeyProvider);

	bool OnKeyPress(char c);
}
