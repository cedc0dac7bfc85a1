/*
 * Reads one rectangular concrete beam from a key = value file, designs it with an ACI 318-14 frame
 * design driver and prints the bars, the governing checks and the errors. Beam.Read fills a Beam.
 * Engine.Design copies the beam's values into unmanaged structs, passes their pointers to the
 * frame info setters, runs the design and copies the span results back into a BeamResult. Program
 * prints that result and sets the exit code. Every buffer Design allocates goes into one list that
 * a finally block frees, so each result is copied into managed structs before Design returns.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Bentley.SProStaad.ConcreteDesign;
using Bentley.SProStaad.ConcreteDesign.Codes.ACI.ACI318_14;
using Bentley.SProStaad.ConcreteDesign.Common;

namespace ConcreteDesignHost
{
    /// <summary>
    /// One beam as the analysis engine holds it (kip, inch, ksi; density in pcf).
    /// </summary>
    public class Beam
    {
        /// <summary>
        /// A key missing from the file leaves its field at 0. A file without a bars line leaves
        /// Bars null, and Design then fails when it reads beam.Bars.Length.
        /// </summary>
        public double Span, Width, Depth, Cover, Fc, Density, Aggregate, Fy, Es, Fyt, Stirrup;
        public double[] Bars;
        /// <summary>x, Fy (shear), Mz (moment) at each section, first to last.</summary>
        public List<double[]> Forces = new List<double[]>();

        /// <summary>
        /// Text after '#' is dropped, and blank lines are skipped. Each line is split at its first
        /// '=', and its values at spaces or tabs, parsed in invariant culture. A line without '='
        /// throws IndexOutOfRangeException, and a non-numeric value throws FormatException. Keys
        /// are case-sensitive. For a repeated scalar key the last line wins, while each force line
        /// is appended, so "force = 12 3.5 -40" adds the entry [12, 3.5, -40].
        /// </summary>
        public static Beam Read(string path)
        {
            var beam = new Beam();
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Split('#')[0].Trim();
                if (line.Length == 0) continue;
                string[] kv = line.Split(new[] { '=' }, 2);
                double[] v = kv[1].Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries).Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
                switch (kv[0].Trim())
                {
                    case "span": beam.Span = v[0]; break;
                    case "width": beam.Width = v[0]; break;
                    case "depth": beam.Depth = v[0]; break;
                    case "cover": beam.Cover = v[0]; break;
                    case "fc": beam.Fc = v[0]; break;
                    case "density": beam.Density = v[0]; break;
                    case "aggregate": beam.Aggregate = v[0]; break;
                    case "fy": beam.Fy = v[0]; break;
                    case "Es": beam.Es = v[0]; break;
                    case "fyt": beam.Fyt = v[0]; break;
                    case "bars": beam.Bars = v; break;
                    case "stirrup": beam.Stirrup = v[0]; break;
                    case "force": beam.Forces.Add(v); break;
                    default: throw new InvalidDataException("unknown key " + kv[0]);
                }
            }
            return beam;
        }
    }

    /// <summary>
    /// What the engine reads back for the span.
    /// </summary>
    public class BeamResult
    {
        public ExternalResults.SpanDesignResult Design;
        public ExternalResults.SpanAnalysisResult Analysis;
        public List<ExternalResults.LongitudinalRebarGroup> BarGroups = new List<ExternalResults.LongitudinalRebarGroup>();
        public List<ExternalResults.AnalysisResultsForEffect> Effects = new List<ExternalResults.AnalysisResultsForEffect>();
        public List<int> FrameErrors = new List<int>();
        public FrameDesignEnums.ErrorList? DriverError;
    }

    /// <summary>
    /// Does the desktop engine's part: creates the driver through 050 for ACI 318-14, fills the
    /// frame info from the native structs span by span, designs and reads the span results.
    /// </summary>
    public static class Engine
    {
        /// <summary>
        /// The model has one frame, one span and one load case, all numbered 1. Design declares
        /// these totals to the driver and the frame info.
        /// </summary>
        private const long FrameNo = 1, SpanNo = 1, LoadCase = 1;

        public static BeamResult Design(Beam beam)
        {
            // Struct allocates unmanaged memory the size of T, copies the value into it and
            // records the pointer. The finally block frees every recorded pointer, including the
            // two result buffers added later.
            var pointers = new List<IntPtr>();
            IntPtr Struct<T>(T value)
            {
                IntPtr p = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(T)));
                Marshal.StructureToPtr(value, p, false);
                pointers.Add(p);
                return p;
            }

            using (var manager = new FrameDesignManager())
            {
                // Any return value other than 1 means no driver was created, and the design stops
                // with an exception.
                if (manager.CreateFrameDesignDriver((int)FrameDesignEnums.DesignCodeTypes.ACI_318_14, (int)FrameDesignEnums.UnitSystem.ImperialSystem) != 1)
                    throw new InvalidOperationException("no ACI 318-14 driver");
                FrameDesignDriverBase driver = manager.DesignDriver;
                driver.SetTotalFramesInModel(1);
                driver.SetTotalLoadCasesInModel(1);
                try
                {
                    FrameDesignInfoBase info = driver.GetFrameInfo(FrameNo);
                    info.TotalSpansInCurrentFrame = 1;
                    info.SetSpanNamesForCurrentFrame(SpanNo);
                    // The number of force lines sets the span's division count. Each line's Fy and
                    // Mz are then sent in file order by the loop below.
                    info.SetSpanDivisionInfoForCurrentFrame(SpanNo, beam.Forces.Count);
                    info.SetSpanLengthsForEachSpanInCurrentFrame(SpanNo, beam.Span);

                    // The property array is sized by the SectionPropertyLast enum value. Only the
                    // rectangle's width and depth are set; every other property stays 0.
                    var props = new double[(int)FrameDesignEnums.SectionProperties.SectionPropertyLast];
                    props[(int)FrameDesignEnums.SectionProperties.B_Rect] = beam.Width;
                    props[(int)FrameDesignEnums.SectionProperties.T_Rect] = beam.Depth;
                    IntPtr section = Struct(new FrameDesignInputStructs.ConcreteSectionParameters { iSectionType = (int)FrameDesignEnums.SectionType.Rectangular, daSectionProps = props, strSectionName = "RECT" });
                    // The same designParams pointer is passed to both the span data and the span
                    // segment setters below.
                    IntPtr designParams = Struct(new FrameDesignInputStructs.ConcreteDesignParameters { IsMemberBeam = 1, IsSectionPlanar = 1, MemberLength = beam.Span });
                    // Top, side and bottom bars all grow by count, then size, then layers. The
                    // three clear covers all take beam.Cover.
                    IntPtr rebarDesign = Struct(new ACI318_14InputDataStructs.ACI318_14RebarDesignStruct
                    {
                        BarCoating = FrameDesignEnums.BarCoating.None,
                        TopBarDesignOptions = ACI318_14InputDataStructs.ACIDesignOptions.Beam_Increase_BarNums_And_ThenSize_And_ThenLayers,
                        SideBarDesignOptions = ACI318_14InputDataStructs.ACIDesignOptions.Beam_Increase_BarNums_And_ThenSize_And_ThenLayers,
                        BottomBarDesignOptions = ACI318_14InputDataStructs.ACIDesignOptions.Beam_Increase_BarNums_And_ThenSize_And_ThenLayers,
                        ColumnBarDesignOptions = ACI318_14InputDataStructs.ACIDesignOptions.Column_Increase_BarNums_And_ThenSize,
                        ClearCoverSideRebar = beam.Cover,
                        ClearCoverTopRebar = beam.Cover,
                        ClearCoverBottomRebar = beam.Cover
                    });
                    // The engine's mass unit is the slug and its length the inch: pcf / 32.174 / 1728.
                    info.SetConcreteMaterialForCurrentSpanInFrame(SpanNo, Struct(new FrameDesignInputStructs.ConcreteMaterialDataStructs
                    {
                        ConcreteCompressiveStrength = beam.Fc,
                        ConcreteDensity = beam.Density / 32.174049 / 1728.0,
                        AggregateSize = beam.Aggregate,
                        MaxAggregateSize = beam.Aggregate,
                        AggregateComposition = 0
                    }));
                    // The material call above converts density: 150 pcf gives 150 / 32.174049 /
                    // 1728 ≈ 0.002698 slug per cubic inch. The span is both the start span and the
                    // end span because it is the only one.
                    info.SetSpanDataForCurrentSpanInFrame(SpanNo, Struct(new FrameDesignInputStructs.SupportInformation { IsStartSpan = 1, IsEndSpan = 1 }), designParams);
                    info.SetSpanSegmentDataForCurrentSpanInFrame(SpanNo, designParams);
                    info.SetConcreteSectionComponentDataForCurrentSpanInFrame(SpanNo, section);
                    info.SetConcreteSectionDataForCurrentSpanInFrame(SpanNo, rebarDesign);
                    // The span is made current after its data, section and rebar settings are
                    // given, and before the load case and forces are set.
                    info.SetCurrentSpan(SpanNo);

                    info.SetFrameLoadCaseName(LoadCase);
                    // LoadCase is a long, so it is cast to int for this call. Only Fy and Mz of
                    // each force line are packed into the struct.
                    foreach (double[] f in beam.Forces)
                        info.SetSpanCrossSectionForces((int)LoadCase, SpanNo, Struct(new FrameDesignInputStructs.SectionForces { Fy = f[1], Mz = f[2] }));
                    info.SetSpanForceForEachLoadCase(SpanNo, LoadCase, false, false);
                    info.SetSpanForces(SpanNo);

                    // n, the number of bar sizes listed, is used as both the top and bottom bar
                    // count. Bars is then passed as both the top and the bottom sizes, with the
                    // stirrup size first and empty arrays in the other three slots.
                    int n = beam.Bars.Length;
                    info.SetRebarNumbers(SpanNo, Struct(new FrameDesignInputStructs.BasicRebarInformation
                    {
                        NumberOfTopBars = n, NumberOfBottomBars = n, NumberOfTransverseBars = 1,
                        RebarYieldStrength = beam.Fy, RebarElasticModulus = beam.Es, TransverseSteelFy = beam.Fyt
                    }));
                    info.SetRebarSizes(SpanNo, beam.Stirrup, new double[0], new double[0], beam.Bars, beam.Bars, new double[0]);
                    info.SetIndividualBarTypeInformation(SpanNo);
                    // The section and rebarDesign pointers are given a second time here, paired
                    // with an empty boundary geometry struct.
                    info.SetDesignSpecification(SpanNo, section, rebarDesign, Struct(new FrameDesignInputStructs.RebarBoundaryGeometryInfo()));
                    info.SetCriteriaInfo(SpanNo);
                    // The three Create calls come after every setter, building the frame's data,
                    // forces and specification from what was set.
                    info.CreateFrameData();
                    info.CreateFrameForce();
                    info.CreateFrameDesignSpecification();

                    // Design runs once for the whole one-frame model.
                    driver.PerformFrameDesign();

                    var result = new BeamResult();
                    // Frame info errors are collected first, and the driver error is kept only
                    // when the driver reports failure.
                    result.FrameErrors.AddRange(info.ErrorsList);
                    if (driver.bHasDesignFailed) result.DriverError = driver.DesignError;
                    // Both result buffers are first written with 50-entry code arrays and empty
                    // strings, so the driver fills fully formed structs. They are freed with the
                    // others in the finally block.
                    IntPtr pDesign = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ExternalResults.SpanDesignResult)));
                    IntPtr pAnalysis = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ExternalResults.SpanAnalysisResult)));
                    pointers.Add(pDesign);
                    pointers.Add(pAnalysis);
                    Marshal.StructureToPtr(new ExternalResults.SpanDesignResult { ErrorCodes = new int[50], WarningCodes = new int[50] }, pDesign, false);
                    Marshal.StructureToPtr(new ExternalResults.SpanAnalysisResult { ErrorCodes = new int[50], WarningCodes = new int[50], CriticalClause = "", OtherFailureCriteria = "" }, pAnalysis, false);
                    // The driver writes into both buffers, which PtrToStructure then copies into
                    // managed structs.
                    driver.GetFrameDesignResultInfo(FrameNo).GetSpanDesignResult(SpanNo, pDesign, pAnalysis);
                    result.Design = Marshal.PtrToStructure<ExternalResults.SpanDesignResult>(pDesign);
                    result.Analysis = Marshal.PtrToStructure<ExternalResults.SpanAnalysisResult>(pAnalysis);
                    // BarGroups and CriticalResultsForEachEffect point to arrays of structs laid
                    // end to end, so element k is read at base + k × size. With three groups,
                    // reads happen at offsets 0, size and 2 × size.
                    int size = Marshal.SizeOf(typeof(ExternalResults.LongitudinalRebarGroup));
                    for (int k = 0; k < result.Design.LongitunalBarLayout.BarGroupCount; k++)
                        result.BarGroups.Add(Marshal.PtrToStructure<ExternalResults.LongitudinalRebarGroup>(result.Design.LongitunalBarLayout.BarGroups + k * size));
                    size = Marshal.SizeOf(typeof(ExternalResults.AnalysisResultsForEffect));
                    for (int k = 0; k < result.Analysis.AnalysisResultForEffectsCount; k++)
                        result.Effects.Add(Marshal.PtrToStructure<ExternalResults.AnalysisResultsForEffect>(result.Analysis.CriticalResultsForEachEffect + k * size));
                    return result;
                }
                finally
                {
                    pointers.ForEach(Marshal.FreeHGlobal);
                }
            }
        }
    }

    internal static class Program
    {
        /// <summary>
        /// Exactly one argument is required, otherwise the usage line is printed and 2 is returned.
        /// </summary>
        private static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.WriteLine("usage: ConcreteDesignHost.exe <beam input file>");
                return 2;
            }
            Beam beam = Beam.Read(args[0]);
            BeamResult result = Engine.Design(beam);
            Console.WriteLine("ACI 318-14 beam {0} x {1}, span {2}", beam.Width, beam.Depth, beam.Span);
            // Each bar group prints its position, bar count and size, layers, start and end
            // ratios, and total area.
            foreach (var g in result.BarGroups)
                Console.WriteLine("  bars: position {0}: {1} x bar {2} in {3} layer(s), ratio {4:0.###} to {5:0.###}, area {6:0.###}",
                    g.Postion, g.NoOfBarsInGroup, g.BarSize, g.NoOfLayersInGroup, g.StartRatio, g.EndRatio, g.TotalRebarArea);
            Console.WriteLine("  steel area {0:0.###}", result.Design.LongitunalBarLayout.AreaOfSteel);
            // The analysis passes when Status is 0; any other value prints as fail.
            Console.WriteLine("  governing: {0} ratio {1:0.###} ({2})", result.Analysis.CriticalClause, result.Analysis.CriticalRatio, result.Analysis.Status == 0 ? "pass" : "fail");
            foreach (var e in result.Effects)
                Console.WriteLine("  effect {0}: {2} force {3:0.##} capacity {4:0.##} ratio {5:0.###}",
                    (ExternalResults.AnalysisResultEffectId)e.Effect, e.SectionRatio, e.Criterion, e.Force, e.MaxCapacity, e.Ratio);
            // Only codes of 0 or more are printed. Frame errors are merged into the design codes,
            // and Distinct drops repeats, so a code found in both lists prints once. A driver
            // error, when there is one, is appended after the codes.
            Console.WriteLine("  design status {0}; errors: {1}; analysis errors: {2}", (FrameDesignEnums.DesignStatus)result.Design.Status,
                string.Join(" ", result.Design.ErrorCodes.Where(c => c >= 0).Concat(result.FrameErrors).Distinct()) + (result.DriverError != null ? " " + result.DriverError : ""),
                string.Join(" ", result.Analysis.ErrorCodes.Where(c => c >= 0)));
            // The exit code is 1 only when the driver reported a failed design. Design status and
            // error codes alone never change it.
            return result.DriverError == null ? 0 : 1;
        }
    }
}
