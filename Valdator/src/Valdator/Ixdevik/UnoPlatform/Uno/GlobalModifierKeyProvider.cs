using System;
using System.Runtime.InteropServices;
using Microsoft.UI.Input;
using Windows.System;
using Windows.UI.Core;
using Valdator.Ixdevik.Platform;

namespace Valdator.Ixdevik.UnoPlatform.Uno;

/// <summary>
/// A modifier provider that only captures the key states globally, without any subscription/unsubscription when the keys are down or up.
/// </summary>
internal class GlobalModifierKeyProvider : IModifierKeyProvider
{
	/// <remarks>
	/// On macOS the command key is only observable as native key state (the <c>Windows.System.VirtualKeyModifiers.Windows</c> flag (Command on macOS) does not appear on key events and
	/// <c>InputKeyboardSource.GetKeyStateForCurrentThread(VirtualKey.LeftWindows)</c> never reports it),
	/// so use the window-server-wide state of the HID system keyboard event source instead:
	/// it reflects the physical modifier state even while the app is inactive or while another app also owns the keyboard shortcut (e.g. while PrusaSlicer runs in the background),
	/// and it needs no Accessibility/Input-Monitoring permission since it holds no event tap.
	/// </remarks>
	[DllImport("/System/Library/Frameworks/CoreGraphics.framework/CoreGraphics")]
	private static extern ulong CGEventSourceFlagsState(uint stateId);
	/// <summary>
	/// Value passed to CGEventSourceFlagsState; selects the HID system state rather than this
	/// process's own event state.
	/// </summary>
	private const uint HidSystemState = 1; // kCGEventSourceStateHIDSystemState
	private const string CoreGraphicsPath = "/System/Library/Frameworks/CoreGraphics.framework/CoreGraphics";

	[DllImport("user32.dll")]
	private static extern short GetKeyState(int nVirtKey);

	private const int VK_SHIFT = 0x10;
	private const int VK_CONTROL = 0x11;
	private const int VK_MENU = 0x12;      // Alt
	private const int VK_LWIN = 0x5B;      // Left Windows
	private const int VK_RWIN = 0x5C;      // Right Windows
	/// <summary>
	/// Read alongside VK_CONTROL so that Ctrl held only as part of AltGr is not reported as Ctrl.
	/// </summary>
	private const int VK_RMENU = 0xA5;     // Right Alt — false Alt on AltGr keyboards

	private static readonly CommandModifierResolver _resolver = CommandModifierResolver.ForCurrentPlatform();

	public bool ModifierIsShiftKey => _resolver.IsShiftOnly(ReadState());

	public bool ModifierIsCommandKey => _resolver.IsCommandOnly(ReadState());

	/// <summary>
	/// On macOS the flags are read natively; the other platforms fall through to HasShiftKey.
	/// </summary>
	public bool ModifierHasShiftKey => OperatingSystem.IsMacOS() ? ReadMacOsState().Shift : HasShiftKey;

	public bool ModifierHasCommandKey => _resolver.HasCommand(ReadState());

	/// <summary>Control alone, without Shift, Alt or Meta (the physical Ctrl key on every platform).</summary>
	public bool ModifierIsControlKey
	{
		get
		{
			ModifierState state = ReadState();
			return state.Control && !state.Shift && !state.Alt && !state.Meta;
		}
	}

	/// <summary>The physical Ctrl key is down, whatever else is held.</summary>
	public bool ModifierHasControlKey => OperatingSystem.IsMacOS() ? ReadMacOsState().Control : HasControlKey;

	public bool ModifierHasAltKey => OperatingSystem.IsMacOS() ? ReadMacOsState().Alt : HasAltKey;

	internal static bool HasAltKey
	{
		get
		{
			if (OperatingSystem.IsMacOS())
			{
				return ReadMacOsState().Alt;
			}
			else if (OperatingSystem.IsWindows())
			{
				return NativeKeyIsDown(VK_MENU);
			}
			else
			{
				return HasKey(VirtualKey.Menu) || HasKey(VirtualKey.LeftMenu) || HasKey(VirtualKey.RightMenu);
			}
		}
	}

	internal static bool HasControlKey
	{
		get
		{
			if (OperatingSystem.IsMacOS())
			{
				return ReadMacOsState().Control;
			}
			else if (OperatingSystem.IsWindows())
			{
				// Right-alt is AltGr on international layouts; never treat it as Ctrl.
				return NativeKeyIsDown(VK_CONTROL) && !NativeKeyIsDown(VK_RMENU);
			}
			else
			{
				return HasKey(VirtualKey.Control);
			}
		}
	}

	internal static bool HasShiftKey
	{
		get
		{
			if (OperatingSystem.IsMacOS())
			{
				return ReadMacOsState().Shift;
			}
			else if (OperatingSystem.IsWindows())
			{
				return NativeKeyIsDown(VK_SHIFT);
			}
			else
			{
				return HasKey(VirtualKey.Shift);
			}
		}
	}

	/// <summary>
	/// Command is never read here on macOS, because ReadState takes the native flags path there.
	/// </summary>
	private static bool HasMetaKey
	{
		get
		{
			if (OperatingSystem.IsWindows())
			{
				return NativeKeyIsDown(VK_LWIN) || NativeKeyIsDown(VK_RWIN);
			}
			return HasKey(VirtualKey.LeftWindows) || HasKey(VirtualKey.RightWindows);
		}
	}

	/// <summary>
	/// Bit 0x8000 of GetKeyState is the key-down bit; the low bit is the toggle state and is
	/// ignored.
	/// </summary>
	private static bool NativeKeyIsDown(int virtualKey) => (GetKeyState(virtualKey) & 0x8000) != 0;

	internal static bool HasCommandKey
	{
		get
		{
			return _resolver.HasCommand(ReadState());
		}
	}

	/// <summary>
	/// Used on platforms other than Windows and macOS, where the thread's key state comes from the
	/// input source.
	/// </summary>
	internal static bool HasKey(VirtualKey virtualKey) => InputKeyboardSource.GetKeyStateForCurrentThread(virtualKey).HasFlag(CoreVirtualKeyStates.Down);

	/// <summary>
	/// All four flags are read in one call so that the resolver decides from a single snapshot.
	/// </summary>
	private static ModifierState ReadState()
		=> OperatingSystem.IsMacOS()
			? ReadMacOsState()
			: new ModifierState(HasControlKey, HasShiftKey, HasAltKey, HasMetaKey);

	/// <summary>
	/// The raw flags word is decoded into the four modifiers by ModifierState.FromMacEventFlags.
	/// </summary>
	private static ModifierState ReadMacOsState() => ModifierState.FromMacEventFlags(CGEventSourceFlagsState(HidSystemState));

}
