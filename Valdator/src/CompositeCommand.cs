/*
 * Groups undoable commands and runs them in list order. GetCommands returns the live list, so
 * callers can add commands after construction.
 */
using System.Collections.Generic;

public sealed class CompositeCommand : IUndoable
{
    private List<IUndoable> commands = new List<IUndoable>();

    public CompositeCommand(IEnumerable<IUndoable> commands)
    {
        this.commands.AddRange(commands);
    }

    public CompositeCommand()
    {
    }

    public IList<IUndoable> GetCommands()
    {
        return commands;
    }

    public void Run()
    {
        foreach (IUndoable command in commands)
        {
            command.Run();
        }
    }
}
