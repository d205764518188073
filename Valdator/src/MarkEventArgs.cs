/*
 * Event data carrying an EditMode that handlers can read and replace.
 */
using System;

public sealed class MarkEventArgs : EventArgs
{
	private EditMode mark;

	public MarkEventArgs(EditMode value)
	{
		mark = value;
	}

	public EditMode GetMark()
	{
		return mark;
	}

	public void SetMark(EditMode value)
	{
		mark = value;
	}
}
