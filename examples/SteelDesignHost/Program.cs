/*
 * Runs a steel design of one member through the bridge's Module1 functions. Main reads the "key =
 * value" input file, resolves the design code, method and seismic flag, and creates the design
 * driver. Once the driver exists, it is destroyed after RunMember, even when RunMember throws.
 * RunMember first sets counts and modes. Then, in order, it sets the member length, the material,
 * a one-entry section profile table, the optional criteria and one force struct per "force" line.
 * It starts the design and waits for it, and only then reads the errors, the chosen section and
 * the critical result. Each struct is built by reflection from "prefix.field" lines and lives in
 * native memory only for its one call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Bentley.SProStaad.SteelDesign.Common;

namespace SteelDesignHost
{
    /// <summary>
    /// Does the analysis engine's part of a steel design run for one member: reads the member from
    /// a small input file, fills the engine's structs and calls the bridge's Module1 functions in
    /// the engine's order, then prints the selected section, the critical ratio and the clause.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// The run has one member, and every member call uses index 1; the profile table id is the
        /// same in its definition and in its later selection as current.
        /// </summary>
        private const int MemberIdx = 1;
        private const int ProfileTableId = 1;

        /// <summary>
        /// The leading part every code's critical result struct shares. The buffer is zeroed before
        /// the call, so a code with a shorter clause field still reads back a terminated string.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        private struct CriticalResult
        {
            /// <summary>
            /// Pack = 8 puts the four bytes of padding after this int, so the doubles start at
            /// offset 8; with the 60-byte clause the struct is 8 + 80 + 60 = 148 bytes, rounded to
            /// 152.
            /// </summary>
            public int CriticalLoadCase;
            public double CriticalSection;
            public double Capacity;
            public double Force;
            public double Ratio;
            public double Fx;
            public double Fy;
            public double Fz;
            public double Mx;
            public double My;
            public double Mz;

            /// <summary>
            /// Read as single-byte characters up to the first zero byte, so at most 59 characters
            /// of text.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 60)]
            public string Clause;
        }

        private static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.WriteLine("usage: SteelDesignHost.exe <member input file>");
                return 2;
            }

            List<KeyValuePair<string, string>> input = ReadInput(args[0]);
            // Has no default: without a "code" line, Value throws InvalidDataException.
            int code = ParseInt<MemberDesignEnums.DesignCodeTypes>(Value(input, "code", null));
            int method = ParseInt<MemberDesignEnums.DesignMethodsTypes>(Value(input, "method", "LRFD"));
            // Must be an integer; any value above zero later turns seismic provisions on.
            int seismic = int.Parse(Value(input, "seismic", "0"), CultureInfo.InvariantCulture);

            try
            {
                if (Module1.CREATESTEELDESIGNDRIVER(code, method, seismic) == 0)
                {
                    Console.WriteLine("Design code {0}: the code module made no driver", code);
                    return 1;
                }
            }
            catch (Exception e)
            {
                // A code module that can't be loaded shows as FileNotFoundException, whose
                // FileName says which file was missing; for other exceptions the message is
                // printed.
                FileNotFoundException missing = e as FileNotFoundException;
                Console.WriteLine("Design code {0}: no code module ({1}: {2})", code, e.GetType().Name, missing != null ? missing.FileName : e.Message);
                return 1;
            }

            try
            {
                return RunMember(input, code, seismic);
            }
            finally
            {
                Module1.DESTROYSTEELDESIGNDRIVER();
            }
        }

        private static unsafe int RunMember(List<KeyValuePair<string, string>> input, int code, int seismic)
        {
            List<string> forces = input.Where(p => p.Key == "force").Select(p => p.Value).ToList();
            // Counts distinct load-case and section numbers over all force lines: lines with (case
            // 1, section 1), (case 1, section 2) and (case 2, section 1) give 2 load cases and 2
            // sections.
            int loadCaseCount = forces.Select(f => Pairs(f).First(p => p.Key == "iLoadCaseNo").Value).Distinct().Count();
            int sectionCount = forces.Select(f => Pairs(f).First(p => p.Key == "iSectionNo").Value).Distinct().Count();

            Module1.SETDESIGNMODE(ParseInt<MemberDesignEnums.DesignModeTypes>(Value(input, "mode", "CodeCheckMode")));
            Module1.SETTOTALMEMBERCOUNT(1);
            Module1.SETTOTALLOADCASECOUNT(loadCaseCount);
            // The same section count serves as the maximum and as the member's own count, because
            // there is only the one member.
            Module1.SETMAXMEMBERSECTIONCOUNT(sectionCount);
            Module1.ISMEMBERTAPERED(false);
            Module1.ISMEMBERPHYSICAL(false);
            Module1.ISSEISMICPROVISION(seismic > 0);

            Module1.SETMEMBERLENGTH(MemberIdx, double.Parse(Value(input, "length", null), CultureInfo.InvariantCulture));
            Module1.SETMEMBERSECTIONCOUNT(MemberIdx, sectionCount);
            // The struct type comes from a "material = TypeName" line, else MaterialDataSTRUCT;
            // its fields come from the "material.X" lines.
            WithStruct(input, "material", "MaterialDataSTRUCT", null, p => Module1.SETMEMBERMATERIALPROPERTY(MemberIdx, (void*)p));

            Module1.STARTDEFINESECTIONPROFILETABLE(MemberIdx, ProfileTableId);
            // The presets are applied first, so "section.iDesignCode" or "section.nSections" lines
            // in the file overwrite them.
            WithStruct(input, "section", "SectionDataSTRUCT", new Dictionary<string, string> { { "iDesignCode", code.ToString(CultureInfo.InvariantCulture) }, { "nSections", "1" } },
                p => Module1.SETMEMBERSECTIONPROPERTY(MemberIdx, (void*)p));
            Module1.ENDDEFINESECTIONPROFILETABLE(MemberIdx);

            // Criteria have no default type, so they are set only when the file names the type in
            // a "criteria = TypeName" line.
            if (input.Any(p => p.Key == "criteria"))
            {
                WithStruct(input, "criteria", null, null, p => Module1.SETMEMBERDESIGNCRITERIA(MemberIdx, (void*)p));
            }

            for (int index = 0; index < forces.Count; index++)
            {
                List<KeyValuePair<string, string>> force = Pairs(forces[index]).ToList();
                // The force's position in the file is prepended as its index field, so an explicit
                // index in the force line overrides it. A force type with no field or slot named
                // index makes WithStruct throw.
                force.Insert(0, new KeyValuePair<string, string>("index", index.ToString(CultureInfo.InvariantCulture)));
                // The type comes from "forcetype", else SectionForceDataSTRUCT, and applies to
                // every force line.
                WithStruct(force, FindStructType(Value(input, "forcetype", "SectionForceDataSTRUCT")), p => Module1.SETMEMBERSECTIONFORCESBYLOADCASE(MemberIdx, (void*)p));
            }

            Module1.SETMEMBERMAXALLOWABLERATIO(MemberIdx, double.Parse(Value(input, "ratio", "1.0"), CultureInfo.InvariantCulture));
            Module1.STARTTIMER();
            Module1.STARTMEMBERDESIGN(MemberIdx);
            // Results are read only after this wait; the timer is stopped afterwards.
            Module1.WAITFORDESIGNCOMPLETION();
            Module1.STOPTIMER();

            // Errors are printed but don't end the run; the result check below decides the exit
            // code.
            for (int i = 0; i < Module1.GETERRORCOUNT(); i++)
            {
                Console.WriteLine("Error: {0}", TakeString(Module1.GETERRORMESSAGEBYINDEX(i)));
            }

            // The profile table is made current before any result is asked for.
            Module1.SETSECTIONPROFILETABLEASCURRENT(MemberIdx, ProfileTableId);
            if (Module1.ISMEMBERRESULTAVAILABLE(MemberIdx) == 0)
            {
                Console.WriteLine("Member {0}: no design result", MemberIdx);
                return 1;
            }

            CriticalResult critical;
            int size = Marshal.SizeOf(typeof(CriticalResult));
            IntPtr buffer = Marshal.AllocHGlobal(size);
            try
            {
                for (int i = 0; i < size; i++)
                {
                    // Zeroes the buffer byte by byte, so bytes the call leaves unwritten read as
                    // zero.
                    Marshal.WriteByte(buffer, i, 0);
                }
                Module1.GETMEMBERCRITICALRESULTS(MemberIdx, (void*)buffer);
                // Copies the result into the managed struct before the buffer is freed.
                critical = (CriticalResult)Marshal.PtrToStructure(buffer, typeof(CriticalResult));
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }

            // Only 1 counts as completed; any other value prints "no".
            Console.WriteLine("Design completed: {0}", Module1.ISMEMBERDESIGNCOMPLETED(MemberIdx) == 1 ? "yes" : "no");
            Console.WriteLine("Selected section: {0}", TakeString(Module1.GETMEMBERDESIGNSECTIONNAME(MemberIdx)));
            // Invariant culture with three decimals: a ratio of 0.87349 prints "0.873".
            Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "Critical ratio: {0:0.000} (load case {1}, section {2})", critical.Ratio, critical.CriticalLoadCase, critical.CriticalSection));
            Console.WriteLine("Clause: {0}", critical.Clause);
            return 0;
        }

        /// <summary>
        /// Lines "key = value"; text after # is a comment.
        /// </summary>
        private static List<KeyValuePair<string, string>> ReadInput(string path)
        {
            // A list, not a dictionary, so that repeated keys such as "force" keep every line in
            // file order.
            var input = new List<KeyValuePair<string, string>>();
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Split('#')[0].Trim();
                int eq = line.IndexOf('=');
                // Lines without '=', or with '=' first and so an empty key, are ignored; "length =
                // 6.0 # m" gives ("length", "6.0").
                if (eq > 0)
                {
                    input.Add(new KeyValuePair<string, string>(line.Substring(0, eq).Trim(), line.Substring(eq + 1).Trim()));
                }
            }
            return input;
        }

        private static string Value(List<KeyValuePair<string, string>> input, string key, string defaultValue)
        {
            // The first line with the key wins; later duplicates are read only by code that scans
            // the whole list.
            foreach (KeyValuePair<string, string> pair in input)
            {
                if (pair.Key == key)
                    return pair.Value;
            }
            // A null default marks the key as required.
            if (defaultValue == null)
                throw new InvalidDataException("missing '" + key + "' in the input file");
            return defaultValue;
        }

        /// <summary>
        /// "name=value name=value ..." as pairs.
        /// </summary>
        private static IEnumerable<KeyValuePair<string, string>> Pairs(string text)
        {
            // Splits tokens at spaces or tabs, then at '='; "iLoadCaseNo=2 iSectionNo=1" gives two
            // pairs, and a token with no '=' throws IndexOutOfRangeException.
            return text.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(t => t.Split('='))
                .Select(t => new KeyValuePair<string, string>(t[0], t[1]));
        }

        /// <summary>
        /// A number is passed on as it is, so a code no module knows still reaches the dispatcher;
        /// a name is looked up in the enum.
        /// </summary>
        private static int ParseInt<T>(string text) where T : struct
        {
            int value;
            // A number is taken first: "3" gives 3 whether or not the enum has that member;
            // otherwise Enum.Parse matches the name case-sensitively and throws on an unknown
            // name.
            if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
                return value;
            return Convert.ToInt32(Enum.Parse(typeof(T), text));
        }

        /// <summary>
        /// Fills the struct named by "prefix = TypeName" (else the default) from the "prefix.field"
        /// lines, after the given presets.
        /// </summary>
        private static void WithStruct(List<KeyValuePair<string, string>> input, string prefix, string defaultType, Dictionary<string, string> presets, Action<IntPtr> call)
        {
            Type type = FindStructType(Value(input, prefix, defaultType));
            var pairs = new List<KeyValuePair<string, string>>();
            // A preset is kept only when the struct has a field of that name, so a struct without
            // nSections doesn't throw.
            if (presets != null)
                pairs.AddRange(presets.Where(p => type.GetField(p.Key) != null));
            // Ordinal prefix match, with the prefix and dot cut off: "section.X" sets field X.
            pairs.AddRange(input.Where(p => p.Key.StartsWith(prefix + ".", StringComparison.Ordinal))
                .Select(p => new KeyValuePair<string, string>(p.Key.Substring(prefix.Length + 1), p.Value)));
            WithStruct(pairs, type, call);
        }

        /// <summary>
        /// Marshals the filled struct into native memory for the call, and frees it after. A name
        /// that is no field of the struct is a slot of its daSectionProps array.
        /// </summary>
        private static void WithStruct(IEnumerable<KeyValuePair<string, string>> pairs, Type type, Action<IntPtr> call)
        {
            // Boxes the struct, so each FieldInfo.SetValue below changes this one object, not a
            // copy.
            object data = Activator.CreateInstance(type);
            foreach (FieldInfo field in type.GetFields())
            {
                MarshalAsAttribute marshalAs = field.GetCustomAttribute<MarshalAsAttribute>();
                if (field.FieldType.IsArray && marshalAs != null)
                    field.SetValue(data, Array.CreateInstance(field.FieldType.GetElementType(), marshalAs.SizeConst));
                else if (field.FieldType == typeof(string))
                    field.SetValue(data, string.Empty);
            }

            // CFSectionDataSTRUCT names its daSectionProps slots by CFSteelSectionDataForMass;
            // every other type uses SteelSectionDataForMass.
            Type slots = type == typeof(MemberDesignInputStructs.CFSectionDataSTRUCT) ? typeof(CFSteelSectionDataForMass) : typeof(SteelSectionDataForMass);
            foreach (KeyValuePair<string, string> pair in pairs)
            {
                FieldInfo field = type.GetField(pair.Key);
                if (field != null)
                {
                    // An array field is filled in place in the array created above.
                    field.SetValue(data, ToFieldValue(pair.Value, field.FieldType, (Array)(field.FieldType.IsArray ? field.GetValue(data) : null)));
                }
                else if (type.GetField("daSectionProps") != null && Enum.IsDefined(slots, pair.Key))
                {
                    double[] props = (double[])type.GetField("daSectionProps").GetValue(data);
                    props[(int)Enum.Parse(slots, pair.Key)] = double.Parse(pair.Value, CultureInfo.InvariantCulture);
                }
                else
                {
                    throw new InvalidDataException(type.Name + " has no field or slot '" + pair.Key + "'");
                }
            }

            IntPtr buffer = Marshal.AllocHGlobal(Marshal.SizeOf(type));
            try
            {
                // false: the fresh buffer holds no earlier structure whose memory would have to be
                // released.
                Marshal.StructureToPtr(data, buffer, false);
                call(buffer);
                // Releases any memory the marshalled fields hold in the buffer, once the call has
                // used it.
                Marshal.DestroyStructure(buffer, type);
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }

        private static object ToFieldValue(string text, Type type, Array array)
        {
            if (array != null)
            {
                // Items are separated by spaces or commas: "1, 2 3" fills elements 0 to 2, and the
                // rest keep their earlier values.
                string[] items = text.Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < items.Length; i++)
                    array.SetValue(ToFieldValue(items[i], type.GetElementType(), null), i);
                return array;
            }
            if (type.IsEnum)
                return Enum.Parse(type, text);
            // Only "1" or "true" in any case is true; any other text is false.
            if (type == typeof(bool))
                return text == "1" || text.Equals("true", StringComparison.OrdinalIgnoreCase);
            // Other types are converted with the invariant culture.
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The engine's own structs, then those of the loaded code module (its criteria and
        /// material structs).
        /// </summary>
        private static Type FindStructType(string name)
        {
            // The engine's nested struct types are searched first.
            Type type = typeof(MemberDesignInputStructs).GetNestedType(name);
            if (type != null)
                return type;
            // Then every loaded assembly is searched, and the first value type whose simple name
            // matches wins.
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    // When some types can't load, the ones that did load are still searched.
                    types = e.Types.Where(t => t != null).ToArray();
                }
                type = types.FirstOrDefault(t => t.Name == name && t.IsValueType);
                if (type != null)
                    return type;
            }
            throw new InvalidDataException("no struct '" + name + "' in the loaded code module");
        }

        /// <summary>
        /// The bridge hands strings over in memory of the COM task allocator; the caller frees it.
        /// </summary>
        private static unsafe string TakeString(sbyte* text)
        {
            // Copies the bytes up to the first zero byte before the native memory is freed.
            string value = new string(text);
            Marshal.FreeCoTaskMem((IntPtr)text);
            return value;
        }
    }
}
