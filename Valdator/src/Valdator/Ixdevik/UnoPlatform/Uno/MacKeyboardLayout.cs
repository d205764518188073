using System;
using System.Runtime.InteropServices;

namespace Valdator.Ixdevik.UnoPlatform.Uno;

/// <summary>
/// Virtual-key → character translation via Carbon's <c>UCKeyTranslate</c>, resolving keys against the
/// user's current layout. We only need the two characters a pressed key produces (unshifted and shifted),
/// which keeps this far smaller than full UCKey.
/// </summary>
internal static class MacKeyboardLayout
{
	private const string CarbonPath = "/System/Library/Frameworks/Carbon.framework/Carbon";
	private const string CoreFoundationPath = "/System/Library/Frameworks/CoreFoundation.framework/CoreFoundation";

	private const ushort KeyActionDisplay = 3; // kUCKeyActionDisplay
	private const uint NoDeadKeys = 1;         // kUCKeyTranslateNoDeadKeysMask
	/// <summary>
	/// Carbon's modifier state is the event modifier mask shifted right by 8, so the shift bit
	/// becomes 2.
	/// </summary>
	private const uint ShiftKeyState = 2;      // shiftKey >> 8

	[DllImport(CarbonPath)]
	private static extern nint TISCopyCurrentKeyboardLayoutInputSource();

	[DllImport(CarbonPath)]
	private static extern nint TISGetInputSourceProperty(nint inputSource, nint propertyKey);

	[DllImport(CarbonPath)]
	private static extern byte LMGetKbdType();

	[DllImport(CarbonPath)]
	private static extern int UCKeyTranslate(
		nint keyLayoutPtr,
		ushort virtualKeyCode,
		ushort keyAction,
		uint modifierKeyState,
		uint keyboardType,
		uint keyTranslateOptions,
		ref uint deadKeyState,
		nuint maxStringLength,
		out nuint actualStringLength,
		[Out] ushort[] unicodeString);

	[DllImport(CoreFoundationPath)]
	private static extern nint CFDataGetBytePtr(nint data);

	[DllImport(CoreFoundationPath)]
	private static extern void CFRelease(nint cf);

	private static readonly object _gate = new();
	/// <summary>
	/// Set after the first failed native call and never cleared, so later lookups return (null,
	/// null) without calling into Carbon again.
	/// </summary>
	private static bool _unavailable;
	private static nint _unicodeKeyLayoutDataProperty;

	internal static (char? Unshifted, char? Shifted) CharactersForScanCode(uint scanCode)
	{
		// Key codes above ushort.MaxValue cannot be passed to UCKeyTranslate and are rejected
		// instead of truncated.
		if (!OperatingSystem.IsMacOS() || _unavailable || scanCode > ushort.MaxValue)
		{
			return (null, null);
		}

		// Lookups are serialised, which also covers the lazy initialisation of the cached property
		// key.
		lock (_gate)
		{
			return ReadCharacters((ushort)scanCode);
		}
	}

	private static (char? Unshifted, char? Shifted) ReadCharacters(ushort scanCode)
	{
		var inputSource = IntPtr.Zero;

		try
		{
			// A Copy call returns an owned reference, which is why the finally block releases it.
			inputSource = TISCopyCurrentKeyboardLayoutInputSource();

			if (inputSource == IntPtr.Zero)
			{
				return (null, null);
			}

			var layoutData = TISGetInputSourceProperty(inputSource, UnicodeKeyLayoutDataProperty);

			if (layoutData == IntPtr.Zero)
			{
				return (null, null);
			}

			// CFData backing store owned by the input source; valid until the input source is released.
			var layout = CFDataGetBytePtr(layoutData);

			if (layout == IntPtr.Zero)
			{
				return (null, null);
			}

			// The same keyboard type is used for both translations so that both characters come
			// from one layout.
			var keyboardType = LMGetKbdType();

			return (
				Unshifted: Translate(layout, scanCode, keyboardType, 0),
				Shifted: Translate(layout, scanCode, keyboardType, ShiftKeyState));
		}
		catch (Exception)
		{
			_unavailable = true;
			return (null, null);
		}
		finally
		{
			if (inputSource != IntPtr.Zero)
			{
				CFRelease(inputSource);
			}
		}
	}

	private static char? Translate(nint layout, ushort scanCode, uint keyboardType, uint modifierKeyState)
	{
		// Starts at zero because NoDeadKeys is set and the state is not carried from one key to
		// the next.
		uint deadKeyState = 0;
		var chars = new ushort[8];

		// A nonzero status or any length other than 1 yields null, so keys that give several
		// UTF-16 units or none return no character.
		if (UCKeyTranslate(layout, scanCode, KeyActionDisplay, modifierKeyState, keyboardType, NoDeadKeys, ref deadKeyState, (nuint)chars.Length, out var actualLength, chars) != 0
			|| (nuint)actualLength != 1)
		{
			return null;
		}

		return (char)chars[0];
	}

	private static nint UnicodeKeyLayoutDataProperty
	{
		get
		{
			// The key is resolved once and cached; the export holds a pointer to the CFString, not
			// the string itself.
			if (_unicodeKeyLayoutDataProperty == IntPtr.Zero)
			{
				// kTISPropertyUnicodeKeyLayoutData is exported from Carbon as a CFStringRef constant variable
				// (not a macro), so it must be dereferenced to get the property key.
				const string name = "kTISPropertyUnicodeKeyLayoutData";
				var cfString = NativeLibrary.GetExport(NativeLibrary.Load(CarbonPath), name);
				_unicodeKeyLayoutDataProperty = Marshal.ReadIntPtr(cfString);
			}

			return _unicodeKeyLayoutDataProperty;
		}
	}
}
