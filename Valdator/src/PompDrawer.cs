/*
 * Binds Pomp nodes to drawing that comes wholly from the inherited NodeElement behaviour.
 */
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Pomp))]
internal sealed class PompDrawer : NodeElement<Pomp>
{
}
