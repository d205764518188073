/*
 * Checks attributed types against a stored value by summing their IL bytes. For each assembly, the
 * scanner first looks for an attribute type that has an instance method loading a particular
 * 32-bit constant. It then computes a checksum for every type in that assembly marked with that
 * attribute, and pairs it with the integer read from the attribute instance. HasMismatch reports
 * whether any checksum exceeds its stored value. OpCodeTable decodes IL into opcode and operand
 * pairs for the constant search. AttributeScanner keeps its own opcode tables for the byte-level
 * checksum walk.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Reflection.Emit;

/// <summary>
/// Provides methods for checksumming the method bodies of attributed types using reflection.
/// </summary>
internal sealed class ReflectionTools
{
    /// <summary>
    /// Holds one result: the fixed label, the scanned type's name, the attribute's name, the
    /// computed checksum, and the value read from the attribute. HasMismatch compares the last two.
    /// </summary>
    internal sealed class MemberRecord
    {
        private string label;
        private string typeName;
        private string attributeName;
        private int checksum;
        private int version;

        public MemberRecord(string label, string typeName, string attributeName, int checksum, int version)
        {
            SetLabel(label);
            SetTypeName(typeName);
            SetAttributeName(attributeName);
            SetChecksum(checksum);
            SetVersion(version);
        }

        public string GetLabel() { return label; }

        public void SetLabel(string value) { label = value; }

        public string GetTypeName() { return typeName; }

        public void SetTypeName(string value) { typeName = value; }

        public string GetAttributeName() { return attributeName; }

        public void SetAttributeName(string value) { attributeName = value; }

        public int GetChecksum() { return checksum; }

        public void SetChecksum(int value) { checksum = value; }

        public int GetVersion() { return version; }

        public void SetVersion(int value) { version = value; }
    }

    internal sealed class AttributeScanner
    {
        static AttributeScanner()
        {
            // Indexed by the opcode byte. One-byte opcodes go into the short table. Two-byte
            // opcodes, whose first byte is 0xFE, go into the long table under their second byte.
            shortOpCodes = new OpCode[0x100];
            longOpCodes = new OpCode[0x100];

            foreach (var opCodeField in typeof(OpCodes).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                var opCode = (OpCode)opCodeField.GetValue(null);
                // The ushort cast turns the negative short values of two-byte opcodes into 0xFExx,
                // so the mask test below identifies them.
                ushort value = (ushort)opCode.Value;
                if (value < 0x100)
                    shortOpCodes[value] = opCode;
                else if ((value & 0xff00) == 0xfe00)
                    longOpCodes[value & 0xff] = opCode;
            }
        }

        private static readonly OpCode[] shortOpCodes;
        private static readonly OpCode[] longOpCodes;

        public bool HasMismatch(System.Type type)
        {
            return HasMismatch(new System.Type[] { type });
        }

        /// <summary>
        /// Builds one assembly entry per type, keeping duplicates, and evaluates lazily. Any stops
        /// at the first record whose checksum exceeds its stored value. An empty sequence of types
        /// yields false.
        /// </summary>
        public bool HasMismatch(IEnumerable<System.Type> types)
        {
            List<Assembly> assemblies = types.Select(t => t.Assembly).ToList();
            return EnumerateMembers(assemblies).Any(record => record.GetChecksum() > record.GetVersion());
        }

        public IEnumerable<MemberRecord> EnumerateMembers(Assembly assembly)
        {
            return EnumerateMembers(new Assembly[] { assembly });
        }

        /// <summary>
        /// This is a lazy iterator, so nothing is scanned until a caller enumerates it. Assemblies
        /// are processed in the given order, and the found flag starts false for each one.
        /// </summary>
        public IEnumerable<MemberRecord> EnumerateMembers(IEnumerable<Assembly> assemblies)
        {
            foreach (var assembly in assemblies)
            {
                bool found = false;
                foreach(var type in assembly.GetTypes())
                {
                    if (type.IsSubclassOf(typeof(System.Attribute)))
                    {
                        // Looks at every instance method of the attribute type, public or not,
                        // including inherited ones.
                        foreach(var property in type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
                        {

                            foreach(var (opCode, value) in OpCodeTable.ReadInstructions(property))
                            {
                                if(opCode.OperandType == OperandType.InlineI && value is int number)
                                {
                                    // The sum is 956417231, the same literal that
                                    // ReportAttribute.someMethod loads. That attribute type is
                                    // therefore the one this search picks out.
                                    int marker = 757668035;
                                    marker = marker + 198749196;
                                    if(number == marker)
                                    {
                                        found = true;
                                        break;
                                    }
                                }
                            }
                            // The first matching method ends the method loop, and the found flag
                            // then selects this attribute type.
                            if (found) { break; }
                        }
                        if (found)
                        {
                            // Every type in the same assembly is checked against the attribute
                            // that was found. Types in other assemblies are not checked against
                            // it.
                            foreach(var type2 in assembly.GetTypes())
                            {
                                foreach(var reference in EnumerateMembers(type2, type))
                                {
                                    yield return reference;
                                }
                            }
                            // Stops after the first matching attribute type, so an assembly is
                            // checked against at most one attribute.
                            break;
                        }
                    }
                }
                // An assembly without a matching attribute type produces no records and only
                // writes this message.
                if (!found)
                {
                    Console.WriteLine("Refrencing existing type: " + assembly.FullName);
                }
            }
        }

        /// <summary>
        /// Yields at most one record. The type is checked only when it carries the attribute, and
        /// inherit is true, so subclasses of a marked type count too.
        /// </summary>
        private IEnumerable<MemberRecord> EnumerateMembers(System.Type customNode, System.Type customNodeAttribute)
        {
            var list = new List<MethodBase>();
            // DeclaredOnly limits the checksum to members the type itself declares. Inherited
            // bodies are excluded, so changes in a base class do not alter a derived type's
            // checksum.
            var flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            if (customNode.IsDefined(customNodeAttribute, true))
            {
                list.AddRange(customNode.GetMethods(flags));
                var constructors = customNode.GetConstructors(flags);
                list.AddRange(constructors);
                // Methods and constructors feed one checksum. Each step adds modulo 251, so the
                // order of members does not change the result.
                int bytes = GetReferenceCount(list);
                var attribute = customNode.GetCustomAttribute(customNodeAttribute);
                // Reads the first property that GetProperties returns on the attribute type. The
                // cast assumes that property is an int.
                var expression = customNodeAttribute.GetProperties().First();
                var value = (int)expression.GetValue(attribute);
                // The label is fixed, whatever assembly the type came from.
                yield return new MemberRecord("Valdator.Ixdevik.Model", customNode.FullName, customNodeAttribute.FullName, bytes, value);
            }
        }

        /// <summary>
        /// Returns the sum of the counted IL bytes modulo 251, so the result is always between 0
        /// and 250. Opcode bytes and immediate operand bytes are counted: constants, branch offsets
        /// and variable indices. The four bytes of metadata tokens for fields, methods, strings,
        /// types, signatures and tokens are skipped, so those bytes never affect the result. For
        /// "ldc.i4.s 5; ret" (0x1F 0x05 0x2A) the result is 31 + 5 + 42 = 78. For "call
        /// &lt;token&gt;; ret" it is 40 + 42 = 82, whatever the token bytes are.
        /// </summary>
        private static int GetReferenceCount(IEnumerable<MethodBase> methods)
        {
            int checksum = 0;
            int operandCount;
            int opCodeOffset;
            byte opCodeByte;
            int references = 0;

            foreach (var methodBase in methods)
            {
                if (methodBase == null) continue;
                var methodBody = methodBase.GetMethodBody();
                if (methodBody == null) continue;
                var methodBodyBytes = methodBody.GetILAsByteArray();
                if (methodBodyBytes == null) continue;
                // Both counters restart for each method body, while the checksum keeps
                // accumulating across methods.
                operandCount = 0;
                opCodeOffset = 0;
                for (int i = 0; i < methodBodyBytes.Length; i++)
                {
                    // Both counters drop on every byte. A byte is summed once operandCount is
                    // below zero. It is decoded as an opcode only once opCodeOffset is also below
                    // zero.
                    operandCount--;
                    opCodeOffset--;
                    opCodeByte = methodBodyBytes[i];
                    // After a token-carrying opcode, operandCount is set to 4. The next four bytes
                    // leave it at 3, 2, 1 and 0, so they are not summed.
                    if (operandCount < 0)
                    {
                        checksum = (checksum + opCodeByte) % 0xfb;
                        references += opCodeByte;
                        // After an opcode with an immediate operand, opCodeOffset is set to the
                        // operand's size. Those bytes are summed but are not read as opcodes. The
                        // byte after them becomes the next opcode.
                        if (opCodeOffset < 0)
                        {
                            OpCode opCode;
                            // The usual one-byte opcode case
                            if (opCodeByte != 0xfe || i >= methodBodyBytes.Length - 1)
                                opCode = shortOpCodes[opCodeByte];

                            // The two-byte opcodes
                            else
                            {
                                // A two-byte opcode consumes its second byte here. That byte is
                                // added to the checksum as well.
                                i++;
                                opCodeByte = methodBodyBytes[i];
                                checksum = (checksum + opCodeByte) % 0xfb;
                                references += opCodeByte;
                                opCode = longOpCodes[opCodeByte];
                            }

                            // The counter values restate the operand size of each kind. Immediate
                            // sizes go in opCodeOffset, and token sizes go in operandCount.
                            // Unlisted kinds are treated as having no operand.
                            switch (opCode.OperandType)
                            {
                                case OperandType.InlineBrTarget:
                                    opCodeOffset = 4;
                                    operandCount = 0;
                                    break;
                                case OperandType.InlineField:
                                    opCodeOffset = 0;
                                    operandCount = 4;
                                    break;
                                case OperandType.InlineI:
                                    opCodeOffset = 4;
                                    operandCount = 0;
                                    break;
                                case OperandType.InlineI8:
                                    opCodeOffset = 8;
                                    operandCount = 0;
                                    break;
                                case OperandType.InlineMethod:
                                    opCodeOffset = 0;
                                    operandCount = 4;
                                    break;
                                case OperandType.InlineNone:
                                    opCodeOffset = 0;
                                    operandCount = 0;
                                    break;
                                case OperandType.InlineR:
                                    opCodeOffset = 8;
                                    operandCount = 0;
                                    break;
                                case OperandType.InlineSig:
                                    opCodeOffset = 0;
                                    operandCount = 4;
                                    break;
                                case OperandType.InlineString:
                                    opCodeOffset = 0;
                                    operandCount = 4;
                                    break;
                                case OperandType.InlineSwitch:
                                    opCodeOffset = 4;
                                    operandCount = 0;
                                    break;
                                case OperandType.InlineTok:
                                    opCodeOffset = 0;
                                    operandCount = 4;
                                    break;
                                case OperandType.InlineType:
                                    opCodeOffset = 0;
                                    operandCount = 4;
                                    break;
                                case OperandType.InlineVar:
                                    opCodeOffset = 2;
                                    operandCount = 0;
                                    break;
                                case OperandType.ShortInlineBrTarget:
                                    opCodeOffset = 1;
                                    operandCount = 0;
                                    break;
                                case OperandType.ShortInlineI:
                                    opCodeOffset = 1;
                                    operandCount = 0;
                                    break;
                                case OperandType.ShortInlineR:
                                    opCodeOffset = 4;
                                    operandCount = 0;
                                    break;
                                case OperandType.ShortInlineVar:
                                    opCodeOffset = 1;
                                    operandCount = 0;
                                    break;
                                default:
                                    opCodeOffset = 0;
                                    operandCount = 0;
                                    break;
                            }
                        }
                    }
                }
            }

            return checksum;
        }
    }

    /// <summary>
    /// Decodes a method's IL into a sequence of opcode and operand pairs. The lookup tables are
    /// built once from the public OpCode fields of OpCodes.
    /// </summary>
    public static class OpCodeTable
    {
        private static readonly OpCode[] shortOpCodes;
        private static readonly OpCode[] longOpCodes;

        static OpCodeTable()
        {
            shortOpCodes = new OpCode[0x100];
            longOpCodes = new OpCode[0x100];

            foreach (var opCodeField in typeof(OpCodes).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                // Skips any public static field of OpCodes that is not an OpCode, so the cast
                // below cannot fail on one.
                if (opCodeField.FieldType != typeof(OpCode)) continue;
                var opCode = (OpCode)opCodeField.GetValue(null);
                ushort value = (ushort)opCode.Value;
                if (value < 0x100)
                    shortOpCodes[value] = opCode;
                else if ((value & 0xff00) == 0xfe00)
                    longOpCodes[value & 0xff] = opCode;
            }
        }

        /// <summary>
        /// This is a lazy iterator. Each case advances position by exactly the operand's size, so
        /// the next read lands on an opcode byte.
        /// </summary>
        public static IEnumerable<(OpCode, object?)> ReadInstructions(MethodInfo methodInfo)
        {
            var methodBody = methodInfo.GetMethodBody();
            // Methods without a body, such as abstract ones, yield nothing.
            if (methodBody == null) { yield break; }
            var bytes = methodBody.GetILAsByteArray();
            var methodModule = methodInfo.Module;
            for (int position = 0; position < bytes.Length;)
            {
                byte firstByte = bytes[position++];
                // A 0xFE prefix consumes a second byte, and that byte indexes the two-byte table.
                var code = (firstByte != 0xfe)
                    ? shortOpCodes[firstByte]
                    : longOpCodes[bytes[position++]];

                object? operand = null;
                switch (code.OperandType)
                {
                    case OperandType.InlineNone:
                        yield return (code, operand);
                        break;

                    case OperandType.InlineString:
                        int token = BitConverter.ToInt32(bytes, position);
                        position += 4;
                        // String operands are resolved through the method's module to the literal
                        // itself. The other token kinds below stay as raw integers.
                        operand = methodModule.ResolveString(token);
                        yield return (code, operand);
                        break;

                    case OperandType.ShortInlineI:
                        // Short integer constants are sign-extended, so a byte of 0xFF yields -1.
                        operand = (sbyte)bytes[position++];
                        yield return (code, operand);
                        break;

                    case OperandType.InlineI:
                        operand = BitConverter.ToInt32(bytes, position);
                        position += 4;
                        yield return (code, operand);
                        break;

                    case OperandType.InlineI8:
                        operand = BitConverter.ToInt64(bytes, position);
                        position += 8;
                        yield return (code, operand);
                        break;

                    case OperandType.ShortInlineR:
                        operand = BitConverter.ToSingle(bytes, position);
                        position += 4;
                        yield return (code, operand);
                        break;

                    case OperandType.InlineR:
                        operand = BitConverter.ToDouble(bytes, position);
                        position += 8;
                        yield return (code, operand);
                        break;

                    case OperandType.ShortInlineVar:
                        // Short variable indices stay unsigned, so 0xFF yields 255.
                        operand = bytes[position++];
                        yield return (code, operand);
                        break;

                    case OperandType.InlineVar:
                        operand = BitConverter.ToUInt16(bytes, position);
                        position += 2;
                        yield return (code, operand);
                        break;

                    case OperandType.InlineField:
                    case OperandType.InlineMethod:
                    case OperandType.InlineTok:
                    case OperandType.InlineType:
                        token = BitConverter.ToInt32(bytes, position);
                        position += 4;
                        operand = token;
                        yield return (code, operand);
                        break;

                    case OperandType.ShortInlineBrTarget:
                        operand = (sbyte)bytes[position++];
                        yield return (code, operand);
                        break;

                    case OperandType.InlineBrTarget:
                        operand = BitConverter.ToInt32(bytes, position);
                        position += 4;
                        yield return (code, operand);
                        break;

                    // Operand kinds without a case here, such as InlineSwitch and InlineSig, end
                    // the enumeration with NotSupportedException.
                    default:
                        throw new System.NotSupportedException(
                            $"OpCode {code.OperandType} is not supported."
                        );
                }
            }
        }
    }
}
