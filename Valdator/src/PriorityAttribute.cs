/*
 * Attribute that carries an integer priority, set by its constructor and changeable afterwards.
 */
using System;

internal sealed class PriorityAttribute : Attribute
{
    public PriorityAttribute(int priority)
    {
        Priority = priority;
    }

    public int Priority { get; set; }
}
