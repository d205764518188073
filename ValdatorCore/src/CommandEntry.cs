using System;
using Valdator.UndoRedo;

/// <summary>
/// Pairs a performed command with an optional label.
/// </summary>
internal sealed class CommandEntry
{
	private ICommand _command;
	private string _note;

	/// <summary>
	/// Constructor for the CommandEntry class.
	/// </summary>
	/// <param name="command">The command performed.</param>
	public CommandEntry(ICommand command) : this(command, null)
	{
	}

	/// <summary>
	/// Constructor for the CommandEntry class.
	/// </summary>
	/// <param name="command">The command performed.</param>
	/// <param name="note">A note detailing how the command was performed.</param>
	public CommandEntry(ICommand command, string note)
	{
		// Rejecting null here means GetCommand never returns null.
		if (command == null)
			throw new ArgumentNullException("command");

		this._command = command;
		// The note may be null, in which case GetLabel returns null until SetLabel is called.
		this._note = note;
	}

	/// <summary>
	/// Returns the command given at construction; it is never replaced.
	/// </summary>
	public ICommand GetCommand()
	{
		return this._command;
	}

	/// <summary>
	/// Gets the note detailing the Command that was processed. 
	/// </summary>
	public string GetLabel()
	{
		return this._note;
	}

	/// <summary>
	/// Sets the note detailing the Command that was processed. 
	/// </summary>
	public void SetLabel(string note)
	{
		this._note = note;
	}
}
