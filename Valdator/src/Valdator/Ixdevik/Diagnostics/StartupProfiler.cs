/*
 * Checks whether the IL of the types in the assembly that holds LicenseManager matches integers
 * recorded on those types. StartupProfiler.HasManyInstructions hands that type to
 * PerformanceProfiler. PerformanceProfiler uses MinimalIL to find the first Attribute subclass in
 * each assembly whose instance methods load one fixed 32-bit constant. For each type carrying that
 * attribute, the declared methods and constructors are reduced to one checksum over their IL
 * bytes. That checksum is paired with the integer held by the attribute's first property in a
 * PerformanceProfilerReportEntry, and the result is true when a checksum exceeds its stored value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

namespace Valdator.Ixdevik.Diagnostics;

internal class StartupProfiler
{
    public StartupProfiler()
    {
    }
    /// <summary>
    /// Returns true at the first report entry whose checksum is above its recorded value. Entries
    /// are produced lazily, so types after that entry are never examined. An assembly with no
    /// marker attribute yields no entries, which makes the result false.
    /// </summary>
    public bool HasManyInstructions()
    {
        var p = new PerformanceProfiler();
        return p.HasManyInstructions(new[] { typeof(LicenseManager) });
    }

    /// <summary>
    /// A small IL decoder that turns a method body into (opcode, operand) pairs, one per
    /// instruction.
    /// </summary>
    public static class MinimalIL
    {
        /// <summary>
        /// Indexed by the single opcode byte and by the second byte of opcodes that start with the
        /// 0xFE prefix. Slots with no defined opcode keep the default OpCode.
        /// </summary>
        private static readonly OpCode[] OneByteOpCodes;
        private static readonly OpCode[] TwoByteOpCodes;

        /// <summary>
        /// Fills both tables from the public static OpCode fields of OpCodes, so decoding follows
        /// the runtime's own opcode list. OpCode.Value is a short, and the ushort cast keeps
        /// 0xFE-prefixed values such as ceq (0xFE01) positive, so ceq lands in
        /// TwoByteOpCodes[0x01].
        /// </summary>
        static MinimalIL()
        {
            OneByteOpCodes = new OpCode[0x100];
            TwoByteOpCodes = new OpCode[0x100];

            foreach (var field in typeof(OpCodes).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                // Skips fields of any other type so the cast below cannot fail.
                if (field.FieldType != typeof(OpCode))
                    continue;

                var opCode = (OpCode)field.GetValue(null)!;
                ushort value = (ushort)opCode.Value;

                if (value < 0x100)
                    OneByteOpCodes[value] = opCode;
                else if ((value & 0xFF00) == 0xFE00)
                    TwoByteOpCodes[value & 0xFF] = opCode;
            }
        }

        /// <summary>
        /// Lazily yields each instruction of the method's IL, and a method without a body yields
        /// nothing. String operands are resolved to text through the method's module. Field,
        /// method, type and token operands come back as raw metadata tokens, and branch operands as
        /// the offsets stored in the IL.
        /// </summary>
        public static IEnumerable<(OpCode opcode, object operand)> Read(MethodInfo method)
        {
            var body = method.GetMethodBody();
            if (body == null)
                yield break;

            var il = body.GetILAsByteArray();
            var module = method.Module;
            int pos = 0;

            while (pos < il.Length)
            {
                byte b = il[pos++];
                // A 0xFE byte is a prefix: the byte after it selects the opcode in the two-byte
                // table, and pos moves past both bytes.
                OpCode opCode = b == 0xFE
                    ? TwoByteOpCodes[il[pos++]]
                    : OneByteOpCodes[b];

                object? operand = null;

                // Each case advances pos by exactly the operand's size so the next pass starts on
                // an opcode byte. One wrong size would misread every later instruction.
                switch (opCode.OperandType)
                {
                    case OperandType.InlineString:
                        {
                            int token = BitConverter.ToInt32(il, pos);
                            pos += 4;
                            // The 4-byte token names a user string in the method's module and is
                            // replaced by that string's text.
                            operand = module.ResolveString(token);
                            break;
                        }
                    case OperandType.ShortInlineI:
                        // The operand byte is read as signed, so 0xFF becomes -1.
                        operand = (sbyte)il[pos++];
                        break;
                    case OperandType.InlineI:
                        operand = BitConverter.ToInt32(il, pos);
                        pos += 4;
                        break;
                    case OperandType.InlineI8:
                        operand = BitConverter.ToInt64(il, pos);
                        pos += 8;
                        break;
                    case OperandType.ShortInlineR:
                        operand = BitConverter.ToSingle(il, pos);
                        pos += 4;
                        break;
                    case OperandType.InlineR:
                        operand = BitConverter.ToDouble(il, pos);
                        pos += 8;
                        break;
                    case OperandType.ShortInlineVar:
                        operand = il[pos++];
                        break;
                    case OperandType.InlineVar:
                        operand = BitConverter.ToUInt16(il, pos);
                        pos += 2;
                        break;
                    case OperandType.InlineField:
                    case OperandType.InlineMethod:
                    case OperandType.InlineTok:
                    case OperandType.InlineType:
                        {
                            // Member and type tokens are kept as plain ints and are not resolved
                            // to reflection objects.
                            int token = BitConverter.ToInt32(il, pos);
                            pos += 4;
                            operand = token;
                            break;
                        }
                    case OperandType.ShortInlineBrTarget:
                        // Branch offsets are relative to the start of the next instruction and are
                        // returned as stored, not turned into positions in the byte array.
                        operand = (sbyte)il[pos++];
                        break;
                    case OperandType.InlineBrTarget:
                        operand = BitConverter.ToInt32(il, pos);
                        pos += 4;
                        break;
                    case OperandType.InlineNone:
                        break;
                    case OperandType.InlineSwitch:
                        {
                            // A count, then that many 4-byte branch offsets; the count is the
                            // operand.
                            int count = BitConverter.ToInt32(il, pos);
                            // For a count of 3, pos moves 4 + 12 = 16 bytes.
                            pos += 4 + 4 * count;
                            operand = count;
                            break;
                        }
                    default:
                        // Any operand kind not handled here, such as InlineSig, stops the
                        // enumeration with an exception rather than losing track of the position.
                        throw new NotSupportedException(ResourceStrings.GetString(-1795012747) + opCode.OperandType);
                }

                yield return (opCode, operand);
            }
        }
    }

    /// <summary>
    /// Locates the marker attribute in each assembly and computes a modulo-251 IL checksum for each
    /// type that carries it.
    /// </summary>
    internal class PerformanceProfiler
    {
        /// <summary>
        /// Builds its own copies of the opcode tables, separate from MinimalIL's, for
        /// EstimateInstructionsPerformance to use.
        /// </summary>
        static PerformanceProfiler()
        {
            s_oneByteOpCodes = new OpCode[0x100];
            s_twoByteOpCodes = new OpCode[0x100];

            // get all the System.Reflection.Emit.OpCode fields...
            foreach (FieldInfo fi in typeof(OpCodes).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                OpCode opCode = (OpCode)fi.GetValue(null)!;
                ushort value = (ushort)opCode.Value;

                if (value < 0x100)
                {
                    // works with the 256 first OpCodes
                    s_oneByteOpCodes[value] = opCode;
                }
                else if ((value & 0xff00) == 0xfe00)
                {
                    // works with the OpCodes starting from 0xfe00
                    s_twoByteOpCodes[value & 0xff] = opCode;
                }
            }
        }
        public PerformanceProfiler()
        {
        }
        public bool HasManyInstructions(Type type)
        {
            return HasManyInstructions([type]);
        }

        /// <summary>
        /// Checks the assemblies that declare the given types. Two types from the same assembly put
        /// it in the list twice, so it may be scanned twice.
        /// </summary>
        public bool HasManyInstructions(IEnumerable<Type> types)
        {
            List<Assembly?> assemblies = types.Select(t => t.Assembly).ToList();
            return EstimatePerformance(assemblies).Any(e => e.InstructionCount > e.PreviousInstructionCount);
        }

        public IEnumerable<PerformanceProfilerReportEntry> EstimatePerformance(Assembly assembly)
        {
            return EstimatePerformance([assembly]);
        }

        /// <summary>
        /// Nothing is scanned until the caller iterates. Each assembly's types are listed twice:
        /// once to find the marker attribute and once to check every type against it.
        /// </summary>
        public IEnumerable<PerformanceProfilerReportEntry> EstimatePerformance(IEnumerable<Assembly?> assemblies)
        {
            foreach (Assembly? a in assemblies)
            {
                Type? attr = null;
                foreach (Type ta in a.GetTypes())
                {
                    // Only attribute types are candidates. The first one whose public or
                    // non-public instance methods load the constant 956417231 through an InlineI
                    // opcode (ldc.i4) becomes the marker.
                    if (ta.IsSubclassOf(typeof(Attribute)))
                    {
                        bool found = false;

                        foreach (MethodInfo mi in ta.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
                        {
                            // An instruction whose operand kind MinimalIL does not handle throws
                            // NotSupportedException here, and the exception ends the whole
                            // enumeration.
                            foreach (var (opcode, operand) in MinimalIL.Read(mi))
                            {
                                if (opcode.OperandType == OperandType.InlineI && operand is int i)
                                {
                                    if (i == 956417231)
                                    {
                                        attr = ta;
                                        found = true;
                                        break;
                                    }
                                }
                            }
                            // The two found checks leave the method loop and then the type loop,
                            // so the scan stops at the first match.
                            if (found)
                            {
                                break;
                            }
                        }
                        if (found)
                        {
                            break;
                        }
                    }
                }
                // An assembly without a marker produces no entries, only a console message
                // followed by the assembly's full name.
                if (attr is not null)
                {
                    foreach (Type ty in a.GetTypes())
                    {
                        foreach (PerformanceProfilerReportEntry e in EstimatePerformance(ty, attr))
                        {
                            yield return e;
                        }
                    }
                }
                else
                {
                    Console.WriteLine(ResourceStrings.GetString(-1795012844) + a.FullName);
                }
                attr = null;
            }
        }

        /// <summary>
        /// Yields at most one entry per type, and nothing when the marker is not defined on the
        /// type directly or through inheritance.
        /// </summary>
        private IEnumerable<PerformanceProfilerReportEntry> EstimatePerformance(Type type, Type attr)
        {
            // DeclaredOnly keeps inherited members out, so a type's checksum covers only the
            // methods and constructors it declares itself.
            const BindingFlags flags =
               BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;

            if (type.IsDefined(attr, true))
            {
                List<MethodBase> members = [];

                members.AddRange(type.GetMethods(flags));

                var ctors = type.GetConstructors(flags);
                members.AddRange(ctors);

                // The checksum is a running sum modulo 251, and the operand counters restart for
                // each method. Because of this, the order in which reflection returns the members
                // does not change the result.
                var performance = EstimateInstructionsPerformance(members);
                var theAttr = type.GetCustomAttribute(attr);
                // The stored value comes from the first property reflection reports on the
                // attribute type. It is read from this type's attribute instance and unboxed as
                // int, so a property of another type would throw InvalidCastException.
                var value = (int)attr.GetProperties().First().GetValue(theAttr)!;
                // InstructionCount receives the computed checksum and PreviousInstructionCount the
                // stored value, and HasManyInstructions compares the two.
                yield return new PerformanceProfilerReportEntry(ResourceStrings.GetString(-1795011858), type.FullName!, attr.FullName!, performance, value);
            }
        }

        private static MethodInfo? FindIteratorImplementation(string name, Type parentType)
        {
            var stateMachineType = parentType.GetNestedTypes(BindingFlags.NonPublic)
                .Where(t => t.Name.StartsWith(ResourceStrings.GetString(-1795012036) + name)).FirstOrDefault();

            if (stateMachineType is null)
            {
                return null;
            }

            return stateMachineType.GetMethod(ResourceStrings.GetString(-1795011948), BindingFlags.NonPublic | BindingFlags.Instance);
        }

        private static int EstimateInstructionsPerformance(MethodBase method)
        {
            return EstimateInstructionsPerformance([method]);
        }

        /// <summary>
        /// Returns a value in 0..250. Every opcode byte, including both bytes of a 0xFE pair, and
        /// every literal operand byte is added modulo 251. The 4-byte metadata tokens of field,
        /// method, type, token, string and signature operands are left out. pendingInlineBytes
        /// counts bytes to exclude, pendingInlineBytesNonOpCode counts bytes to sum without
        /// decoding them, and each counter acts once it drops below zero.
        /// </summary>
        private static int EstimateInstructionsPerformance(IEnumerable<MethodBase?> methods)
        {
            int performance = 0;
            int pendingInlineBytes = 0;
            int pendingInlineBytesNonOpCode = 0;
            int totalBytes = 0;
            foreach (MethodBase? mb in methods)
            {
                if (mb == null)
                {
                    continue;
                }
                var methodBody = mb.GetMethodBody();
                if (methodBody == null)
                {
                    continue;
                }
                byte[]? ilOfMethod = methodBody.GetILAsByteArray();

                if (ilOfMethod == null)
                {
                    continue;
                }
                // The counters restart for each method so an operand cannot spill into the next
                // method's IL, while performance carries across all methods.
                pendingInlineBytes = 0;
                pendingInlineBytesNonOpCode = 0;
                // Walk through code and calculate performance
                for (int currentIndex = 0; currentIndex < ilOfMethod.Length; currentIndex++)
                {
                    // Decrementing first means an opcode that sets a counter to 4 leaves the next
                    // four bytes at 3, 2, 1 and 0, so exactly four bytes are held back.
                    pendingInlineBytes--;
                    pendingInlineBytesNonOpCode--;
                    byte currentByteCode = ilOfMethod[currentIndex];

                    if (pendingInlineBytes < 0)
                    {
                        // For the bytes 0x20 0x05 0x00 0x00 0x00 (ldc.i4 5), 0x20 decodes as
                        // InlineI and sets the non-opcode count to 4. All five bytes are summed to
                        // 37, but only 0x20 is treated as an opcode.
                        performance = (performance + currentByteCode) % 251;
                        totalBytes = totalBytes + currentByteCode;
                        if (pendingInlineBytesNonOpCode < 0)
                        {
                            OpCode currentOpCode;
                            // The second byte of a 0xFE pair is summed as well. A 0xFE in the last
                            // position is looked up in the one-byte table instead.
                            if (currentByteCode == 0xFE && currentIndex < ilOfMethod.Length - 1)
                            {
                                currentIndex++;
                                currentByteCode = ilOfMethod[currentIndex];
                                performance = (performance + currentByteCode) % 251;
                                totalBytes = totalBytes + currentByteCode;

                                currentOpCode = s_twoByteOpCodes[currentByteCode];
                            }
                            else
                            {
                                currentOpCode = s_oneByteOpCodes[currentByteCode];
                            }
                            switch (currentOpCode.OperandType)
                            {
                                case OperandType.InlineBrTarget:
                                    pendingInlineBytes = 0;
                                    pendingInlineBytesNonOpCode = sizeof(int);
                                    break;

                                case OperandType.InlineField:
                                    // Tokens set pendingInlineBytes to 4 so they stay out of the
                                    // sum: call (0x28) followed by a token adds only 40.
                                    pendingInlineBytes = sizeof(int);
                                    pendingInlineBytesNonOpCode = 0;
                                    break;

                                case OperandType.InlineI:
                                    pendingInlineBytes = 0;
                                    pendingInlineBytesNonOpCode = sizeof(int);
                                    break;

                                case OperandType.InlineI8:
                                    pendingInlineBytes = 0;
                                    pendingInlineBytesNonOpCode = sizeof(long);
                                    break;

                                case OperandType.InlineMethod:
                                    pendingInlineBytes = sizeof(int);
                                    pendingInlineBytesNonOpCode = 0;
                                    break;

                                case OperandType.InlineNone:
                                    pendingInlineBytes = 0;
                                    pendingInlineBytesNonOpCode = 0;
                                    break;

                                case OperandType.InlineR:
                                    pendingInlineBytes = 0;
                                    pendingInlineBytesNonOpCode = sizeof(double);
                                    break;

                                case OperandType.InlineSig:
                                    pendingInlineBytes = sizeof(int);
                                    pendingInlineBytesNonOpCode = 0;
                                    break;

                                case OperandType.InlineString:
                                    pendingInlineBytes = sizeof(int);
                                    pendingInlineBytesNonOpCode = 0;
                                    break;

                                case OperandType.InlineSwitch:
                                    pendingInlineBytes = 0;
                                    pendingInlineBytesNonOpCode = sizeof(int);
                                    break;

                                case OperandType.InlineTok:
                                    pendingInlineBytes = sizeof(int);
                                    pendingInlineBytesNonOpCode = 0;
                                    break;

                                case OperandType.InlineType:
                                    pendingInlineBytes = sizeof(int);
                                    pendingInlineBytesNonOpCode = 0;
                                    break;

                                case OperandType.InlineVar:
                                    pendingInlineBytes = 0;
                                    pendingInlineBytesNonOpCode = sizeof(ushort);
                                    break;

                                case OperandType.ShortInlineBrTarget:
                                    pendingInlineBytes = 0;
                                    pendingInlineBytesNonOpCode = sizeof(byte);
                                    break;

                                case OperandType.ShortInlineI:
                                    pendingInlineBytes = 0;
                                    pendingInlineBytesNonOpCode = sizeof(byte);
                                    break;

                                case OperandType.ShortInlineR:
                                    pendingInlineBytes = 0;
                                    pendingInlineBytesNonOpCode = sizeof(float);
                                    break;

                                case OperandType.ShortInlineVar:
                                    pendingInlineBytes = 0;
                                    pendingInlineBytesNonOpCode = sizeof(byte);
                                    break;

                                // Operand kinds not listed skip no bytes, so the next byte is
                                // decoded as an opcode.
                                default:
                                    pendingInlineBytes = 0;
                                    pendingInlineBytesNonOpCode = 0;
                                    break;
                            }
                        }
                    }
                }
            }
            return performance;
        }
        /// <summary>
        /// Same layout as MinimalIL's tables: one-byte opcodes are indexed by value and
        /// 0xFE-prefixed opcodes by their second byte. They are filled only by the static
        /// constructor.
        /// </summary>
        private static OpCode[] s_oneByteOpCodes;
        private static OpCode[] s_twoByteOpCodes;
    }
    /// <summary>
    /// Pairs one type's computed checksum with the value stored on its marker attribute, along with
    /// a kind label and the names of the type and attribute.
    /// </summary>
    internal class PerformanceProfilerReportEntry
    {
        public PerformanceProfilerReportEntry(string kind, string name, string attrName, int performance, int previousInstructionCount)
        {
            Kind = kind;
            Name = name;
            AttrName = attrName;
            InstructionCount = performance;
            PreviousInstructionCount = previousInstructionCount;
        }
        public string Kind { get; set; }
        public string Name { get; set; }
        public string AttrName { get; set; }
        public int InstructionCount { get; set; }
        public int PreviousInstructionCount { get; set; }
    }
}
