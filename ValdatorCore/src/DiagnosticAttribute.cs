/*
 * Attribute carrying an integer Level, which can also be changed later.
 */
using System;

internal sealed class DiagnosticAttribute : Attribute
{
    public DiagnosticAttribute(int x)
    {
        this.Level = x;
    }
    public int Level { get; set; }
}
