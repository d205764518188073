/// <summary>
/// Holds two integers as an immutable value compared by both fields.
/// </summary>
public readonly record struct IntPair(int First, int Second);
