/*
 * Decides whether the assemblies holding a fixed list of types contain selected members, by
 * reading each selected method's IL bytes and reducing them to a small checksum.
 * ContainsTargetTypes passes the listed types to ReflectionScanner2, which maps them to their
 * assemblies and walks every type lazily. For each selected type or method it yields a
 * HashedMember that stores the checksum as its size. Types whose namespace and name match loaded
 * strings get one checksum over all their methods, property getters and constructors; elsewhere
 * only methods whose names hold a character above 255 are reported. The answer is true as soon as
 * any yielded checksum is nonzero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

internal sealed class ReflectionScanner
{
    /// <summary>
    /// Only each type's Assembly is used, and assemblies are not de-duplicated, so two listed types
    /// from one assembly make it appear twice in the scan list unless an earlier match ends the
    /// scan.
    /// </summary>
    private static readonly Type[] _StaticResourceTypes = new Type[]
    {
        typeof(Valdator.Ixdevik.Statistics.Collector),
        typeof(VersionComparer)
        // Add new types that should be validated
    };

    /// <summary>
    /// Returns true if any member yielded from these assemblies has a nonzero checksum, otherwise
    /// false.
    /// </summary>
    public bool ContainsTargetTypes()
    {
        ReflectionScanner2 _Collector = new ReflectionScanner2();
        if (_Collector.HasTypesFromAssemblies(_StaticResourceTypes)) return true; else return false;
    }
    /// <summary>
    /// Record of one scanned item: a category string, a display name and, in the Size slot, the IL
    /// checksum, which lies in the range 0 to 250.
    /// </summary>
    internal sealed class HashedMember
    {
        private string _Category;
        private string _Name;
        private int _Size;

        public HashedMember(string category, string name, int size)
        {
            SetCategory(category);
            SetName(name);
            SetSize(size);
        }

        public string GetCategory() { return _Category; }
        public void SetCategory(string value) { _Category = value; }
        public string GetName() { return _Name; }
        public void SetName(string value) { _Name = value; }
        public int GetSize() { return _Size; }
        public void SetSize(int value) { _Size = value; }
    }
    internal sealed class ReflectionScanner2
    {
        /// <summary>
        /// Lookup tables indexed by byte: the first by a one-byte opcode, the second by the second
        /// byte of a two-byte opcode that begins with 0xFE. The static constructor fills them once
        /// before any hashing.
        /// </summary>
        private static OpCode[] singleByteOpCodes, multiByteOpCodes;

        /// <summary>
        /// Builds the opcode lookup tables
        /// </summary>
        static ReflectionScanner2()
        {
            // 0x100 entries cover every possible byte; slots with no opcode keep the default
            // OpCode value.
            singleByteOpCodes = new OpCode[0x100];
            multiByteOpCodes = new OpCode[0x100];

            foreach (FieldInfo entry in typeof(OpCodes).GetFields(BindingFlags.Static | BindingFlags.Public))
            {
                var op = (OpCode)entry.GetValue(null);
                // OpCode.Value is a short, so two-byte opcodes are negative; casting to ushort
                // turns them into 0xFE00 to 0xFEFF for the mask tests below, e.g. 0xFE01 is stored
                // at multiByteOpCodes[0x01].
                var value = (ushort)op.Value;

                if (value < 0x100)
                    singleByteOpCodes[value] = op;
                else if ((value & 0xff00) == 0xfe00)
                    multiByteOpCodes[value & 0xff] = op;
            }
        }

        public bool HasTypesFromAssemblies(Type type)
        {
            return HasTypesFromAssemblies(new Type[] { type });
        }

        public bool HasTypesFromAssemblies(IEnumerable<Type> types)
        {
            // Any stops the lazy enumeration at the first member with a nonzero checksum, so later
            // types and assemblies may never be read. A member whose checksum is exactly 0 counts
            // as not found.
            return
                EnumerateAssemblyMembers(types.Select(type => type.Assembly).ToList())
                    .Any(info => info.GetSize() > 0);
        }

        public IEnumerable<HashedMember> EnumerateAssemblyMembers(Assembly asm)
        {
            return EnumerateAssemblyMembers(new Assembly[] { asm });
        }

        /// <summary>
        /// Yields lazily, assembly by assembly and type by type, so no work happens until the
        /// result is enumerated.
        /// </summary>
        public IEnumerable<HashedMember> EnumerateAssemblyMembers(IEnumerable<Assembly> asms)
        {
            foreach (var asm in asms)
            {
                Type[] allTypes;
                // If GetTypes throws, the exception reaches whoever is enumerating the result.
                allTypes = asm.GetTypes();

                foreach (Type type in allTypes)
                    foreach (var aux in EnumerateTypeMembers(type))
                        yield return aux;
            }
        }

        private IEnumerable<HashedMember> EnumerateTypeMembers(Type Type)
        {
            BindingFlags flags =
                BindingFlags.Public |
                BindingFlags.NonPublic |
                BindingFlags.Static |
                BindingFlags.Instance;

            // Types without a namespace and enums skip the whole-type branch and fall through to
            // the per-method scan.
            if (Type.Namespace != null &&
                !Type.IsEnum)
            {
                // Four namespace/name tests built from loaded strings; a match on any one selects
                // the whole type. The fourth test checks only the namespace, provided the type
                // name lacks another loaded string.
                if (
                    (Type.Namespace.Contains(ResourceStringLoader.GetString(12649400)) && (Type.Name.Contains(ResourceStringLoader.GetString(12649400)))) ||
                    (Type.Namespace.Contains(ResourceStringLoader.GetString(12649400)) && (Type.Name.Contains(ResourceStringLoader.GetString(12649344)))) ||
                    (Type.Namespace.Contains(ResourceStringLoader.GetString(12649353)) && (Type.Name.Contains(ResourceStringLoader.GetString(12649353)))) ||
                    (Type.Namespace.Contains(ResourceStringLoader.GetString(12649374)) && (!Type.Name.Contains(ResourceStringLoader.GetString(12649314)))))
                {
                    List<MethodBase> methods = new List<MethodBase>();
                    methods.AddRange(Type.GetMethods(flags));
                    // GetGetMethod with no arguments returns only a public getter, so a property
                    // with a non-public getter or none at all adds null, which the hash skips.
                    methods.AddRange(Type.GetProperties(flags).Select(a => a.GetGetMethod()));
                    var constructors = Type.GetConstructors(flags);
                    methods.AddRange(constructors);
                    // One running checksum covers methods, getters and constructors in that order.
                    // Getters are also returned by GetMethods, so their IL enters the sum twice.
                    int constructorILHash = CalculateAggregateRollingHash(methods);

                    yield return new HashedMember(ResourceStringLoader.GetString(12649322), Type.Name, constructorILHash);
                    // A selected type yields exactly one member and is never scanned method by
                    // method.
                    yield break;
                }
            }

            MethodInfo[] funcs = Type.GetMethods(flags);
            // Getters are appended again here, but as special-name methods they are dropped by the
            // check below; null getters are dropped as well.
            var combo = funcs.Concat(Type.GetProperties(flags).Select(a => a.GetGetMethod()));
            using (var Iter = combo.GetEnumerator())
            {
                while (Iter.MoveNext())
                {
                    MethodInfo info = Iter.Current;
                    if (info == null)
                        continue;

                    var name = info.Name;
                    if (info.IsSpecialName)
                        continue;

                    // Only methods whose name holds at least one character above 255 are reported;
                    // a method whose name has only characters up to 255 yields nothing.
                    if (name.Any(a => a > byte.MaxValue))
                    {
                        // When a matching nested type exists, its method becomes the IL source, so
                        // the checksum covers that method instead of this one. Both branches build
                        // the same name, joined with a loaded separator.
                        var option = FindMethodInfo(name, Type);

                        if (option == null)
                        {
                            int result = CalculateAggregateRollingHash(info);

                            yield return new HashedMember(ResourceStringLoader.GetString(12649329), string.Concat(Type.Name, ResourceStringLoader.GetString(12649284), name), result);
                        }
                        else
                        {
                            int result = CalculateAggregateRollingHash(option);

                            yield return new HashedMember(ResourceStringLoader.GetString(12649293), string.Concat(Type.Name, ResourceStringLoader.GetString(12649284), name), result);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Takes the first non-public nested type whose name starts with a loaded prefix followed
        /// by the given name, then returns its non-public instance method named by another loaded
        /// string. Returns null when either one is absent.
        /// </summary>
        static MethodInfo FindMethodInfo(string prefix, Type type)
        {
            string copy = prefix;
            var nestedType = type.GetNestedTypes(BindingFlags.NonPublic).Where(f => f.Name.StartsWith(ResourceStringLoader.GetString(12649392) + copy)).FirstOrDefault();
            if (nestedType == null)
                return null;

            var method = nestedType.GetMethod(ResourceStringLoader.GetString(12649296), BindingFlags.NonPublic | BindingFlags.Instance);
            return method;
        }

        /// <summary>
        /// Calculate hash from serialized instructions
        /// </summary>
        private static int CalculateAggregateRollingHash(MethodBase method)
        {
            return CalculateAggregateRollingHash(new MethodBase[] { method });
        }
        /// <summary>
        /// Sums selected IL bytes modulo 251, so the result lies in 0 to 250, and one running value
        /// spans every method in the list. operandSize counts bytes to skip entirely; opCodeSize
        /// counts bytes to add to the sum without decoding them as opcodes. Null methods and
        /// methods without a body add nothing.
        /// </summary>
        private static int CalculateAggregateRollingHash(IEnumerable<MethodBase> methods)
        {
            int hash = 0;
            int operandSize = 0;
            int opCodeSize = 0;

            foreach (var method in methods)
            {
                if (method == null)
                    continue;

                var body = method.GetMethodBody();
                if (body == null)
                    continue;

                var bytes = body.GetILAsByteArray();
                if (bytes == null)
                    continue;

                // Counters restart for each method so a pending operand never spills into the next
                // method's bytes; the sum itself carries over.
                operandSize = 0;
                opCodeSize = 0;

                for (int iter = 0; iter < bytes.Length; iter++)
                {
                    // Both counters drop once per byte; a negative value means that skip has run
                    // out.
                    operandSize--;
                    opCodeSize--;

                    byte value = (byte)bytes[iter];

                    // Example: call (0x28) sets operandSize to 4, so its four token bytes leave
                    // operandSize at 3, 2, 1, 0 and are not summed; the fifth byte is summed and
                    // decoded. ldc.i4 (0x20) instead sets opCodeSize to 4, so its four constant
                    // bytes are summed but not decoded.
                    if (operandSize < 0)
                    {
                        hash = (hash + value) % 251;

                        if (opCodeSize < 0)
                        {
                            OpCode opCode;

                            // two-byte opcode
                            if (value == 0xFE && iter < bytes.Length - 1)
                            {
                                // move index
                                iter++;

                                value = (byte)bytes[iter];
                                hash = (hash + value) % 251;

                                opCode = multiByteOpCodes[value];
                            }
                            else
                            {
                                opCode = singleByteOpCodes[value];
                            }

                            // Token operands for fields, methods, signatures, strings, tokens and
                            // types set operandSize and stay out of the sum. Literal, branch and
                            // variable operands set opCodeSize and are summed. Operand types not
                            // listed consume no bytes.
                            switch (opCode.OperandType)
                            {
                                case OperandType.InlineBrTarget:
                                    opCodeSize = 4;
                                    operandSize = 0;
                                    break;

                                case OperandType.InlineField:
                                    opCodeSize = 0;
                                    operandSize = 4;
                                    break;

                                case OperandType.InlineI:
                                    opCodeSize = 4;
                                    operandSize = 0;
                                    break;

                                case OperandType.InlineI8:
                                    opCodeSize = 8;
                                    operandSize = 0;
                                    break;

                                case OperandType.InlineMethod:
                                    opCodeSize = 0;
                                    operandSize = 4;
                                    break;

                                case OperandType.InlineNone:
                                    opCodeSize = 0;
                                    operandSize = 0;
                                    break;

                                case OperandType.InlineR:
                                    opCodeSize = 8;
                                    operandSize = 0;
                                    break;

                                case OperandType.InlineSig:
                                    opCodeSize = 0;
                                    operandSize = 4;
                                    break;

                                case OperandType.InlineString:
                                    opCodeSize = 0;
                                    operandSize = 4;
                                    break;

                                case OperandType.InlineSwitch:
                                    opCodeSize = 4;
                                    operandSize = 0;

                                    break;

                                case OperandType.InlineTok:
                                    opCodeSize = 0;
                                    operandSize = 4;
                                    break;

                                case OperandType.InlineType:
                                    opCodeSize = 0;
                                    operandSize = 4;
                                    break;

                                case OperandType.InlineVar:
                                    opCodeSize = 2;
                                    operandSize = 0;
                                    break;

                                case OperandType.ShortInlineBrTarget:
                                    opCodeSize = 1;
                                    operandSize = 0;
                                    break;

                                case OperandType.ShortInlineI:
                                    opCodeSize = 1;
                                    operandSize = 0;
                                    break;

                                case OperandType.ShortInlineR:
                                    opCodeSize = 4;
                                    operandSize = 0;
                                    break;

                                case OperandType.ShortInlineVar:
                                    opCodeSize = 1;
                                    operandSize = 0;
                                    break;

                                default:
                                    opCodeSize = 0;
                                    operandSize = 0;
                                    break;
                            }
                        }
                    }
                }
            }

            return hash;
        }

        internal sealed class ScanNote
        {
            public string Text;
        }
    }

}
