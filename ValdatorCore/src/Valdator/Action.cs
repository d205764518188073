namespace Valdator;

/// <summary>
/// This shadows System.Action within the Valdator namespace, so unqualified uses there resolve
/// here.
/// </summary>
public delegate void Action<T>(T t);

public delegate void Action<T1, T2>(T1 t1, T2 t2);
