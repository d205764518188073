/*
 * Platform-neutral key checks: boolean properties for named navigation and editing keys, plus
 * tests for top-row digits, function key numbers and a character.
 */
namespace Valdator.Ixdevik.Platform;

public interface IKeyCodeProvider {
    bool IsDelete { get; }
    bool IsEscape { get; }
    bool IsLeft { get; }
    bool IsRight { get; }
    bool IsUp { get; }
    bool IsDown { get; }
    bool IsBack { get; }
    bool IsHome { get; }
    bool IsEnd { get; }
    bool IsSlash { get; }
    bool IsTopRowNumeric(int digit);
    bool IsFunctionKey(int functionKeyNumber);

    bool IsLetterCaseInvariant(char c);
}
