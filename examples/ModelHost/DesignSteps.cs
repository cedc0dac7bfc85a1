/*
 * Builds one member's design input for the chosen code and runs that code's plug-in through
 * PlatformService. Run reads DATA_FILE through DesignData and groups the member's force rows into
 * stations, one per AT% value, each holding one force per load case. It turns the member's section
 * into an ISection through DesignData.Section and copies the file's steel values onto a material
 * made by the code's library. After the shell has run, a closure reads the outcome left on the
 * member data, and Run compares it with the largest ratio that ConsoleReporter saw. Some library
 * settings, reference tracking and the AISI units, are made through static members before the code
 * objects are created.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.SteelMemberDesign;
using Bentley.LorneRia.SteelMemberDesign.AISC;
using Bentley.LorneRia.SteelMemberDesign.AISI;
using Bentley.Structural.AiscSteelDesign;
using Bentley.Structural.AISISteelDesign;
using Bentley.Structural.Units;
using General.Core;
using NBRSteelDesignLibrary;
using SteelDesignLibrary;
using SteelSectionsLibrary;
using AiscCForces = Bentley.Structural.AiscSteelDesign.CForces;
using AiscCode = Bentley.LorneRia.SteelMemberDesign.DesignCode;
using AiscMaterial = Bentley.Structural.AiscSteelDesign.CMaterial;
using AisiCode = Bentley.LorneRia.SteelMemberDesign.AISI.DesignCode;
using EAnalysisType = Bentley.Structural.AiscSteelDesign.AISC360_05.Member.EAnalysisType;

namespace ModelHost
{
    /// <summary>
    /// Does the desktop shell's part for the steel member design plug-ins (097) on a member of the
    /// model read from the file:
    ///   design aisc|aisi|nbr MEMBER DATA_FILE
    /// AISC 360-10 LRFD, AISI S100-2004 LRFD or NBR 8800:2008. The member's section, material and
    /// length come from the model; the section's dimensions, the steel's strengths and the
    /// member's forces per load case at its stations (what the shell takes from its section table,
    /// its materials and its analysis) from DATA_FILE, in the model's units:
    ///   section NAME I D BF TW TF            section NAME CWithLips D B LIP T R
    ///   material NAME FY FU E NU
    ///   forces MEMBER CASE AT% N VR VT MR MT  (N positive in tension; r the major axis)
    /// The plug-in runs through the shell's PlatformService and reports through the shell's
    /// reporter, which prints each check; then the governing ratio, load case and clause.
    /// Unbraced lengths are the member's.
    /// </summary>
    public static class DesignSteps
    {
        /// <summary>
        /// The exit code (1 when the member fails), or -1 when args[1] is not "design".
        /// </summary>
        public static int Run(string[] args, HostCatalog catalog, HostModel model)
        {
            // Any other verb yields -1 before args[2], args[3] or args[4] are read.
            if (args.Length < 2 || args[1] != "design")
            {
                return -1;
            }
            // args[3] is parsed with the invariant culture and used as the key into model.Members.
            var member = model.Members[int.Parse(args[3], CultureInfo.InvariantCulture)];
            var data = DesignData.Read(args[4]);
            // Distinct keeps first-appearance order. For member 3 with rows (D at 0), (L at 0), (D
            // at 100), (L at 100), cases is [D, L]. Every station lists its forces in this order,
            // and the printed load case is later looked up in this list.
            var cases = data.Forces.Where(f => f.Member == member.ID).Select(f => f.Case).Distinct().ToList();
            // There is one group per distinct At value, in first-appearance order and not sorted.
            // In the example above this gives two stations, keyed 0 and 100, each holding its D
            // and L rows.
            var stations = data.Forces.Where(f => f.Member == member.ID).GroupBy(f => f.At).ToList();
            // This check runs before any output or library setup, so a member without force rows
            // fails with nothing printed.
            if (cases.Count == 0)
            {
                throw new ArgumentException("no forces for member " + member.ID);
            }
            Console.WriteLine("design {0} member {1}: {2}, {3}, length {4}", args[2], member.ID, member.Section.Name, member.Material.Name,
                member.Length.ToString("0.###", CultureInfo.InvariantCulture));
            // One reporter instance collects the governing check across every report call of the
            // run, and it is read again after shell.Run.
            var reporter = new ConsoleReporter();
            var shell = new PlatformService();
            object memberData;
            // Each branch fills this with the member-data type it created. The code after the
            // switch can then read ratio, critical combination, reference text and status without
            // knowing which library ran.
            Func<Tuple<double, int, string, string>> outcome;
            var length = member.LengthQuantity;
            // The section is rebuilt on each call. An unknown section name throws
            // KeyNotFoundException from the dictionary lookup, and so does an unknown material
            // name on the next line.
            var section = data.Section(member.Section.Name);
            var steel = data.Materials[member.Material.Name];
            switch (args[2])
            {
                case "aisc":
                    AISCSteelDesign.TrackReferences(true);
                    var aisc = AISCSteelDesign.CreateAISC360_10Code(Bentley.Structural.AiscSteelDesign.EDesignMethod.LRFD);
                    // All material values are assigned before FinishedBuilding. G does not come
                    // from the file; DesignData.Steel derives it from E and NU.
                    var aiscSteel = aisc.CreateMaterial(member.Material.Name);
                    aiscSteel.Fy = steel.Fy; aiscSteel.Fu = steel.Fu; aiscSteel.E = steel.E; aiscSteel.Mu = steel.Nu; aiscSteel.G = steel.G;
                    aiscSteel.FinishedBuilding();
                    // Each station gets one DesignStationAISC with the same section and material,
                    // and the member's full length for both buckling lengths and both unbraced
                    // lengths. s.Single throws when a station has no row, or more than one row,
                    // for a load case.
                    memberData = new AISCMemberData(stations.Select(s => new DesignStationAISC
                    {
                        Section = section, Material = aiscSteel, AtPercentage = s.Key,
                        L33 = member.Length, L22 = member.Length, LbPos = member.Length, LbNeg = member.Length,
                        Forces = StationForces<Bentley.Structural.AiscSteelDesign.CForce, AiscCForces>(aisc.CreateForces(), cases.Select(c => s.Single(f => f.Case == c)))
                    }).ToArray(), MemberSectionType.Uniform, length);
                    // The report provider is handed the console reporter, so the checks it reports
                    // are printed and ranked by ConsoleReporter.
                    shell.SubscribeServiceProvider(new MemberDesignAISC360Report(AiscCode.DESIGNCODE_AISC_10_LRFD, false, false, false, false, EAnalysisType.FirstOrderElastic, reporter));
                    var aiscMember = (AISCMemberData)memberData;
                    outcome = () => Tuple.Create(aiscMember.MaxRatio, aiscMember.CriticalCombo, aiscMember.Refereces, aiscMember.DesignStatus.ToString());
                    break;
                case "aisi":
                    // This static setting of the AISI library is made before its code object is
                    // created, and it stays in effect for later use of that library in this
                    // process.
                    AISISteelDesign.Configuration.CurrentUnits = UnitConversions.EUnits.kN_mm;
                    AISISteelDesign.TrackReferences(true);
                    var aisi = AISISteelDesign.CreateAISI_2004Code(Bentley.Structural.AISISteelDesign.EDesignMethod.LRFD);
                    var aisiSteel = aisi.CreateMaterial(member.Material.Name);
                    aisiSteel.Fy = steel.Fy; aisiSteel.Fu = steel.Fu; aisiSteel.E = steel.E; aisiSteel.Mu = steel.Nu; aisiSteel.G = steel.G;
                    aisiSteel.FinishedBuilding();
                    // Unlike the AISC stations, these carry no buckling or unbraced lengths; only
                    // the member length is passed to AISIMemberData.
                    memberData = new AISIMemberData(stations.Select(s => new DesignStationAISI
                    {
                        Section = section, Material = aisiSteel, AtPercentage = s.Key,
                        Forces = StationForces<Force, Forces>(aisi.CreateForces(), cases.Select(c => s.Single(f => f.Case == c)))
                    }).ToArray(), length);
                    // The AISI plug-in's report variant is internal to it: the shell runs the designer.
                    shell.SubscribeServiceProvider(new MemberDesignAISI(AisiCode.DESIGNCODE_AISI_04_LRFD));
                    var aisiMember = (AISIMemberData)memberData;
                    outcome = () => Tuple.Create(aisiMember.MaxRatio, aisiMember.CriticalCombo, aisiMember.References, aisiMember.DesignStatus.ToString());
                    break;
                case "nbr":
                    // NBR forces go through NbrForces, which works on the library's IForces
                    // interface rather than on the generic collection that StationForces takes.
                    var nbr = NBRSteelDesign.CreateNBR_8800_08Code();
                    var nbrSteel = nbr.CreateMaterial(member.Material.Name);
                    nbrSteel.Fy = steel.Fy; nbrSteel.Fu = steel.Fu; nbrSteel.E = steel.E; nbrSteel.Mu = steel.Nu;
                    // Compression lengths about both axes and both unbraced lengths take the
                    // member's full length, and slenderness warnings are requested.
                    memberData = new NBRMemberData(stations.Select(s => new DesignStationNBR
                    {
                        Section = section, Material = nbrSteel, AtPercentage = s.Key,
                        UnbracedLengthCompressionr = member.Length, UnbracedLengthCompressiont = member.Length,
                        LbPos = member.Length, LbNeg = member.Length, ConsiderSlendernessWarnings = true,
                        Forces = NbrForces(nbr.CreateForces(), cases.Select(c => s.Single(f => f.Case == c)))
                    }).ToArray(), length, MemberSectionType.Uniform);
                    // This provider gets the same reporter as the AISC path, so its checks are
                    // printed and ranked too.
                    shell.SubscribeServiceProvider(new MemberDesignNBR8800Report(false, reporter));
                    var nbrMember = (NBRMemberData)memberData;
                    outcome = () => Tuple.Create(nbrMember.MaxRatio, nbrMember.CriticalCombo, nbrMember.Refereces, nbrMember.DesignStatus.ToString());
                    break;
                // An unrecognised code is rejected only after the member line has already been
                // printed.
                default:
                    throw new ArgumentException("unknown design code " + args[2]);
            }
            // The single member-data object is handed to the shell, which runs the provider
            // subscribed above.
            shell.Run(new[] { memberData });

            // The plug-ins write their outcome back on the member data.
            var result = outcome();
            // The check name is appended only when the reporter's largest ratio equals the
            // member's MaxRatio within 1e-9. On the AISI path the reporter is never subscribed, so
            // GoverningRatio stays at -1 and no name is printed.
            Console.WriteLine("governing ratio {0} in load case {1}{2}: {3} ({4})", result.Item1.ToString("0.000", CultureInfo.InvariantCulture),
                cases[result.Item2], Math.Abs(reporter.GoverningRatio - result.Item1) < 1e-9 ? ", check " + reporter.Governing : "", result.Item3, result.Item4);
            // The exit code is 1 only for a ratio strictly above 1.0: 1.000 returns 0 and 1.001
            // returns 1.
            var ratio = result.Item1;
            return ratio > 1.0 ? 1 : 0;
        }

        /// <summary>
        /// The forces of one station, a force per load case, for the AISC and AISI libraries.
        /// </summary>
        private static FS StationForces<F, FS>(FS forces, IEnumerable<DesignData.MemberForces> values)
            where F : Bentley.Structural.SteelDesign.CForceBase, new() where FS : Bentley.Structural.SteelDesign.CForces<F>
        {
            // Forces are numbered in the order of values, which is the order of cases in Run. With
            // cases [D, L] the collection holds force 1 for D and force 2 for L.
            foreach (var value in values)
            {
                // Count + 1 makes the numbers start at 1 for an empty collection and stay
                // consecutive.
                var force = forces.Add(forces.Count + 1);
                force.Ps = value.N; force.Vr = value.Vr; force.Vt = value.Vt; force.Mr = value.Mr; force.Mt = value.Mt;
                // Each force is finished once its five values are set, and the collection only
                // after all forces have been added.
                force.FinishedBuilding();
            }
            forces.FinishedBuilding();
            return forces;
        }

        /// <summary>
        /// Uses the same numbering as StationForces, through the NBR library's IForces interface,
        /// with no FinishedBuilding calls.
        /// </summary>
        private static IForces NbrForces(IForces forces, IEnumerable<DesignData.MemberForces> values)
        {
            foreach (var value in values)
            {
                var force = forces.Add(forces.Count + 1);
                force.Ps = value.N; force.Vr = value.Vr; force.Vt = value.Vt; force.Mr = value.Mr; force.Mt = value.Mt;
            }
            return forces;
        }

        /// <summary>
        /// The shell's report writer: a line per check with the ratio at its governing load case,
        /// a line per value under it; entries the code leaves empty (not applicable) are left out.
        /// The check with the largest ratio is the governing one.
        /// </summary>
        public class ConsoleReporter : ISteelDesignRepoter
        {
            /// <summary>
            /// Holds the title of the check that set GoverningRatio, and stays null until a main
            /// check reports a ratio.
            /// </summary>
            public string Governing { get; private set; }

            /// <summary>
            /// Starts at -1 so that the first reported ratio, even 0, becomes the governing one.
            /// </summary>
            public double GoverningRatio { get; private set; } = -1;

            /// <summary>
            /// Prints "-" for a check with no ratio. Only a strictly larger ratio replaces the
            /// governing check, so on a tie the earlier title stays: ratios 0.8, 0.95, 0.95 leave
            /// the second title as Governing, with 0.95.
            /// </summary>
            private void Main(string title, double? ratio, DataType dataType)
            {
                Console.WriteLine("  {0}: {1}", title, ratio.HasValue ? ratio.Value.ToString("0.000", CultureInfo.InvariantCulture) : "-");
                if (ratio.HasValue && ratio.Value > GoverningRatio)
                {
                    GoverningRatio = ratio.Value;
                    Governing = title;
                }
            }

            /// <summary>
            /// Prints nothing for an absent value, which is how empty entries are dropped; numbers
            /// show at most four decimals.
            /// </summary>
            private static void Line(string indent, string title, double? value, string what, DataType dataType)
            {
                if (value.HasValue)
                {
                    Console.WriteLine("{0}{1}: {2} {3} ({4})", indent, title, value.Value.ToString("0.####", CultureInfo.InvariantCulture), what, dataType);
                }
            }

            /// <summary>
            /// A null list or a negative CriticalForce reports no ratio. Otherwise the ratio of the
            /// capacity at the critical force index is reported.
            /// </summary>
            public void MainCheck(string title, Bentley.Structural.SteelDesign.CCapacityList capacityList, DataType dataType)
            {
                var critical = capacityList?.CriticalForce ?? -1;
                Main(title, critical < 0 ? (double?)null : capacityList[critical].Ratio, dataType);
            }

            /// <summary>
            /// Behaves like the overload above, for lists implementing ICapacityList.
            /// </summary>
            public void MainCheck(string title, ICapacityList capacityList, DataType dataType)
            {
                var critical = capacityList?.CriticalForce ?? -1;
                Main(title, critical < 0 ? (double?)null : capacityList[critical].Ratio, dataType);
            }

            public void Check(string title, Bentley.Structural.SteelDesign.CCapacityList capacityList, int criticalForce, DataType dataType)
            {
                // A negative index or a null list gives no capacity, so Line prints nothing for
                // this check.
                var capacity = criticalForce < 0 || capacityList == null ? null : capacityList[criticalForce];
                Line("    ", title, capacity?.Capacity, capacity == null ? "" : "ratio " + capacity.Ratio.ToString("0.000", CultureInfo.InvariantCulture), dataType);
            }

            public void Check(string title, ICapacityList capacityList, int criticalForce, DataType dataType)
            {
                var capacity = criticalForce < 0 || capacityList == null ? null : capacityList[criticalForce];
                // Prints the capacity's Value, where the other overload prints Capacity.
                Line("    ", title, capacity?.Value, capacity == null ? "" : "ratio " + capacity.Ratio.ToString("0.000", CultureInfo.InvariantCulture), dataType);
            }

            public void Check(string title)
            {
                Console.WriteLine("    {0}", title);
            }

            public void SubCheck(string title, Bentley.Structural.SteelDesign.CIntermediateResultList intermediateResults, int criticalForce, DataType dataType)
            {
                // The entry is picked by the caller's criticalForce, not by the list itself. A
                // null entry at that index also suppresses the line.
                Line("      ", title, criticalForce < 0 || intermediateResults == null ? null : intermediateResults[criticalForce]?.Value, "", dataType);
            }

            public void SubCheck(string title, IIntermediateResultList intermediateResults, int criticalForce, DataType dataType)
            {
                Line("      ", title, criticalForce < 0 || intermediateResults == null ? null : intermediateResults[criticalForce]?.Value, "", dataType);
            }

            /// <summary>
            /// Printed unconditionally, even when value is empty.
            /// </summary>
            public void SubCheck(string title, string value)
            {
                Console.WriteLine("      {0}: {1}", title, value);
            }
        }

        /// <summary>
        /// The design data file (see DesignSteps).
        /// </summary>
        public class DesignData
        {
            public class Steel
            {
                public double Fy, Fu, E, Nu;
                /// <summary>
                /// Shear modulus from the isotropic relation: E 200000 and NU 0.3 give G = 200000 /
                /// 2.6 ≈ 76923.08.
                /// </summary>
                public double G => E / (2.0 * (1.0 + Nu));
            }

            /// <summary>
            /// One "forces" row: member id, load case name, station position in percent of length,
            /// and the five force values.
            /// </summary>
            public class MemberForces
            {
                public int Member;
                public string Case;
                public double At, N, Vr, Vt, Mr, Mt;
            }

            /// <summary>
            /// Section rows are kept as their split words and parsed only when Section is called,
            /// so a malformed number in an unused section never raises.
            /// </summary>
            private readonly Dictionary<string, string[]> m_sections = new Dictionary<string, string[]>();

            public Dictionary<string, Steel> Materials { get; } = new Dictionary<string, Steel>();

            public List<MemberForces> Forces { get; } = new List<MemberForces>();

            public static DesignData Read(string path)
            {
                var data = new DesignData();
                // Text after "#" is dropped and blank lines are skipped before the first word
                // selects the row kind.
                foreach (var line in File.ReadAllLines(path).Select(l => l.Split('#')[0].Trim()).Where(l => l.Length > 0))
                {
                    var w = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    // Numbers parse with the invariant culture, so the decimal separator is a
                    // point. A missing word throws IndexOutOfRangeException.
                    Func<int, double> number = i => double.Parse(w[i], CultureInfo.InvariantCulture);
                    switch (w[0])
                    {
                        case "section":
                            // A repeated section or material name replaces the earlier row, while
                            // force rows accumulate.
                            data.m_sections[w[1]] = w;
                            break;
                        case "material":
                            data.Materials[w[1]] = new Steel { Fy = number(2), Fu = number(3), E = number(4), Nu = number(5) };
                            break;
                        case "forces":
                            data.Forces.Add(new MemberForces
                            {
                                Member = int.Parse(w[1], CultureInfo.InvariantCulture), Case = w[2], At = number(3),
                                N = number(4), Vr = number(5), Vt = number(6), Mr = number(7), Mt = number(8)
                            });
                            break;
                        default:
                            // Any other first word stops the whole read, and the exception quotes
                            // the file and the line.
                            throw new InvalidDataException(path + ": " + line);
                    }
                }
                return data;
            }

            /// <summary>
            /// The section of 002 with the properties 002 works out from its outline.
            /// </summary>
            public ISection Section(string name)
            {
                var w = m_sections[name];
                Func<int, double> number = i => double.Parse(w[i], CultureInfo.InvariantCulture);
                ISection section;
                ISectionCustom outline;
                // w[2] is the shape word. For I, words 3 to 6 are D, BF, TW and TF; for CWithLips,
                // words 3 to 7 are D, B, LIP, T and R. Each of the two factories receives them in
                // the different order written here.
                switch (w[2])
                {
                    case "I":
                        section = SteelSectionsLibrary.Sections.CreateI(name, number(3), number(4), number(5), number(6), number(6), number(5));
                        outline = CustomSections.CreateSectionI(name, number(3), number(4), number(5), number(6));
                        break;
                    case "CWithLips":
                        section = SteelSectionsLibrary.Sections.CreateColdFormedCWithLips(name, number(3), number(4), number(5), number(6), number(7));
                        outline = CustomSections.CreateColdFormedCS(name, number(5), number(4), number(3), number(7), number(6));
                        break;
                    default:
                        throw new InvalidDataException("section shape " + w[2]);
                }
                // Calculated first, since the loop below reads the outline's values.
                outline.CalculateProperties();
                // Every writable double property that typeof(ISection) reports is overwritten with
                // the outline's value. The returned section therefore carries the outline's
                // calculated properties instead of those set when it was created.
                foreach (PropertyInfo p in typeof(ISection).GetProperties().Where(p => p.CanWrite && p.PropertyType == typeof(double)))
                {
                    p.SetValue(section, p.GetValue(outline));
                }
                return section;
            }
        }
    }
}
