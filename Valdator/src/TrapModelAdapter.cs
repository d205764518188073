/*
 * Declares an empty ElementHolder subclass tagged for Trap, so all of its behaviour is inherited.
 */
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Trap))]
internal sealed class TrapModelAdapter : ElementHolder<Trap>
{
}
