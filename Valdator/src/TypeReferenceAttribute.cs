/*
 * Marks a property with a read-only Type. A null type is rejected with an ArgumentNullException
 * whose parameter name comes from a resource string.
 */
using System;

[AttributeUsage(AttributeTargets.Property)]
public sealed class TypeReferenceAttribute : Attribute
{
    private readonly Type targetType;

    public TypeReferenceAttribute(Type targetType)
    {
        this.targetType = targetType ?? throw new ArgumentNullException(ResourceStrings.GetString(-1794986451));
    }

    public Type GetTargetType()
    {
        return targetType;
    }
}
