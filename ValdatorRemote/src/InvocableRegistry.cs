/*
 * Maps invocation ids to the ICommand properties they run, for use by the caller. RegisterType
 * scans a type's instance members for RemoteInvocableCommandAttribute. It checks that each named
 * property exists, is an ICommand and has a public getter, and stores it under the attribute's id.
 * Lookups later go straight to that table, so registration must happen before any invocation.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Input;

namespace Valdator.Remote;

public class InvocableRegistry
{
    private readonly Dictionary<string, PropertyInfo> _commandMappings = [];

    public void RegisterType<T>()
    {
        RegisterType(typeof(T));
    }

    public void RegisterType(System.Type typeToRegister)
    {
        // Only instance members are scanned, public or not, so the attribute may sit on a method,
        // field or property.
        var members = typeToRegister.GetMembers(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

        foreach (var member in members)
        {
            var attribute = member.GetCustomAttribute<RemoteInvocableCommandAttribute>();

            if (attribute != null)
            {
                string commandName = attribute.MapsToCommandName;

                var pInfo = typeToRegister.GetProperty(
                    commandName,
                    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

                if (pInfo == null)
                {
                    throw new InvalidOperationException($"Property '{commandName}' not found on type '{typeToRegister.FullName}'.");
                }

                if (!typeof(ICommand).IsAssignableFrom(pInfo.PropertyType))
                {
                    throw new InvalidOperationException($"Property '{commandName}' on type '{typeToRegister.FullName}' must be of type ICommand.");
                }
                
                var getMethod = pInfo.GetGetMethod(nonPublic: true);
                // A private property passes the lookup above but is rejected here by its getter's
                // visibility.
                if (getMethod == null || !getMethod.IsPublic)
                {
                    throw new InvalidOperationException($"Property '{commandName}' on type '{typeToRegister.FullName}' must be public.");
                }

                // A repeated invocation id silently replaces the earlier mapping, even across
                // different registered types.
                _commandMappings[attribute.InvocationId] = pInfo;
            }
        }
    }

    public PropertyInfo? GetCommandProperty(string invocationId)
    {
        // Never returns null despite the nullable type: an unknown id throws KeyNotFoundException
        // from the dictionary indexer.
        return _commandMappings[invocationId];
    }
}
