/*
 * Writes one line per call of a marked method of T, naming the call by invocation id, so the call
 * can later be replayed. The constructor scans T once, mapping method names to invocation ids. A
 * method opens a capture with LogInvocation, may add arguments, and the line is written when the
 * capture is disposed. Arguments are turned into text by the argument itself or by its attribute's
 * serializer. The log writer is a static field, so all loggers for the same T share it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Valdator.Remote;

public class InvocableLogger<T>
{
    /// <summary>
    /// Static per closed type T. The first non-null writer handed to a constructor for that T is
    /// kept, and any later ones are ignored.
    /// </summary>
    private static ILogWriter s_logWriter;
    private readonly Type _type;
    /// <summary>
    /// Keyed by plain method name, so overloads share one entry and the last one scanned wins.
    /// </summary>
    private readonly Dictionary<string, string> _methodToInvocationId;

    private InvocableLogger()
    {
        _type = typeof(T);

        _methodToInvocationId = new Dictionary<string, string>();
        // Static methods are included here, unlike the registry, which scans instance members
        // only.
        var methods = _type.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
        
        foreach (var method in methods)
        {
            var attribute = method.GetCustomAttribute<RemoteInvocableCommandAttribute>();
            if (attribute != null)
            {
                _methodToInvocationId[method.Name] = attribute.InvocationId;
            }
        }
    }

    public InvocableLogger(ILogWriter logWriter)
        : this()
    {
        if (s_logWriter is null)
            s_logWriter = logWriter;
    }

    /// <summary>
    /// The compiler fills in the calling method's name. Typical use is a using block around
    /// LogInvocation().WithArguments(...), so the line is written when the block ends.
    /// </summary>
    public IInvocationArguments LogInvocation([CallerMemberName] string callerMemberName = null)
    {
        return new ArgumentsCapture(this, callerMemberName);
    }

    /// <summary>
    /// Exceptions from the writer are swallowed so logging never breaks the logged method.
    /// </summary>
    private static void WriteToActionLog(string message)
    {
        try
        {
            s_logWriter?.WriteLog(message);
        }
        catch 
        {
        }
    }

    private class ArgumentsCapture : IInvocationArguments
    {
        private readonly InvocableLogger<T> _logger;
        private readonly string _callerMemberName;
        private object[] _args;

        public ArgumentsCapture(InvocableLogger<T> logger, string callerMemberName)
        {
            _logger = logger;
            _callerMemberName = callerMemberName;
        }

        public IDisposable WithArguments(params object[] args)
        {
            _args = args;
            return this;
        }

        public void Dispose()
        {
            // Callers with no RemoteInvocableCommandAttribute produce no line and throw nothing.
            if (_logger._methodToInvocationId.TryGetValue(_callerMemberName, out var invocationId))
            {
                // Local time with only underscores and hyphens, so the timestamp stays a single
                // path segment.
                string timestamp = DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss-fff");
                
                string argStr = string.Empty;
                if (_args?.Length > 0)
                {
                    var args = new List<string>();
                    foreach (var arg in _args)
                    {
                        if (arg == null)
                        {
                            // A null argument is written as the literal text "null".
                            args.Add("null");
                        }
                        else if (arg is ISelfInvokeSerializable selfSerializable)
                        {
                            args.Add(selfSerializable.AsInvocation);
                        }
                        else
                        {
                            var argType = arg.GetType();
                            // The serializer comes from RemoteDeserializerAttribute, so that one
                            // type must implement both IInvokeSerializable here and
                            // IInvokeDeserializable in the caller.
                            var attribute = argType.GetCustomAttribute<RemoteDeserializerAttribute>();

                            if (attribute != null)
                            {
                                var serializerType = attribute.SerializedByType;
                                if (System.Activator.CreateInstance(serializerType) is IInvokeSerializable serializer)
                                {
                                    args.Add(serializer.ToInvocation(arg));
                                }
                                else
                                {
                                    // This throws out of Dispose, which is outside the try in
                                    // WriteToActionLog.
                                    throw new System.ArgumentException(
                                        $"Type '{serializerType.FullName}' specified in RemoteDeserializerAttribute does not implement IInvokeSerializable interface. " +
                                        $"Argument type: '{argType.FullName}', Method: {typeof(T).Name}.{_callerMemberName}");
                                }
                            }
                            else
                            {
                                throw new System.ArgumentException(
                                    $"Argument of type '{argType.FullName}' does not implement ISelfInvokeSerializable interface " +
                                    $"and does not have RemoteDeserializerAttribute. " +
                                    $"Method: {typeof(T).Name}.{_callerMemberName}");
                            }
                        }
                    }
                    // For id "open" with argument texts "a" and "b", the line is
                    // "<timestamp>/open/a/b"; with no arguments it is "<timestamp>/open".
                    argStr = "/" + string.Join("/", args);
                }

                string line = $"{timestamp}/{invocationId}{argStr}\n";
                WriteToActionLog(line);
            }
        }
    }
}
