/*
 * Replays a recorded invocation path against a target object by running one of its ICommand
 * properties. The path has the form timestamp/invocationId/args, which is the layout the logger
 * writes. The invocation id is resolved to a property through an InvocableRegistry, so the type
 * must be registered first. Any trailing segments are rejoined, unescaped and handed to the
 * deserializer named on the command's argument type. The resulting object is passed to Execute.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Input;

namespace Valdator.Remote;

public class InvocableCaller
{
    private readonly InvocableRegistry _registry;

    public InvocableCaller(InvocableRegistry registry)
    {
        _registry = registry ?? throw new System.ArgumentNullException(nameof(registry));
    }

    /// <summary>
    /// Throws on a null target, a blank path or fewer than two segments; otherwise the command's
    /// Execute is called exactly once.
    /// </summary>
    public void Invoke(object target, string memberPath)
    {
        if (target == null)
        {
            throw new System.ArgumentNullException(nameof(target));
        }

        if (string.IsNullOrWhiteSpace(memberPath))
        {
            throw new System.ArgumentException("URL path cannot be null or empty.", nameof(memberPath));
        }

        // RemoveEmptyEntries drops empty segments, so "/ts//open/" still yields [ts, open], and an
        // empty argument between slashes is lost.
        var pathSegments = memberPath.Split(['/'], System.StringSplitOptions.RemoveEmptyEntries);
        if (pathSegments.Length < 2)
        {
            throw new System.ArgumentException(
                $"Invalid URL path format. Expected format: 'timestamp/invocationId[/args...]'. Received: '{memberPath}'",
                nameof(memberPath));
        }

        // Segment 0 (the timestamp) is never read; only the id and what follows it matter.
        string invocationId = pathSegments[1];
        // An id that was never registered surfaces here as a KeyNotFoundException from the
        // registry's dictionary.
        var property = _registry.GetCommandProperty(invocationId);
        // The "as" cast turns both a null property value and a non-ICommand value into null, which
        // are reported together below.
        var command = property.GetValue(target) as ICommand;

        if (command is null)
        {
            throw new System.InvalidOperationException(
                $"Property '{property.Name}' on target object returned null or is not an ICommand.");
        }

        object? argument = null;
        // With only two segments the command runs with a null argument. It also gets null if no
        // generic argument type can be found.
        if (pathSegments.Length > 2)
        {
            System.Type commandType = command.GetType();

            System.Type? argumentType = GetCommandArgumentType(commandType);

            if (argumentType != null)
            {
                var deserializerAttribute =
                    argumentType.GetCustomAttribute<RemoteDeserializerAttribute>();

                if (deserializerAttribute != null)
                {
                    System.Type deserializerType = deserializerAttribute.SerializedByType;

                    if (System.Activator.CreateInstance(deserializerType) is IInvokeDeserializable deserializerInstance)
                    {
                        // Segments are rejoined before unescaping so an escaped slash stays inside
                        // one argument: "ts/open/a%2Fb/c" becomes "a%2Fb/c" and then "a/b/c".
                        string invocationString = string.Join("/", pathSegments.Skip(2));

                        invocationString = System.Uri.UnescapeDataString(invocationString);

                        // The deserializer gets the whole remaining text as one string; splitting
                        // several values is left to it.
                        argument = deserializerInstance.FromInvocation(invocationString);
                    }
                    else
                    {
                        throw new System.InvalidOperationException(
                            $"Type '{deserializerType.FullName}' specified in RemoteDeserializerAttribute does not implement IInvokeDeserializable interface. " +
                            $"Argument type: '{argumentType.FullName}'");
                    }
                }
                else
                {
                    throw new System.InvalidOperationException(
                        $"Argument type '{argumentType.FullName}' does not have RemoteDeserializerAttribute. " +
                        $"Cannot deserialize arguments for command '{property.Name}'.");
                }
            }
        }

        command.Execute(argument);
    }

    /// <summary>
    /// Takes the first generic argument from the first generic type found: the command type itself,
    /// then its interfaces in the order GetInterfaces returns them, then its base types upward. It
    /// returns null if none is generic.
    /// </summary>
    private System.Type? GetCommandArgumentType(System.Type commandType)
    {
        if (commandType.IsGenericType)
        {
            System.Type[] genericArgs = commandType.GetGenericArguments();
            if (genericArgs.Length > 0)
            {
                return genericArgs[0];
            }
        }

        System.Type[] interfaces = commandType.GetInterfaces();
        foreach (System.Type interfaceType in interfaces)
        {
            if (interfaceType.IsGenericType)
            {
                System.Type[] interfaceGenericArgs = interfaceType.GetGenericArguments();
                if (interfaceGenericArgs.Length > 0)
                {
                    return interfaceGenericArgs[0];
                }
            }
        }
        
        var baseType = commandType.BaseType;
        while (baseType != null && baseType != typeof(object))
        {
            if (baseType.IsGenericType)
            {
                System.Type[] baseGenericArgs = baseType.GetGenericArguments();
                if (baseGenericArgs.Length > 0)
                {
                    return baseGenericArgs[0];
                }
            }

            baseType = baseType.BaseType;
        }

        return null;
    }
}
