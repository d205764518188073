/*
 * Marks a class with one target Type that GetTargetType returns. It allows a single use per class
 * and is not inherited by subclasses.
 */
using System;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
public sealed class TargetTypeAttribute : Attribute
{
    private readonly Type _targetType;

    public TargetTypeAttribute(Type targetType)
    {
        _targetType = targetType;
    }

    public Type GetTargetType()
    {
        return _targetType;
    }
}
