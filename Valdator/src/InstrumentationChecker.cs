/*
 * Decides whether the assemblies holding two watched types contain any method whose IL gives a
 * non-zero checksum. IlHasher walks every type in those assemblies and turns selected types or
 * methods into MethodHashRecord entries. It computes each checksum with a small IL decoder built
 * from the OpCodes table. Records are produced lazily, so HasInstrumentedCalls answers true at the
 * first record above zero and the scan stops there.
 */
using System.Collections;
using System.Reflection;
using System.Reflection.Emit;
using Valdator.Ixdevik.Statistics;

internal sealed class InstrumentationChecker
{
    /// <summary>
    /// Only the assemblies these types live in matter; the types themselves get no separate check.
    /// </summary>
    private static readonly Type[] watchedTypes = new Type[]
    {
        typeof(Collector),
        typeof(VersionComparer)
    };

    public bool HasInstrumentedCalls()
    {
        var hasher = new IlHasher();
        // The collection expression builds a new collection from the static array before passing
        // it on.
        if (hasher.ContainsAnyType([.. watchedTypes]))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// One result of the scan holds a category string from the resource table and a name. The name
    /// is either a type name or a type name, a separator and a method name. It also holds the IL
    /// checksum, which lies in 0..250.
    /// </summary>
    internal sealed class MethodHashRecord
    {
        private string category;

        private string typeName;

        private int hash;

        public MethodHashRecord(string category, string typeName, int hash)
        {
            SetCategory(category);
            SetTypeName(typeName);
            SetHash(hash);
        }

        public string GetCategory()
        {
            return category;
        }

        public void SetCategory(string value)
        {
            category = value;
        }

        public string GetTypeName()
        {
            return typeName;
        }

        public void SetTypeName(string value)
        {
            typeName = value;
        }

        public int GetHash()
        {
            return hash;
        }

        public void SetHash(int value)
        {
            hash = value;
        }
    }

    /// <summary>
    /// Computes a checksum of method IL by summing opcode bytes and immediate operand bytes modulo
    /// 251. Metadata token operands are skipped, so the value follows the instruction stream but
    /// not the token numbers.
    /// </summary>
    internal sealed class IlHasher
    {
        /// <summary>
        /// Indexed by the opcode byte. Entries for byte values with no opcode stay default.
        /// </summary>
        private static OpCode[] singleByteOpCodes;

        private static OpCode[] twoByteOpCodes;

        /// <summary>
        /// Builds both tables once by reflecting over every public static field of OpCodes.
        /// </summary>
        static IlHasher()
        {
            singleByteOpCodes = new OpCode[256];
            twoByteOpCodes = new OpCode[256];
            foreach (var field in typeof(OpCodes).GetFields(BindingFlags.Static | BindingFlags.Public))
            {
                var opCode = (OpCode)field.GetValue(null);
                // OpCode.Value is a short, so two-byte opcodes come out negative. The ushort cast
                // turns them into 0xFExx; for example, ceq becomes 0xFE01 and lands in
                // twoByteOpCodes[1].
                ushort value = (ushort)opCode.Value;
                if (value < 256)
                {
                    singleByteOpCodes[value] = opCode;
                    continue;
                }

                // Only the 0xFE prefix family is stored, keyed by its second byte.
                if ((value & 0xFF00) == 0xFE00)
                {
                    twoByteOpCodes[value & 255] = opCode;
                }
            }
        }

        public bool ContainsAnyType(Type type)
        {
            return ContainsAnyType(new Type[]
            {
                type
            });
        }

        public bool ContainsAnyType(IEnumerable<Type> types)
        {
            // Each type is reduced to its assembly. Two types from the same assembly make that
            // assembly scanned twice.
            var assemblies = types.Select(type => type.Assembly).ToList();
            var records = EnumerateRecords(assemblies);
            // Any stops at the first record with a positive checksum, so the rest of the lazy
            // enumeration never runs. A record whose checksum lands exactly on 0 does not count.
            return records.Any(record => record.GetHash() > 0);
        }

        public IEnumerable<MethodHashRecord> EnumerateRecords(Assembly assembly)
        {
            return EnumerateRecords(new Assembly[]
            {
                assembly
            });
        }

        public IEnumerable<MethodHashRecord> EnumerateRecords(IEnumerable<Assembly> assemblies)
        {
            foreach (var assembly in assemblies)
            {
                // GetTypes throws ReflectionTypeLoadException if any type in the assembly can't be
                // loaded, and that exception ends the whole scan.
                var types = assembly.GetTypes();
                foreach (var type in types)
                {
                    var records = EnumerateRecords(type);
                    foreach (var record in records)
                    {
                        yield return record;
                    }
                }
            }
        }

        /// <summary>
        /// Yields one record for the whole type when its namespace and name match one of the
        /// resource-string patterns. Otherwise it yields one record for each eligible method. Enums
        /// and types without a namespace always take the per-method path.
        /// </summary>
        private IEnumerable<MethodHashRecord> EnumerateRecords(Type type)
        {
            if (type.Namespace != null)
            {
                if (!type.IsEnum)
                {
                    if (type.Namespace.Contains(ResourceStrings.GetString(-1795011900)) && type.Name.Contains(ResourceStrings.GetString(-1795011900)) || (type.Namespace.Contains(ResourceStrings.GetString(-1795011900)) && type.Name.Contains(ResourceStrings.GetString(-1795011892)) || (type.Namespace.Contains(ResourceStrings.GetString(-1795011885)) && type.Name.Contains(ResourceStrings.GetString(-1795011885)) || type.Namespace.Contains(ResourceStrings.GetString(-1795011878)) && !type.Name.Contains(ResourceStrings.GetString(-1794986018)))))
                    {
                        // The whole-type checksum folds all methods, property getters and
                        // constructors into one running sum, because ComputeHash keeps its total
                        // across the list.
                        var flags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
                        var members = new List<MethodBase>();
                        members.AddRange(type.GetMethods(flags));
                        // A property without a getter adds null here, and ComputeHash skips it.
                        members.AddRange(type.GetProperties(flags).Select(property => property.GetGetMethod(true)));
                        var constructors = type.GetConstructors(flags);
                        members.AddRange(constructors);
                        var typeHash = ComputeHash(members);
                        yield return new MethodHashRecord(ResourceStrings.GetString(-1795011858), type.Name, typeHash);
                        // A matching type yields exactly one record and none of the per-method
                        // records below.
                        yield break;
                    }
                }
            }

            foreach (var method in type.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Concat(type.GetProperties(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Select(property => property.GetGetMethod(true))))
            {
                // Write-only properties give a null getter, which is skipped.
                if (method == null)
                {
                    continue;
                }

                var name = method.Name;
                // Special-name methods, such as property accessors and operators, are left out.
                if (method.IsSpecialName)
                {
                    continue;
                }

                // Only names containing at least one character above U+00FF are hashed. Plain
                // Latin-1 names such as ToString yield nothing.
                if (!name.Any(character => character > 255))
                {
                    continue;
                }

                // When a matching nested type with the named method exists, that method is hashed
                // in place of this one, and the record gets a different category.
                var closureMethod = FindClosureMethod(name, type);
                if (closureMethod == null)
                {
                    var methodHash = ComputeHash(method);
                    yield return new MethodHashRecord(ResourceStrings.GetString(-1795011853), string.Concat(type.Name, ResourceStrings.GetString(-1795011848), name), methodHash);
                    continue;
                }

                var closureHash = ComputeHash(closureMethod);
                yield return new MethodHashRecord(ResourceStrings.GetString(-1795011953), string.Concat(type.Name, ResourceStrings.GetString(-1795011848), name), closureHash);
            }

            yield break;
        }

        private static MethodInfo FindClosureMethod(string methodName, Type type)
        {
            var name = methodName;
            // Takes the first non-public nested type whose name starts with a resource prefix
            // followed by the method name. If several match, the order returned by GetNestedTypes
            // decides.
            var nestedType = type.GetNestedTypes(BindingFlags.NonPublic).Where(nested => nested.Name.StartsWith(ResourceStrings.GetString(-1795012036) + name)).FirstOrDefault();
            if (nestedType == null)
            {
                return null;
            }

            // A null here makes the caller hash the named method itself.
            return nestedType.GetMethod(ResourceStrings.GetString(-1795011948), BindingFlags.Instance | BindingFlags.NonPublic);
        }

        private static int ComputeHash(MethodBase method)
        {
            return ComputeHash(new MethodBase[]
            {
                method
            });
        }

        /// <summary>
        /// Sums the bytes of every method, in order, into one value kept in 0..250. Methods with no
        /// body or no IL add nothing, so an empty list returns 0.
        /// </summary>
        private static int ComputeHash(IEnumerable<MethodBase> methods)
        {
            var hash = 0;
            foreach (var method in methods)
            {
                if (method == null)
                {
                    continue;
                }

                var body = method.GetMethodBody();
                if (body == null)
                {
                    continue;
                }

                var il = body.GetILAsByteArray();
                if (il == null)
                {
                    continue;
                }

                // unhashedBytes counts the token bytes still to skip without hashing. operandBytes
                // counts the immediate operand bytes still to hash without decoding. Both drop by
                // one at the top of each byte, so a value of 4 covers exactly the next four bytes.
                var unhashedBytes = 0;
                var operandBytes = 0;
                for (var position = 0; position < il.Length; position++)
                {
                    unhashedBytes--;
                    operandBytes--;
                    var value = il[position];
                    // Token bytes of field, method, type, string, signature and token operands are
                    // dropped entirely.
                    if (unhashedBytes >= 0)
                    {
                        continue;
                    }

                    hash = (hash + value) % 251;
                    // Immediate operand bytes count toward the checksum but must not be read as
                    // opcodes. For example, ldc.i4.s 5 is 0x1F 0x05. Starting from 0, the checksum
                    // becomes 31, ShortInlineI sets operandBytes to 1, and the 0x05 byte raises
                    // the checksum to 36 without being decoded.
                    if (operandBytes >= 0)
                    {
                        continue;
                    }

                    OpCode opCode;
                    // A 0xFE in the very last position is looked up in the single-byte table
                    // instead.
                    if (value == 254 && position < il.Length - 1)
                    {
                        position++;
                        value = il[position];
                        hash = (hash + value) % 251;
                        // Both the prefix and the second byte are added to the checksum.
                        opCode = twoByteOpCodes[value];
                    }
                    else
                    {
                        opCode = singleByteOpCodes[value];
                    }

                    // Sets how many following bytes are hashed as operands (operandBytes) or
                    // skipped as tokens (unhashedBytes).
                    switch (opCode.OperandType)
                    {
                        case OperandType.InlineBrTarget:
                            operandBytes = 4;
                            unhashedBytes = 0;
                            break;

                        // Field tokens: four bytes skipped, nothing to hash.
                        case OperandType.InlineField:
                            operandBytes = 0;
                            unhashedBytes = 4;
                            break;

                        case OperandType.InlineI:
                            operandBytes = 4;
                            unhashedBytes = 0;
                            break;

                        // InlineI8, like InlineR, carries eight bytes of immediate data.
                        case OperandType.InlineI8:
                            operandBytes = 8;
                            unhashedBytes = 0;
                            break;

                        case OperandType.InlineMethod:
                            operandBytes = 0;
                            unhashedBytes = 4;
                            break;

                        case OperandType.InlineNone:
                            operandBytes = 0;
                            unhashedBytes = 0;
                            break;

                        case OperandType.InlineR:
                            operandBytes = 8;
                            unhashedBytes = 0;
                            break;

                        case OperandType.InlineSig:
                            operandBytes = 0;
                            unhashedBytes = 4;
                            break;

                        case OperandType.InlineString:
                            operandBytes = 0;
                            unhashedBytes = 4;
                            break;

                        case OperandType.InlineSwitch:
                            operandBytes = 4;
                            unhashedBytes = 0;
                            break;

                        case OperandType.InlineTok:
                            operandBytes = 0;
                            unhashedBytes = 4;
                            break;

                        case OperandType.InlineType:
                            operandBytes = 0;
                            unhashedBytes = 4;
                            break;

                        // The 2-byte operand is a local or argument index.
                        case OperandType.InlineVar:
                            operandBytes = 2;
                            unhashedBytes = 0;
                            break;

                        case OperandType.ShortInlineBrTarget:
                            operandBytes = 1;
                            unhashedBytes = 0;
                            break;

                        case OperandType.ShortInlineI:
                            operandBytes = 1;
                            unhashedBytes = 0;
                            break;

                        case OperandType.ShortInlineR:
                            operandBytes = 4;
                            unhashedBytes = 0;
                            break;

                        case OperandType.ShortInlineVar:
                            operandBytes = 1;
                            unhashedBytes = 0;
                            break;

                        // Any operand type not listed is treated as having no operand.
                        default:
                            operandBytes = 0;
                            unhashedBytes = 0;
                            break;
                    }
                }
            }

            // A checksum of 0 can occur for non-empty IL whenever the sum is a multiple of 251.
            return hash;
        }
    }
}
