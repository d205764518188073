/// <summary>
/// One recorded step of the undo history. Run replays it; a step run during undo records its own
/// inverse, which becomes the redo step.
/// </summary>
public interface IUndoable
{
    void Run();
}
