/*
 * Entry point for this concrete design library. Its factory methods build materials, sections,
 * spans, frames, forces, design specs and rebar, and its design, detailing and analysis methods
 * consume those objects. Each level is composed from the one below it: components form a section,
 * and a section plus span data forms a span; spans form a frame. Section forces form span forces,
 * which form frame forces and then rule-tagged force sets. Bar detailing turns a frame design into
 * bar groups and transverse zones, and FrameDesign turns those back into a frame design. The
 * per-frame and per-section design, detailing and analysis methods each have a Task-returning
 * twin, while the batch forms take parallel arrays and an optional progress report.
 */
using Bentley.Structural.GeometryApi1;
using Bentley.Structural.Threading;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bentley.Structural.Aci318_14
{
    public interface IAciCalculator
    {
        /// <summary>
        /// Takes Ec explicitly. The next overload omits Ec even though the returned material still
        /// exposes it, so that overload must obtain Ec some other way.
        /// </summary>
        IAciConcreteMaterial CreateConcreteMaterial(double fc, double Ec, double Wc, double maxAggregateSize, AggregateComposition Type, double? overrideLambdaFactor = null);
        /// <summary>
        /// Both overloads accept an optional nullable lambda override, which defaults to null.
        /// </summary>
        IAciConcreteMaterial CreateConcreteMaterial(double fc, double Wc, double maxAggregateSize, AggregateComposition Type, double? overrideLambdaFactor = null);
        /// <summary>
        /// Builds one region with its own concrete and core flags; these regions feed the
        /// component-based CreateConcreteSection overload.
        /// </summary>
        IAciConcreteSectionComponent CreateConcreteSectionComponent(IShape2D componentShape, IAciConcreteMaterial concrete, bool shearCoreX, bool shearCoreY, bool torsionCore);
        /// <summary>
        /// Single-shape form: the shape, the concrete and the core flags go in directly, along with
        /// four covers and the span segment and span data that the section keeps.
        /// </summary>
        IAciConcreteSection CreateConcreteSection(IShape2D shape, AciShapeType shapeType, IAciConcreteMaterial concrete, bool shearCoreX, bool shearCoreY, bool torsionCore, double topCover, double bottomCover, double leftCover, double rightCover, IAciSpanSegmentData spanSegmentData, IAciSpanData spanData);
        /// <summary>
        /// Composite form: takes prebuilt components instead of one shape and one concrete, with
        /// covers and span data given as in the single-shape form.
        /// </summary>
        IAciConcreteSection CreateConcreteSection(IEnumerable<IAciConcreteSectionComponent> components, AciShapeType shapeType, double topCover, double bottomCover, double leftCover, double rightCover, IAciSpanSegmentData spanSegmentData, IAciSpanData spanData);
        IAciSpanSegmentData CreateSpanSegmentData(MemberType memberType, bool bracedXDir = false, bool bracedYDir = false);
        IAciSpanData CreateSpanData(double spanLength, bool supportedAtStart, bool supportedAtEnd,
            double supportLengthStart, double supportLengthEnd, double transverseSupportWidthStart, double transverseSupportWidthEnd, 
            bool isStartSpan, bool isEndSpan, bool isLateralLoadResistingMember, bool isPerimeterMember);
        /// <summary>
        /// The section already carries span segment and span data from CreateConcreteSection, yet
        /// this call receives them again as separate arguments. This overload divides the span by a
        /// count; the next one takes explicit span ratios instead.
        /// </summary>
        IAciSpan CreateSpan(IAciConcreteSection concreteSection, IAciSpanSegmentData spanSegmentData, IAciSpanData spanData, int numDivisions);
        IAciSpan CreateSpan(IAciConcreteSection concreteSection, IAciSpanSegmentData spanSegmentData, IAciSpanData spanData, IEnumerable<double> spanRatios);
        IAciFrame CreateFrame(IEnumerable<IAciSpan> spans);
        /// <summary>
        /// Only Pz, Mx and Vy are required; My, Vx and Tz default to 0.0 when omitted.
        /// </summary>
        IAciCrossSectionForce CreateSectionForce(string name, IPoint2D forceLocation, double Pz, double Mx, double Vy, double My = 0.0, double Vx = 0.0, double Tz = 0.0);
        IAciCrossSectionForceSet CreateSectionForceSet(string name, IEnumerable<IAciCrossSectionForce> forces, IEnumerable<AciDesignRule> designRules);
        /// <summary>
        /// Pairs a sequence of section forces with a sequence of span ratios along one span.
        /// </summary>
        IAciSpanForce CreateSpanForce(string name, bool areConsistentAlongSpan, IEnumerable<IAciCrossSectionForce> sectionForces, IEnumerable<double> spanRatios);
        IAciFrameForce CreateFrameForce(string name, bool areConsistentAlongFrame, IEnumerable<IAciSpanForce> spanForces);
        /// <summary>
        /// EnvelopedForces returns an IList, which is exactly the parameter type of
        /// ReduceEnvelopedForces, so the output of the first call can be fed straight into the
        /// second.
        /// </summary>
        IList<IAciFrameForce> EnvelopedForces(IEnumerable<IAciFrameForce> frameForces);
        IList<IAciFrameForce> ReduceEnvelopedForces(IList<IAciFrameForce> envelopeForces);
        /// <summary>
        /// Frame forces tagged with design rules; this is the force input for frame design and
        /// analysis.
        /// </summary>
        IAciFrameForceSet CreateFrameForceSet(string name, IEnumerable<IAciFrameForce> forces, IEnumerable<AciDesignRule> designRules);
        /// <summary>
        /// The returned list fits the minCenterSpacings parameter of the spec factories. The
        /// maximum counterpart below does not take an aggregate size.
        /// </summary>
        IList<double> CodeMinBarCenterSpacings(MemberType memberType, double maxAggregateSize, IEnumerable<IAciIndividualRebarSection> rebars);
        IList<double> CodeMaxBarCenterSpacings(MemberType memberType, IEnumerable<IAciIndividualRebarSection> rebars);
        /// <summary>
        /// Closed-curve spec that uses a LateralOffset and has no skip flags; minNumBars defaults
        /// to 2 and fixedBarLocationRatios to null.
        /// </summary>
        IAciRebarDesignSpec CreateRebarDesignSpec(ICurve2D closedGeometric, BarPosition barPosition, IEnumerable<IAciIndividualRebarSection> validRebar,
            IEnumerable<double> minCenterSpacings, IEnumerable<double> maxCenterSpacings, IEnumerable<DesignOption> designOptions, int designGroup, LateralOffset lateralOffset, int minNumBars = 2,
            IEnumerable<double> fixedBarLocationRatios = null);
        /// <summary>
        /// Straight spec between two points; it adds maxNumLayers (default 2), skipStartBar and
        /// skipEndBar, and an end offset that defaults to Offset.In.
        /// </summary>
        IAciRebarDesignSpec CreateLinearRebarDesignSpec(IPoint2D startPoint, IPoint2D endPoint, BarPosition barPosition, IEnumerable<IAciIndividualRebarSection> validRebar,
            IEnumerable<double> minCenterSpacings, IEnumerable<double> maxCenterSpacings, IEnumerable<DesignOption> designOptions, int designGroup, LateralOffset lateralOffset, int minNumBars = 2, int maxNumLayers = 2,
            bool skipStartBar = false, bool skipEndBar = false, IEnumerable<double> fixedBarLocationRatios = null, Offset endOffset = Offset.In);
        /// <summary>
        /// Arc spec built from a center, a radius, and start and sweep angles; unlike the linear
        /// form, its Offset has no default.
        /// </summary>
        IAciRebarDesignSpec CreateCircularRebarDesignSpec(IPoint2D centerPoint, double radius, double startAngle, double sweepAngle, BarPosition barPosition, IEnumerable<IAciIndividualRebarSection> validRebar,
            IEnumerable<double> minCenterSpacings, IEnumerable<double> maxCenterSpacings, IEnumerable<DesignOption> designOptions, int designGroup, Offset offset, int minNumBars = 2,
            bool skipStartBar = false, bool skipEndBar = false, IEnumerable<double> fixedBarLocationRatios = null);
        /// <summary>
        /// Combines the longitudinal bar specs with one transverse bar type per direction and a
        /// single transverse bar shape.
        /// </summary>
        IAciCrossSectionDesignSpec CreateCrossSectionDesignSpec(IEnumerable<IAciRebarDesignSpec> rebarDesignSpecs, IAciIndividualRebarSection transverseBarTypeX, IAciIndividualRebarSection transverseBarTypeY, TransverseRebarType transverseRebarShape);
        IAciSpanDesignSpec CreateSpanDesignSpec(IAciSpan span, IAciCrossSectionDesignSpec defaultSpec);
        IAciFrameDesignSpec CreateFrameDesignSpec(IAciFrame frame, IEnumerable<IAciSpanDesignSpec> spanDesignSpecs);
        /// <summary>
        /// Creates a bar type from an area and a material; the coating defaults to BarCoating.None.
        /// </summary>
        IAciIndividualRebarSection CreateIndividualRebarSection(double As, IAciRebarMaterial rebarMaterial, BarCoating barCoating = BarCoating.None);
        IAciRebarMaterial CreateRebarMaterial(double fy, double Es);
        /// <summary>
        /// Places a bar type along a curve. AsDevTension and AsRaw are separate area inputs, and
        /// the optional fixed ratios and skip flags mirror those of the design specs.
        /// </summary>
        IAciRebarSectionComponent CreateRebarSectionComponent(ICurve2D reinforcedGeometric, double AsDevTension, double AsRaw, IAciIndividualRebarSection rebar, BarPosition barPosition, IEnumerable<double> fixedBarRatios = null, bool skipStartBar = false, bool skipEndBar = false);
        /// <summary>
        /// All transverse inputs are optional: materials and densities default to null, and both
        /// maximum spacings default to positive infinity. A section built from components alone
        /// therefore receives no finite spacing limit.
        /// </summary>
        IAciRebarSection CreateRebarSection(IEnumerable<IAciRebarSectionComponent> components, 
                                            IAciIndividualRebarSection transverseRebarMaterialX = null, IAciIndividualRebarSection transverseRebarMaterialY = null,
                                            IEnumerable<double> AsvDensityX = null, IEnumerable<double> AsvDensityY = null,
                                            double shearMaxSpacingX = double.PositiveInfinity, double shearMaxSpacingY = double.PositiveInfinity,
                                            IEnumerable<TransverseRebarType> transverseTypeX = null, IEnumerable<TransverseRebarType> transverseTypeY = null);
        /// <summary>
        /// Combines two rebar sections into one; AddFrameDesigns does the same at frame level.
        /// </summary>
        IAciRebarSection AddRebarSections(IAciRebarSection rebarSection, IAciRebarSection otherRebarSection);
        /// <summary>
        /// These three calls let a caller assemble a frame design by hand: section designs are
        /// placed at span ratios, and span designs are gathered per frame. The result can be used,
        /// for example, as fixedRebar or as analysis input.
        /// </summary>
        IAciCrossSectionDesign CreateSectionDesign(IAciRebarSection rebarSection);
        IAciSpanDesign CreateSpanDesign(IAciSpan span, IEnumerable<IAciCrossSectionDesign> sectionDesigns, IEnumerable<double> spanRatios);
        IAciFrameDesign CreateFrameDesign(IEnumerable<IAciSpanDesign> spanDesigns);
        IAciFrameDesign AddFrameDesigns(IAciFrameDesign frameDesign, IAciFrameDesign otherFrameDesign);
        /// <summary>
        /// Describes one bar type at one position: the bar locations in the section, the start and
        /// end frame ratios, and the hooks at each end.
        /// </summary>
        IAciIndividualRebarGroup CreateIndividualRebarGroup(IEnumerable<IPoint2D> barLocationsXY, double startFrameRatio, double endFrameRatio, HookType startHook, HookType endHook, IAciIndividualRebarSection individualRebarSection, BarPosition barPosition);
        IAciTransverseRebarZone CreateTransverseRebarZone(double startFrameRatio, double endFrameRatio, IEnumerable<double> AsvDensityX, IEnumerable<double> AsvDensityY,
            IEnumerable<TransverseRebarType> transverseBarShape, double maxSpacing, IAciIndividualRebarSection individualRebarSection);
        /// <summary>
        /// The groups and zones together form the individual rebar design that Analyze and
        /// FrameDesign accept.
        /// </summary>
        IAciIndividualRebarDesign CreateIndividualRebarDesign(IEnumerable<IAciIndividualRebarGroup> rebarGroups, IEnumerable<IAciTransverseRebarZone> transverseRebarZones);
        /// <summary>
        /// Section design takes a spanRatio alongside the section; fixedRebar is optional.
        /// </summary>
        Task<IAciCrossSectionDesign> DesignTask(IEnumerable<AciCriterion> criteria, IAciConcreteSection concreteSection, IEnumerable<IAciCrossSectionForceSet> forceSets, IAciCrossSectionDesignSpec designSpec, double spanRatio, IAciRebarSection fixedRebar = null);
        IAciCrossSectionDesign Design(IEnumerable<AciCriterion> criteria, IAciConcreteSection concreteSection, IEnumerable<IAciCrossSectionForceSet> forceSets, IAciCrossSectionDesignSpec designSpec, double spanRatio, IAciRebarSection fixedRebar = null);
        /// <summary>
        /// At frame level, fixedRebar is a whole frame design rather than a single rebar section.
        /// </summary>
        Task<IAciFrameDesign> DesignTask(IEnumerable<AciCriterion> criteria, IAciFrame frame, IEnumerable<IAciFrameForceSet> forceSets, IAciFrameDesignSpec designSpec, IAciFrameDesign fixedRebar = null);
        IAciFrameDesign Design(IEnumerable<AciCriterion> criteria, IAciFrame frame, IEnumerable<IAciFrameForceSet> forceSets, IAciFrameDesignSpec designSpec, IAciFrameDesign fixedRebar = null);
        /// <summary>
        /// Takes parallel arrays with one entry per frame; fixedRebar and progressReport are
        /// optional.
        /// </summary>
        IAciFrameDesign[] DesignAll(IEnumerable<AciCriterion>[] criteria, IAciFrame[] frame, IEnumerable<IAciFrameForceSet>[] forceSets, IAciFrameDesignSpec[] designSpec, IAciFrameDesign[] fixedRebar = null, ProgressReport progressReport = null);
        /// <summary>
        /// Runs design and then bar detailing in one batch call; longBarFraction defaults to 0.5,
        /// the same as in BarDetailedDesign.
        /// </summary>
        IAciIndividualRebarDesign[] DesignAndBarDetailAll(IEnumerable<AciCriterion>[] criteria, IAciFrame[] frame, IEnumerable<IAciFrameForceSet>[] forceSets, IAciFrameDesignSpec[] designSpec, double longBarFraction = 0.5, IAciFrameDesign[] fixedRebar = null, ProgressReport progressReport = null);
        Task<IAciIndividualRebarDesign> BarDetailedDesignTask(IAciFrame frame, IEnumerable<IAciFrameForceSet> forceSets, IAciFrameDesign frameDesign, IAciFrameDesignSpec frameDesignSpec, double longBarFraction = 0.5);
        IAciIndividualRebarDesign BarDetailedDesign(IAciFrame frame, IEnumerable<IAciFrameForceSet> forceSets, IAciFrameDesign frameDesign, IAciFrameDesignSpec frameDesignSpec, double longBarFraction = 0.5);
        /// <summary>
        /// Requires longitudinal groups that are already detailed, so longitudinal detailing must
        /// run before transverse detailing.
        /// </summary>
        Task<List<IAciTransverseRebarZone>> TransverseBarDetailedDesignTask(IAciFrame frame, IEnumerable<IAciFrameForceSet> frameForceSets, IAciFrameDesign transverseFrameDesign, IEnumerable<IAciIndividualRebarGroup> detailedLongitudinalBars);
        List<IAciTransverseRebarZone> TransverseBarDetailedDesign(IAciFrame frame, IEnumerable<IAciFrameForceSet> frameForceSets, IAciFrameDesign transverseFrameDesign, IEnumerable<IAciIndividualRebarGroup> detailedLongitudinalBars);
        /// <summary>
        /// Converts an individual rebar design back into a frame design that the IAciFrameDesign
        /// overloads accept.
        /// </summary>
        Task<IAciFrameDesign> FrameDesignTask(IAciFrame frame, IAciIndividualRebarDesign barDesign);
        IAciFrameDesign FrameDesign(IAciFrame frame, IAciIndividualRebarDesign barDesign);
        /// <summary>
        /// Frame analysis accepts either a frame design or an individual rebar design;
        /// includeEquations has no default.
        /// </summary>
        Task<IAciFrameAnalysis> AnalyzeTask(IEnumerable<AciCriterion> criteria, IAciFrame frame, IAciFrameDesign rebar, IEnumerable<IAciFrameForceSet> forceSets, bool includeEquations);
        IAciFrameAnalysis Analyze(IEnumerable<AciCriterion> criteria, IAciFrame frame, IAciFrameDesign rebar, IEnumerable<IAciFrameForceSet> forceSets, bool includeEquations);
        Task<IAciFrameAnalysis> AnalyzeTask(IEnumerable<AciCriterion> criteria, IAciFrame frame, IAciIndividualRebarDesign rebar, IEnumerable<IAciFrameForceSet> forceSets, bool includeEquations);
        IAciFrameAnalysis Analyze(IEnumerable<AciCriterion> criteria, IAciFrame frame, IAciIndividualRebarDesign rebar, IEnumerable<IAciFrameForceSet> forceSets, bool includeEquations);

        Task<IAciCrossSectionAnalysis> AnalyzeTask(IEnumerable<AciCriterion> criteria, IAciConcreteSection concreteSection, IAciRebarSection rebar, IEnumerable<IAciCrossSectionForceSet> forceSets, double spanRatio, bool includeEquations);
        IAciCrossSectionAnalysis Analyze(IEnumerable<AciCriterion> criteria, IAciConcreteSection concreteSection, IAciRebarSection rebar, IEnumerable<IAciCrossSectionForceSet> forceSets, double spanRatio, bool includeEquations);

        /// <summary>
        /// The two batch overloads differ only in the type of the rebar array.
        /// </summary>
        IAciFrameAnalysis[] AnalyzeAll(IEnumerable<AciCriterion>[] criteria, IAciFrame[] frame, IAciFrameDesign[] rebar, IEnumerable<IAciFrameForceSet>[] forceSets, bool includeEquations, ProgressReport progressReport = null);
        IAciFrameAnalysis[] AnalyzeAll(IEnumerable<AciCriterion>[] criteria, IAciFrame[] frame, IAciIndividualRebarDesign[] rebar, IEnumerable<IAciFrameForceSet>[] forceSets, bool includeEquations, ProgressReport progressReport = null);
        /// <summary>
        /// Development length of one bar, selected by component and bar index, for the given hook
        /// type.
        /// </summary>
        double TensionDevelopmentLength(HookType hookType, IAciConcreteSection concreteSection, IAciRebarSection rebarSection, IAciRebarSectionComponent rebarSectionComponent, int barIndex);
        /// <summary>
        /// Returns nothing, so its effect falls on state held by the calculator rather than on
        /// values passed in.
        /// </summary>
        void SetCurrentUnitSystem(Bentley.Structural.UnitsApi1.UnitSystemSpec unitSystem);
        /// <summary>
        /// Each SaveData overload has a ReadData twin that returns the same data through out
        /// parameters; criteria and force sets are saved and read together.
        /// </summary>
        void SaveData(string fileName, IAciFrame frame);
        void SaveData(string fileName, IAciFrameDesign rebar);
        void SaveData(string fileName, IEnumerable<AciCriterion> designCriteria, IEnumerable<IAciFrameForceSet> forceSets);
        void SaveData(string fileName, IAciFrameDesignSpec designSpec);
        void SaveData(string fileName, IAciFrameAnalysis analysis);
        void SaveData(string fileName, IAciIndividualRebarDesign design);
        void ReadData(string fileName, out IAciFrame frame);
        void ReadData(string fileName, out IAciFrameDesign rebar);
        void ReadData(string fileName, out IEnumerable<AciCriterion> designCriteria, out IEnumerable<IAciFrameForceSet> forceSets);
        void ReadData(string fileName, out IAciFrameDesignSpec designSpec);
        void ReadData(string fileName, out IAciFrameAnalysis analysis);
        void ReadData(string fileName, out IAciIndividualRebarDesign design);

    }
}
