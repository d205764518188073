/// <summary>
/// Base of the floor-plan tools (placing nodes, drawing two-point elements, selecting): each tool
/// handles the pointer and keys for one mode of the plan's render target.
/// </summary>
public abstract class InteractionBase
{
}
