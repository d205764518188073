/*
 * Parameterless marker attribute that can be applied only to properties.
 */
using System;

[AttributeUsage(AttributeTargets.Property)]
public sealed class PropertyMarkerAttribute : Attribute
{
    public PropertyMarkerAttribute()
    {
    }
}
