/*
 * Immutable event data for a failed property set: the attempted string value, the targeted
 * property descriptor, and the exception thrown.
 */
using System;
using System.ComponentModel;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid;

internal class SetValueFailedEventArgs : EventArgs
{
    /// <summary>
    /// Stores each argument unchecked, so null passes straight through to the get-only properties.
    /// </summary>
    public SetValueFailedEventArgs(string value, PropertyDescriptor property, Exception exceptionThrown)
    {
        this.Value = value;
        this.Property = property;
        this.ExceptionThrown = exceptionThrown;
    }

    public string Value { get; }

    public PropertyDescriptor Property { get; }

    public Exception ExceptionThrown { get; }
}
