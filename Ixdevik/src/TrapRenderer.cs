/*
 * Registers Trap for rendering with only the behaviour inherited from
 * GrondplanElementRenderer<Trap>.
 */
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(Trap))]
internal sealed class TrapRenderer : GrondplanElementRenderer<Trap>
{
}
