/*
 * Designs one concrete element from a small key-value case file and prints the result, returning 0
 * when the design passes and 1 when it fails or the design code is rejected. Main scans the file
 * once for an "sbc" key to choose a footing; without one the file is read as a beam. Lines and
 * Values parse both kinds of file, and Beam.Read or Footing.Read map each key onto fields. For a
 * beam, Engine.Design sets the shared modGeneral.CodeID first, then designs flexure, then shear
 * using the flexure's steel ratio, then the links for that shear. For a footing, DesignInput packs
 * the fields into the element's option arrays and force tables for a single AutoDesignFootings
 * call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using LanvoMex;
using Microsoft.VisualBasic;
using MiriTia.AS3600_2018;
using scisde;

namespace ConcreteElementDesignHost
{
    /// <summary>
    /// One beam section and its load combinations as the concrete design program holds them (mm,
    /// N/mm², kN, kN·m).
    /// </summary>
    public class Beam
    {
        /// <summary>
        /// Design code number, copied into the shared modGeneral.CodeID before any design manager
        /// is created.
        /// </summary>
        public int Code;
        /// <summary>
        /// D is the effective depth (it goes to EDepth); PtMax is the steel limit in percent of b
        /// d, used by the engine, the flexure report and the failure message.
        /// </summary>
        public double Width, Depth, D, Cover, Fc, Fsy, PtMax;
        public int MainBars;
        /// <summary>
        /// All three come from one "spacing" line, read as minimum, maximum and round-off step.
        /// </summary>
        public double MinSpacing, MaxSpacing, SpacingStep;
        /// <summary>Link diameter and bar area, smallest first.</summary>
        public List<double[]> Links = new List<double[]>();
        /// <summary>ID, M*, V*, T* of each load combination.</summary>
        public List<double[]> Combinations = new List<double[]>();

        /// <summary>
        /// Keys that take one number use only v[0], and further numbers are ignored; a repeated key
        /// of that kind overwrites the earlier value, while "link" and "combination" append one
        /// entry per line in file order. An unknown key throws InvalidDataException, and a line
        /// with fewer numbers than its key needs throws IndexOutOfRangeException.
        /// </summary>
        public static Beam Read(string path)
        {
            var beam = new Beam();
            foreach (string[] kv in Program.Lines(path))
            {
                double[] v = Program.Values(kv[1]);
                switch (kv[0])
                {
                    case "code": beam.Code = (int)v[0]; break;
                    case "width": beam.Width = v[0]; break;
                    case "depth": beam.Depth = v[0]; break;
                    case "d": beam.D = v[0]; break;
                    case "cover": beam.Cover = v[0]; break;
                    case "fc": beam.Fc = v[0]; break;
                    case "fsy": beam.Fsy = v[0]; break;
                    case "ptmax": beam.PtMax = v[0]; break;
                    case "mainbars": beam.MainBars = (int)v[0]; break;
                    // Entries are kept in file order, so the smallest-first order in the summary
                    // depends on the file.
                    case "link": beam.Links.Add(v); break;
                    case "spacing": beam.MinSpacing = v[0]; beam.MaxSpacing = v[1]; beam.SpacingStep = v[2]; break;
                    case "combination": beam.Combinations.Add(v); break;
                    default: throw new InvalidDataException("unknown key " + kv[0]);
                }
            }
            return beam;
        }
    }

    /// <summary>
    /// What the design program reads back for the section.
    /// </summary>
    public class BeamResult
    {
        public clsFlangedFlexureResult Flexure;
        /// <summary>Capacity reduction factor of the governing flexure design.</summary>
        public double Phi;
        public clsASVResult Shear;
        public clsShearReinforcementOutput Links;
    }

    /// <summary>
    /// Does the concrete design program's part: sets the design code, creates the beam design
    /// manager (which takes the code's beam element), designs flexure over all combinations,
    /// then the shear steel and the links for it.
    /// </summary>
    public static class Engine
    {
        /// <summary>
        /// The order of steps matters: the code is set before the manager exists, shear needs the
        /// flexure's PT, and the links need the shear results copied onto the same section object.
        /// </summary>
        public static BeamResult Design(Beam beam)
        {
            modGeneral.CodeID = beam.Code;
            var manager = new ScBeamDesManager();
            // The design manager is initialised with PtMax as its second argument and an empty
            // Collection.
            manager.InitDesignEngine(0, beam.PtMax, 0, new Collection());

            var section = new clsBeamDesignParameter
            {
                Breadth = beam.Width,
                Depth = beam.Depth,
                EDepth = beam.D,
                Cover = beam.Cover,
                ConcreteGrade = beam.Fc,
                SteelGrade = beam.Fsy,
                MaxPt = beam.PtMax,
            };
            // The file order ID, M*, V*, T* is rearranged into constructor order ID, V*, M*, 0,
            // T*; for example "combination = 2 150 90 4" becomes StructForce(2, 90, 150, 0, 4).
            ModGeneral.StructForce[] forces = beam.Combinations
                .Select(c => new ModGeneral.StructForce((int)c[0], c[2], c[1], 0, c[3]))
                .ToArray();

            var result = new BeamResult();
            // The flexure result names the governing combination in CriticalLC.
            result.Flexure = manager.GetFlexureAstALLLC(section, forces);

            // The report of the governing combination gives the capacity reduction factor.
            var report = new clsAS3600_2018BaseDSG();
            // First throws InvalidOperationException if no combination ID matches CriticalLC; with
            // duplicate IDs the earliest one is used.
            ModGeneral.StructForce governing = forces.First(f => f.ID == result.Flexure.CriticalLC);
            // This call takes the section in metres, so each mm value is divided by 1000 (a 300 mm
            // width becomes 0.3), and the cover is passed for all four cover arguments.
            report.FlexureDesign(ModGeneral.ePermissibleReinfType.Allow, governing,
                new ModGeneral.StructSxnProperties(beam.Width / 1000, beam.Depth / 1000, beam.D / 1000, beam.Cover / 1000, beam.Cover / 1000, beam.Cover / 1000, beam.Cover / 1000, beam.Fc, beam.Fsy),
                beam.PtMax, 0, 1);
            // Phi is only filled in after FlexureDesign has run on the report object.
            result.Phi = report.ReportParam.Phi;

            // The shear design counts the tension steel the flexure provides.
            section.PT = result.Flexure.PT;
            result.Shear = manager.GetAsvAllLC(section, forces);

            // Each link becomes one table row, with its diameter also written as the bar mark: a
            // 10 mm link gives the mark "10".
            var links = new DataTable();
            links.Columns.Add("BarDia", typeof(double));
            links.Columns.Add("BarMark", typeof(string));
            links.Columns.Add("BarArea", typeof(double));
            foreach (double[] link in beam.Links)
                links.Rows.Add(link[0], link[0].ToString(CultureInfo.InvariantCulture), link[1]);
            section.Shear = result.Shear.Shear;
            section.Torsion = result.Shear.Torsion;
            section.AsvCalculated = result.Shear.Asv2;
            // The required Asv/s from the shear design is supplied both as the calculated area and
            // as the section's maximum.
            section.MaxSectionShear = result.Shear.Asv2;
            section.ShearDiaTable = links;
            section.MinimumBarNo = beam.MainBars;
            section.AutoMinShearSpc = beam.MinSpacing;
            section.AutoMaxShearSpc = beam.MaxSpacing;
            section.ShearSpacingRoundOff = beam.SpacingStep;
            result.Links = manager.GetShearReinforcement(section);
            return result;
        }
    }

    /// <summary>
    /// A pad footing under one column as the concrete design program holds it (mm, N/mm², kN,
    /// kN·m, kPa; depths below ground in m), its service and factored column forces.
    /// </summary>
    public class Footing
    {
        public int Code;
        /// <summary>
        /// ColumnL and ColumnB are both set from the single "column" line.
        /// </summary>
        public double ColumnL, ColumnB, Cover, Fc, Fsy, ConcreteWt, SoilWt, FoundingDepth, Sbc, Friction;
        public double SlidingFactor, OverturningFactor, Water, MaxDepth;
        /// <summary>
        /// Both flags come from the "soil" line, where only the exact value 1 counts as true.
        /// </summary>
        public bool SoilCounts, Gross;
        /// <summary>
        /// The defaults give each array its expected length, but a file line replaces the array as
        /// a whole; a line that is too short then throws IndexOutOfRangeException in DesignInput.
        /// </summary>
        public double[] Start = new double[3], Steps = new double[2], Spacing = new double[3];
        /// <summary>
        /// Keyed by the bar diameter as invariant text, with the bar area as the value.
        /// </summary>
        public Hashtable Bars = new Hashtable();
        /// <summary>ID, P, Mz, My, Vz, Vy of each service and each factored combination.</summary>
        public List<double[]> Service = new List<double[]>(), Ultimate = new List<double[]>();

        public static Footing Read(string path)
        {
            var footing = new Footing();
            foreach (string[] kv in Program.Lines(path))
            {
                double[] v = Program.Values(kv[1]);
                switch (kv[0])
                {
                    case "code": footing.Code = (int)v[0]; break;
                    case "column": footing.ColumnL = v[0]; footing.ColumnB = v[1]; break;
                    case "cover": footing.Cover = v[0]; break;
                    case "fc": footing.Fc = v[0]; break;
                    case "fsy": footing.Fsy = v[0]; break;
                    case "concrete": footing.ConcreteWt = v[0]; break;
                    case "soil": footing.SoilWt = v[0]; footing.FoundingDepth = v[1]; footing.SoilCounts = v[2] == 1; footing.Gross = v[3] == 1; break;
                    case "water": footing.Water = v[0]; break;
                    case "sbc": footing.Sbc = v[0]; break;
                    case "friction": footing.Friction = v[0]; break;
                    case "factors": footing.SlidingFactor = v[0]; footing.OverturningFactor = v[1]; break;
                    case "maxdepth": footing.MaxDepth = v[0]; break;
                    case "start": footing.Start = v; break;
                    case "steps": footing.Steps = v; break;
                    // "bar = 12 110" stores Bars["12"] = 110; a repeated diameter overwrites the
                    // earlier area.
                    case "bar": footing.Bars[v[0].ToString(CultureInfo.InvariantCulture)] = v[1]; break;
                    case "spacing": footing.Spacing = v; break;
                    case "service": footing.Service.Add(v); break;
                    case "ultimate": footing.Ultimate.Add(v); break;
                    default: throw new InvalidDataException("unknown key " + kv[0]);
                }
            }
            return footing;
        }

        /// <summary>
        /// The footing options as the element reads them (their indices are described on
        /// clswInsertDesignManagerparm.FootingOptionArray).
        /// </summary>
        public clswInsertDesignManagerparm DesignInput()
        {
            // Slots not assigned here stay 0 among the 50.
            var data = new double[50];
            data[0] = ConcreteWt; data[1] = 1; data[2] = ColumnL; data[3] = ColumnB; data[6] = Cover; data[8] = 1;
            data[13] = Sbc; data[14] = SoilWt; data[16] = MaxDepth; data[21] = Fc; data[22] = Fsy; data[27] = FoundingDepth;
            data[28] = Friction; data[29] = SlidingFactor; data[30] = OverturningFactor; data[31] = Water;
            // Slot 44 holds the column area, for example 400 × 400 gives 160000; slots 47 and 48
            // hold B and L in the reverse order from slots 2 and 3.
            data[32] = SoilCounts ? 1 : 0; data[33] = Gross ? 1 : 0; data[44] = ColumnL * ColumnB; data[47] = ColumnB; data[48] = ColumnL;
            return new clswInsertDesignManagerparm
            {
                ShapeID = 1, pColD = ColumnL, pColB = ColumnB, FootingType = 2, FootingOptionArray = data,
                ReinforcementValue = new double[] { 0, 4, 0, 4, Steps[0], Steps[1], 5, 0, Spacing[0], Spacing[1], Spacing[2] },
                FootingValues = new[] { Start[0], Start[1], Start[2], 0 },
                DsgnLcForce = Forces(Ultimate), ServiceLcForce = Forces(Service), BarAreaACI = Bars
            };
        }

        /// <summary>
        /// One row is created per combination, with the column number fixed at 1 and the forces in
        /// file order P, Mz, My, Vz, Vy.
        /// </summary>
        private static DataTable Forces(List<double[]> rows)
        {
            var table = new DataTable();
            table.Columns.Add("LoadCombId", typeof(int));
            table.Columns.Add("CrticalColumnNo", typeof(int));
            foreach (string column in new[] { "AxialForce", "MomentZ", "MomentY", "ShearZ", "ShearY" })
                table.Columns.Add(column, typeof(double));
            foreach (double[] r in rows)
                table.Rows.Add((int)r[0], 1, r[1], r[2], r[3], r[4], r[5]);
            return table;
        }
    }

    public static class Program
    {
        /// <summary>
        /// The key and value of each line of a case file, comments and blank lines left out.
        /// </summary>
        public static IEnumerable<string[]> Lines(string path)
        {
            // Everything from the first '#' onwards is dropped. A non-blank line without '='
            // throws IndexOutOfRangeException at kv[1]. The sequence is lazy, so the file is
            // reread on each enumeration; Main enumerates it twice.
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Split('#')[0].Trim();
                if (line.Length == 0) continue;
                // Only the first '=' splits the line, so the value keeps any further '='
                // characters.
                string[] kv = line.Split(new[] { '=' }, 2);
                yield return new[] { kv[0].Trim(), kv[1] };
            }
        }

        public static double[] Values(string text)
        {
            // Values are separated by spaces or tabs and parsed with '.' as the decimal point.
            // Empty text gives an empty array, and a word that is not a number throws
            // FormatException.
            return text.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries).Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
        }

        /// <summary>
        /// Does the design program's part for a footing: sets the design code, creates the footing
        /// design manager (which takes the code's footing element) and designs the footing.
        /// </summary>
        public static clswReturnCollectionparm DesignFooting(Footing footing)
        {
            // Set before the manager is constructed, because the manager takes the footing element
            // of the current code.
            modGeneral.CodeID = footing.Code;
            var manager = new ScFootingDesManager(1, 1, 1, 1, 0);
            return manager.AutoDesignFootings(footing.DesignInput());
        }

        private static int PrintFooting(string path)
        {
            Footing footing = Footing.Read(path);
            clswReturnCollectionparm r;
            try
            {
                r = DesignFooting(footing);
            }
            catch (NotSupportedException ex)
            {
                Console.WriteLine("Design code " + footing.Code + ": " + ex.Message);
                return 1;
            }
            var ci = CultureInfo.InvariantCulture;
            // An infinite factor is printed as "none acting"; any other factor gets two decimals,
            // so 1.5 prints as "1.50".
            Func<double, string> factor = f => double.IsPositiveInfinity(f) ? "none acting" : f.ToString("0.00", ci);
            Console.WriteLine(string.Format(ci, "AS 3600-2018 pad footing under a {0} x {1} column, f'c {2}, fsy {3}", footing.ColumnL, footing.ColumnB, footing.Fc, footing.Fsy));
            Console.WriteLine(string.Format(ci, "  plan {0} x {1} (B x L), depth {2}", r.Bf, r.Lf, r.D));
            Console.WriteLine(string.Format(ci, "  bearing pressure {0:0.0} kPa (combination {1}) <= capacity {2:0.0} kPa, {3:0} % in contact", r.MaxPressure, r.FootingLOCDescp[0], r.BearingCapacity, r.ActualLOC));
            Console.WriteLine(string.Format(ci, "  overturning about L {0}, about B {1} (least {2}); sliding {3} (least {4}); uplift {5} (least {6})",
                factor(r.OverturningFactor[0]), factor(r.OverturningFactor[1]), r.OverturningLimit, factor(r.SlidingFactor), r.SlidingLimit, factor(r.UpliftFactor), r.UpliftLimit));
            Console.WriteLine(string.Format(ci, "  punching perimeter {0:0} mm; column dowels {1:0} mm2", r.punchingperimeter, r.ColumnDowel));
            // Each bar direction is printed from the first row of its table and skipped when the
            // table is null or empty; the spacing is multiplied by 1000, so 0.2 prints as 200.
            foreach (var bars in new[] { Tuple.Create("along L", r.BotLSAst, r.BottomLSDt), Tuple.Create("along B", r.BotSSAst, r.BottomSSDt) })
            {
                if (bars.Item3 == null || bars.Item3.Rows.Count == 0) continue;
                DataRow row = bars.Item3.Rows[0];
                Console.WriteLine(string.Format(ci, "  bars {0}: Ast {1:0} mm2, {2} N{3} at {4:0} ({5:0} mm2)", bars.Item1, bars.Item2, row["Bars"], row["BarDia"], (double)row["Spacing"] * 1000, row["AstProvided"]));
            }
            if (r.FoundFail)
                Console.WriteLine("  fails: " + r.FailedCheck);
            return r.FoundFail ? 1 : 0;
        }

        /// <summary>
        /// Exit codes: 2 for wrong usage, 1 for a rejected code or a failed design, and 0
        /// otherwise.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: ConcreteElementDesignHost <beam or footing file>");
                return 2;
            }
            // A beam file cannot contain "sbc", because Beam.Read would throw on that key, so the
            // key alone decides the element.
            if (Lines(args[0]).Any(kv => kv[0] == "sbc"))
                return PrintFooting(args[0]);
            Beam beam = Beam.Read(args[0]);
            BeamResult result;
            try
            {
                result = Engine.Design(beam);
            }
            catch (NotSupportedException ex)
            {
                Console.WriteLine("Design code " + beam.Code + ": " + ex.Message);
                return 1;
            }
            var ci = CultureInfo.InvariantCulture;
            clsFlangedFlexureResult flexure = result.Flexure;
            Console.WriteLine(string.Format(ci, "AS 3600-2018 beam {0} x {1}, d {2}, f'c {3}, fsy {4}", beam.Width, beam.Depth, beam.D, beam.Fc, beam.Fsy));
            Console.WriteLine(string.Format(ci, "  flexure: Ast {0:0} mm2 ({1:0.000} % of b d), governing combination {2} (M* {3} kNm)", flexure.Ast, flexure.PT, flexure.CriticalLC, flexure.Moment));
            Console.WriteLine(string.Format(ci, "  alpha2 {0:0.000}, gamma {1:0.000}, ku {2:0.000}, phi {3:0.00}", flexure.Alpa2, flexure.Y, flexure.Ku, result.Phi));
            if (!flexure.DesignFlag)
                Console.WriteLine(string.Format(ci, "  flexure design fails: the steel exceeds {0} % of b d", beam.PtMax));
            clsASVResult shear = result.Shear;
            // A shear failure returns at once, and no links are printed.
            if (!shear.DesignFlag)
            {
                Console.WriteLine(string.Format(ci, "  shear design fails: the section is too small for V* {0} kN (combination {1})", shear.Shear, shear.CriticalLC));
                return 1;
            }
            // theta_v is atan(1 / CotAv) in degrees: a CotAv of 1 gives 45.0, and 2 gives 26.6.
            Console.WriteLine(string.Format(ci, "  shear: Asv/s {0:0} mm2/m, governing combination {1} (V* {2} kN), theta_v {3:0.0} deg", shear.Asv2, shear.CriticalLC, shear.Shear, Math.Atan(1 / shear.CotAv) * 180 / Math.PI));
            Console.WriteLine(string.Format(ci, "  links: {0} ({1} legs of {2} at {3})", result.Links.ShearReinforcement, result.Links.ShearLegs, result.Links.ShearDia, result.Links.Spacing));
            // A flexure failure still prints shear and links, but the exit code is 1.
            return flexure.DesignFlag ? 0 : 1;
        }
    }
}
