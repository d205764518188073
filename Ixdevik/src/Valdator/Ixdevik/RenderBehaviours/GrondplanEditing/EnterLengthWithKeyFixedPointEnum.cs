/*
 * Selects which fixed point applies, P1 or P2, with None as the first member.
 */
namespace Valdator.Ixdevik.RenderBehaviours.GrondplanEditing;

public enum EnterLengthWithKeyFixedPointEnum
{
    None, P1, P2
}
