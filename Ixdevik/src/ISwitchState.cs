/// <summary>
/// Holds a single read-write flag, StartAndEndSwitched.
/// </summary>
internal interface ISwitchState
{
	bool StartAndEndSwitched { get; set; }
}
