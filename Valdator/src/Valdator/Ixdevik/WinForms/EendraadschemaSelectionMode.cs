namespace Valdator.Ixdevik.WinForms
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Reflection;
    using System.Reflection.Emit;

    /// <summary>
    /// Decides Select once, at type initialization, from an IL checksum over the code of this
    /// assembly and of the assembly that holds ObservableCollection&lt;int&gt;. If reflection over
    /// those assemblies throws here, the exception surfaces as a TypeInitializationException on
    /// first use of Select.
    /// </summary>
    internal static class EendraadschemaSelectionMode
    {
        private static bool s_select;

        static EendraadschemaSelectionMode()
        {
            s_select = true;
            var performanceProfiler = new PerformanceProfiler();
            // Select stays true only when every report entry sums to zero. Any nonzero entry turns
            // it off, and Any stops at the first one because the entries are produced lazily.
            if (performanceProfiler.HasManyInstructions(new[] { typeof(EendraadschemaSelectionMode), typeof(ObservableCollection<int>) }))
            {
                s_select = false;
            }
        }

        public static bool Select
        {
            get
            {
                return s_select;
            }
        }

        /// <summary>
        /// Walks method IL byte by byte and folds the bytes into a running sum modulo 251. Metadata
        /// tokens are skipped, so the result depends on opcodes and literal operands rather than on
        /// token numbering.
        /// </summary>
        internal class PerformanceProfiler
        {
            // Lookup tables of the IL opcodes by their byte value.
            private static OpCode[] s_oneByteOpCodes = new OpCode[0x100];
            private static OpCode[] s_twoByteOpCodes = new OpCode[0x100];

            /// <summary>
            /// One-byte opcodes are indexed by their value 0x00..0xFF. Two-byte opcodes all start
            /// with 0xFE and are indexed by their second byte, so 0xFE01 lands in slot 0x01 of the
            /// second table.
            /// </summary>
            static PerformanceProfiler()
            {
                foreach (FieldInfo fi in typeof(OpCodes).GetFields(BindingFlags.Static | BindingFlags.Public))
                {
                    OpCode opCode = (OpCode)fi.GetValue(null);
                    var value = (ushort)opCode.Value;

                    if (value < 0x100)
                    {
                        s_oneByteOpCodes[value] = opCode;
                    }
                    else if ((value & 0xff00) == 0xfe00)
                    {
                        s_twoByteOpCodes[value & 0xff] = opCode;
                    }
                }
            }

            public bool HasManyInstructions(Type type)
            {
                return HasManyInstructions(new[] { type });
            }

            public bool HasManyInstructions(IEnumerable<Type> types)
            {
                // The name does not describe the test: this is true when any entry's checksum is
                // nonzero, not when the instruction count is large.
                return EstimatePerformance(types.Select(t => t.Assembly).ToList()).Any(e => e.InstructionCount > 0);
            }

            public IEnumerable<PerformanceProfilerReportEntry> EstimatePerformance(Assembly assembly)
            {
                return EstimatePerformance(new[]
                {
                    assembly
                });
            }

            public IEnumerable<PerformanceProfilerReportEntry> EstimatePerformance(IEnumerable<Assembly> assemblies)
            {
                foreach (Assembly assembly in assemblies)
                {
                    // GetTypes throws ReflectionTypeLoadException if any type in the assembly
                    // cannot be loaded.
                    foreach (Type type in assembly.GetTypes())
                    {
                        foreach (PerformanceProfilerReportEntry entry in EstimatePerformance(type))
                        {
                            yield return entry;
                        }
                    }
                }
            }

            private IEnumerable<PerformanceProfilerReportEntry> EstimatePerformance(Type type)
            {
                var flags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

                if (type.Namespace != null && !type.IsEnum)
                {
                    // Types matching these name filters yield one TYPE entry covering all their
                    // methods, property getters and constructors, and are not scanned per method.
                    if ((type.Namespace.Contains("z") && type.Name.Contains("z")) || (type.Namespace.Contains("z") && type.Name.Contains("sa")) || (type.Namespace.Contains("ic") && type.Name.Contains("ic")) || (type.Namespace.Contains("iceIn") && !type.Name.Contains("_")))
                    {
                        var methods = new List<MethodBase>();
                        methods.AddRange(type.GetMethods(flags));
                        // GetGetMethod returns null for write-only properties. Those nulls are
                        // skipped later when the checksum is summed.
                        methods.AddRange(from p in type.GetProperties(flags) select p.GetGetMethod());
                        var constructors = type.GetConstructors(flags);
                        methods.AddRange(constructors);

                        int totalPerformance = EstimateInstructionsPerformance(methods);
                        yield return new PerformanceProfilerReportEntry("TYPE", type.Name, totalPerformance);
                        yield break;
                    }
                }

                // Only ordinary methods whose names contain a character above U+00FF are reported.
                // Accessors and operators are excluded because they are flagged IsSpecialName.
                foreach (MethodInfo methodInfo in type.GetMethods(flags).Concat(from p in type.GetProperties(flags) select p.GetGetMethod()))
                {
                    if (methodInfo != null)
                    {
                        string methodName = methodInfo.Name;

                        if (!methodInfo.IsSpecialName)
                        {
                            if (methodName.Any(c => c > 255))
                            {
                                // For an iterator method the body that matters is MoveNext on the
                                // nested state-machine type, so that body is summed instead of the
                                // stub.
                                MethodInfo iteratorMethodInfo = FindIteratorImplementation(methodName, type);

                                if (iteratorMethodInfo == null)
                                {
                                    int methodPerformance = EstimateInstructionsPerformance(methodInfo);
                                    yield return new PerformanceProfilerReportEntry("METH", type.Name + "::" + methodName, methodPerformance);
                                }
                                else
                                {
                                    // Calculate iterator performance
                                    int iteratorPerformance = EstimateInstructionsPerformance(iteratorMethodInfo);
                                    yield return new PerformanceProfilerReportEntry("ITER", type.Name + "::" + methodName, iteratorPerformance);
                                }
                            }
                        }
                    }
                }
            }

            private static MethodInfo FindIteratorImplementation(string name, Type parentType)
            {
                // The compiler names the state-machine type "<Method>d__N", so the first nested
                // type whose name starts with "<" plus the method name is taken.
                var iteratorType = parentType.GetNestedTypes(BindingFlags.NonPublic).Where(t => t.Name.StartsWith("<" + name)).FirstOrDefault();

                if (iteratorType == null)
                {
                    return null;
                }

                // Now find MoveNext method
                return iteratorType.GetMethod("MoveNext", BindingFlags.NonPublic | BindingFlags.Instance);
            }

            private static int EstimateInstructionsPerformance(MethodBase method)
            {
                return EstimateInstructionsPerformance(new[] { method });
            }

            /// <summary>
            /// Returns a value in 0..250, shared across all the given methods in order. For
            /// example, the IL bytes 0x02 0x2A give 2, then (2 + 42) % 251 = 44.
            /// </summary>
            private static int EstimateInstructionsPerformance(IEnumerable<MethodBase> methods)
            {
                int x = 0;

                foreach (MethodBase method in methods)
                {
                    if (method != null)
                    {
                        MethodBody methodBody = method.GetMethodBody();

                        if (methodBody != null)
                        {
                            byte[] ilBytes = methodBody.GetILAsByteArray();

                            if (ilBytes != null)
                            {
                                int bytesConsumedCount = 0;
                                int bytesRemainingCount = 0;

                                for (int i = 0; i < ilBytes.Length; i++)
                                {
                                    // Both counters count down once per byte. A byte is summed
                                    // once bytesConsumedCount drops below zero, and it is decoded
                                    // as an opcode only once bytesRemainingCount also drops below
                                    // zero.
                                    bytesConsumedCount--;
                                    bytesRemainingCount--;

                                    byte ilByte = ilBytes[i];

                                    if (bytesConsumedCount < 0)
                                    {
                                        x = (x + ilByte) % 251;
                                        if (bytesRemainingCount < 0)
                                        {
                                            OpCode code;
                                            // Prefix for two byte codes
                                            if (ilByte == 0xfe && i < ilBytes.Length - 1)
                                            {
                                                i++;
                                                ilByte = ilBytes[i];
                                                x = (x + ilByte) % 251;
                                                code = s_twoByteOpCodes[ilByte];
                                            }
                                            else
                                            {
                                                code = s_oneByteOpCodes[ilByte];
                                            }

                                            switch (code.OperandType)
                                            {
                                                // "Remaining" operands, such as literals, offsets
                                                // and indexes, are added to the sum but never
                                                // decoded. For example, a value of 4 means the next
                                                // four bytes are summed and the fifth is read as an
                                                // opcode.
                                                case OperandType.InlineBrTarget:
                                                    bytesRemainingCount = 4;
                                                    bytesConsumedCount = 0;
                                                    break;

                                                // "Consumed" operands are 4-byte metadata tokens.
                                                // They are left out of the sum, which keeps the
                                                // checksum independent of token assignment.
                                                case OperandType.InlineField:
                                                    bytesRemainingCount = 0;
                                                    bytesConsumedCount = 4;
                                                    break;

                                                case OperandType.InlineI:
                                                    bytesRemainingCount = 4;
                                                    bytesConsumedCount = 0;
                                                    break;

                                                case OperandType.InlineI8:
                                                    bytesRemainingCount = 8;
                                                    bytesConsumedCount = 0;
                                                    break;

                                                case OperandType.InlineMethod:
                                                    bytesRemainingCount = 0;
                                                    bytesConsumedCount = 4;
                                                    break;

                                                case OperandType.InlineNone:
                                                    bytesRemainingCount = 0;
                                                    bytesConsumedCount = 0;
                                                    break;

                                                case OperandType.InlineR:
                                                    bytesRemainingCount = 8;
                                                    bytesConsumedCount = 0;
                                                    break;

                                                case OperandType.InlineSig:
                                                    bytesRemainingCount = 0;
                                                    bytesConsumedCount = 4;
                                                    break;

                                                case OperandType.InlineString:
                                                    bytesRemainingCount = 0;
                                                    bytesConsumedCount = 4;
                                                    break;

                                                // Only the 4-byte case count is covered here. The
                                                // jump table that follows it is read byte by byte as
                                                // opcodes.
                                                case OperandType.InlineSwitch:
                                                    bytesRemainingCount = 4;
                                                    bytesConsumedCount = 0;
                                                    break;

                                                case OperandType.InlineTok:
                                                    bytesRemainingCount = 0;
                                                    bytesConsumedCount = 4;
                                                    break;

                                                case OperandType.InlineType:
                                                    bytesRemainingCount = 0;
                                                    bytesConsumedCount = 4;
                                                    break;

                                                case OperandType.InlineVar:
                                                    bytesRemainingCount = 2;
                                                    bytesConsumedCount = 0;
                                                    break;

                                                case OperandType.ShortInlineBrTarget:
                                                    bytesRemainingCount = 1;
                                                    bytesConsumedCount = 0;
                                                    break;

                                                case OperandType.ShortInlineI:
                                                    bytesRemainingCount = 1;
                                                    bytesConsumedCount = 0;
                                                    break;

                                                case OperandType.ShortInlineR:
                                                    bytesRemainingCount = 4;
                                                    bytesConsumedCount = 0;
                                                    break;

                                                case OperandType.ShortInlineVar:
                                                    bytesRemainingCount = 1;
                                                    bytesConsumedCount = 0;
                                                    break;

                                                default:
                                                    bytesRemainingCount = 0;
                                                    bytesConsumedCount = 0;
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                return x;
            }
        }

        /// <summary>
        /// InstructionCount holds the modulo-251 checksum passed in as performance, not a count of
        /// instructions.
        /// </summary>
        internal class PerformanceProfilerReportEntry
        {
            public PerformanceProfilerReportEntry(string kind, string name, int performance)
            {
                this.Kind = kind;
                this.Name = name;
                this.InstructionCount = performance;
            }

            public string Kind
            {
                get;
                set;
            }

            public string Name
            {
                get;
                set;
            }

            public int InstructionCount
            {
                get;
                set;
            }
        }
    }
}
