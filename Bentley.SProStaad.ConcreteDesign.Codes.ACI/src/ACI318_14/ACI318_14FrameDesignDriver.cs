using Bentley.SProStaad.ConcreteDesign.Common.Helpers;
using Bentley.Structural.Aci318_14;
using Bentley.Structural.GeometryApi1;
using Bentley.Structural.UnitsApi1;
using MathExtensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Bentley.SProStaad.ConcreteDesign.Common;
using static Bentley.SProStaad.ConcreteDesign.Common.FrameDesignEnums;
using static Bentley.SProStaad.ConcreteDesign.Common.FrameDesignInputStructs;
using BarCoating = Bentley.Structural.Aci318_14.BarCoating;
using TransverseRebarType = Bentley.Structural.Aci318_14.TransverseRebarType;

namespace Bentley.SProStaad.ConcreteDesign.Codes.ACI.ACI318_14
{
    public class ACI318_14FrameDesignDriver : FrameDesignDriverBase
    {
        /// <summary>
        /// Static state shared by all instances of this driver. OnResetDriver on any one instance
        /// clears the initialization flag for every instance and keeps the calculator.
        /// </summary>
        private static bool bIsACIConcreteSerivicesInitialized = false;
        private static IAciCalculator ACICalculator = null;
        /// <summary>
        /// Unit spec last handed to the shared calculator. It is written only by
        /// SetImperialUnitSystem and SetMetricUnitSystem and is shared by every instance, like the
        /// calculator.
        /// </summary>
        private static UnitSystemSpec ACIUnitSystem;

        /// <summary>
        /// Ordered option lists filled by OnInitialize. GetRebarDesignSpecification passes one of
        /// them to the calculator, picked by the flags in the rebar struct. The two lists of each
        /// pair hold the same options in a different order.
        /// </summary>
        private readonly List<DesignOption> m_columnDesignOptionsNumberThenSize = new List<DesignOption>();
        private readonly List<DesignOption> m_columnDesignOptionsSizeThenNumber = new List<DesignOption>();
        private readonly List<DesignOption> m_beamDesignOptionsNumberThenSizeThenLayers = new List<DesignOption>();
        private readonly List<DesignOption> m_beamDesignOptionsSizeThenNumberThenLayers = new List<DesignOption>();

        /// <summary>
        /// Set only by GetConcreteSectionComponent. It is read by CreateACISpanSectionComponents,
        /// GetConcreteSection, GetCrossSectionDesignSpecification and GetSectionType, so until that
        /// method runs it holds the enum's default value.
        /// </summary>
        private SectionType m_sectionType;

        /// <summary>
        /// Maps the integer code onto UnitSystem and pushes the matching spec to the calculator.
        /// ACICalculator must already exist, which OnInitialize ensures by creating it first. A
        /// value that is neither imperial nor metric matches no case, so the calculator keeps
        /// whatever unit system it had.
        /// </summary>
        private void SetUpUnitSystem(int iUnitSystem)
        {
            switch (EnumHelper.ParseEnumValue<UnitSystem>(iUnitSystem))
            {
                case UnitSystem.ImperialSystem:
                    SetImperialUnitSystem();
                    break;

                case UnitSystem.MetricSystem:
                    SetMetricUnitSystem();
                    break;
            }
        }

        private void SetImperialUnitSystem()
        {
            // Imperial spec: lengths in inches and forces in KPF. Every length read from the
            // native structs, including section sizes, covers and bar sizes, is then taken by the
            // calculator in these units.
            ACIUnitSystem = new UnitSystemSpec()
            {
                Length = LengthUnit.Inch,
                Force = ForceUnit.KPF,
                Angle = AngleUnit.Degrees,
                Mass = MassUnit.MASS_US_SLUG,
                Time = TimeUnit.Seconds,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius,
                TemperatureChange = TemperatureChangeUnit.Celsius
            };
            // Storing the spec in the static field has no effect on calculations by itself. Only
            // this call changes the units the calculator works in.
            ACICalculator.SetCurrentUnitSystem(ACIUnitSystem);
        }

        private void SetMetricUnitSystem()
        {
            // Metric spec: lengths in meters and forces in kilonewtons. Angles, time and
            // temperature match the imperial spec.
            ACIUnitSystem = new UnitSystemSpec()
            {
                Length = LengthUnit.Meters,
                Force = ForceUnit.KILONEWTONS,
                Angle = AngleUnit.Degrees,
                Mass = MassUnit.Kilograms,
                Time = TimeUnit.Seconds,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius,
                TemperatureChange = TemperatureChangeUnit.Celsius
            };
            ACICalculator.SetCurrentUnitSystem(ACIUnitSystem);
        }

        /// <summary>
        /// Guarded by the shared flag. Only the first call after start-up or after OnResetDriver
        /// sets units and installs geometry services. On later calls iUnitSystem is ignored, even
        /// when it names a different system.
        /// </summary>
        private void InitializeUnitsAndGeometryServices(int iUnitSystem)
        {
            if (!bIsACIConcreteSerivicesInitialized)
            {
                SetUpUnitSystem(iUnitSystem);
                // Runs at most once per initialization cycle, and only after the unit system has
                // been set without throwing. If either step throws, the flag stays false and the
                // next call tries both again.
                Bentley.Structural.Geometry.GeometryService.InstallForApi1();
                bIsACIConcreteSerivicesInitialized = true;
            }
        }

        /// <summary>
        /// Every builder in this class goes through this accessor. Before the first OnInitialize it
        /// returns null, and any builder called then would throw NullReferenceException.
        /// </summary>
        public IAciCalculator GetACICalculatorObject()
        {
            return ACICalculator;
        }

        public UnitSystemSpec GetACIUnitSystem()
        {
            return ACIUnitSystem;
        }

        /// <summary>
        /// Reports the shared flag, so after OnResetDriver on any instance it returns false for
        /// every instance until the next OnInitialize.
        /// </summary>
        public bool GetCurrentStateOfConcreteServices()
        {
            return bIsACIConcreteSerivicesInitialized;
        }

        /// <summary>
        /// Prepares this instance and the shared services. Any exception is swallowed and recorded
        /// only in bHasDesignFailed, so callers must check that flag. When something throws midway,
        /// the option lists may be only partly filled.
        /// </summary>
        protected override void OnInitialize(int iDesignCode, int iUnitSystem)
        {
            try
            {
                bHasDesignFailed = false;
                // Creates a new calculator on every call and replaces the shared one for all
                // instances, including those initialized earlier.
                ACICalculator = AciCalculations.Calculator();
                InitializeUnitsAndGeometryServices(iUnitSystem);

                //Design Option for Column design
                m_columnDesignOptionsNumberThenSize.Add(DesignOption.IncreaseNumBars);
                m_columnDesignOptionsNumberThenSize.Add(DesignOption.IncreaseBarSize);

                // Same two column options in the opposite order. GetRebarDesignSpecification uses
                // this list when ColumnBarDesignOptions asks for bar size first.
                m_columnDesignOptionsSizeThenNumber.Add(DesignOption.IncreaseBarSize);
                m_columnDesignOptionsSizeThenNumber.Add(DesignOption.IncreaseNumBars);
                
                //Design Option for Beam Design
                m_beamDesignOptionsNumberThenSizeThenLayers.Add(DesignOption.IncreaseNumBars);
                // Both beam lists end with IncreaseBarLayers; only the order of the first two
                // options differs between them.
                m_beamDesignOptionsNumberThenSizeThenLayers.Add(DesignOption.IncreaseBarSize);
                m_beamDesignOptionsNumberThenSizeThenLayers.Add(DesignOption.IncreaseBarLayers);

                m_beamDesignOptionsSizeThenNumberThenLayers.Add(DesignOption.IncreaseBarSize);
                m_beamDesignOptionsSizeThenNumberThenLayers.Add(DesignOption.IncreaseNumBars);
                m_beamDesignOptionsSizeThenNumberThenLayers.Add(DesignOption.IncreaseBarLayers);
            }
            catch (Exception)
            {
                // The failure is kept rather than rethrown, so the base class sees an
                // initialization error only through this flag.
                bHasDesignFailed = true;
            }
        }
        protected override FrameDesignInfoBase CreateFrameDesignInfo(long FrameNo)
        {
            // Each info object gets this driver, so it reaches the shared calculator and the
            // builders below through it.
            return new ACI318_14FrameDesignInfo(FrameNo, this);
        }

        protected override PerformFrameDesignBase CreateDesign()
        {
            return new ACI318_14PerformDesign(this);
        }

        /// <summary>
        /// Clears the failure and the shared flag so the next OnInitialize sets the unit system
        /// again and reinstalls geometry services. The calculator is kept, so a design after the
        /// reset still has one. The option lists and m_sectionType are instance fields and are
        /// left as they are.
        /// </summary>
        protected override void OnResetDriver()
        {
            bHasDesignFailed = false;
            bIsACIConcreteSerivicesInitialized = false;
        }
        /// <summary>
        /// Reads the native struct into a managed ConcreteMaterialDataStructs; the pointer must
        /// address memory laid out like that struct. The integer aggregate composition is cast
        /// straight to the library enum without a range check, and the last argument is passed as
        /// null.
        /// </summary>
        public IAciConcreteMaterial GetMaterialForCurrentSpan(IntPtr ConcreteMaterialData)
        {
            ConcreteMaterialDataStructs ConcreteMaterialDataObject = (ConcreteMaterialDataStructs)Marshal.PtrToStructure(ConcreteMaterialData, typeof(ConcreteMaterialDataStructs));
            IAciConcreteMaterial ConcreteMaterial = GetACICalculatorObject()
                .CreateConcreteMaterial(
                    ConcreteMaterialDataObject.ConcreteCompressiveStrength,
                    ConcreteMaterialDataObject.ConcreteDensity,
                    ConcreteMaterialDataObject.AggregateSize,
                    (AggregateComposition)ConcreteMaterialDataObject.AggregateComposition,
                    null);
            return ConcreteMaterial;
        }
        /// <summary>
        /// Only the member length and the two transverse support widths come from the input. Every
        /// other span flag is fixed here, except the second-order flag, which follows
        /// IsMemberLateralLoadResisting. supportData and concreteDesignData must address
        /// SupportInformation and ConcreteDesignParameters layouts respectively.
        /// </summary>
        public IAciSpanData GetSpanData(IntPtr supportData, IntPtr concreteDesignData)
        {
            SupportInformation support = (SupportInformation)Marshal.PtrToStructure(supportData, typeof(SupportInformation));
            ConcreteDesignParameters currentGroupData = (ConcreteDesignParameters)Marshal.PtrToStructure(concreteDesignData, typeof(ConcreteDesignParameters));

            // Any non-zero value counts as true; for example, 2 gives true and 0 gives false.
            Boolean SecondOrderEffectPresentInFlexureCompression = currentGroupData.IsMemberLateralLoadResisting == 0 ? false : true;

            IAciSpanData SpanData = GetACICalculatorObject().CreateSpanData(
                currentGroupData.MemberLength,
                false,
                false,
                0,
                0,
                support.TransverseSupportWidthStart,
                support.TransverseSupportWidthEnd,
                true, //PurlinsAtStartOfSpan
                true, //PurlinsAtEndOfSpan
                SecondOrderEffectPresentInFlexureCompression, //SecondOrderEffectPresentInFlexureCompression
                false); //CompressionReinforcementAnchored

            return SpanData;
        }

        /// <summary>
        /// Besides building segment data, this records the member type through SetMemberType.
        /// GetRebarDesignSpecification and GetCrossSectionDesignSpecification read that value
        /// later, so this must run first for each member.
        /// </summary>
        public IAciSpanSegmentData GetSpanSegmentData(IntPtr ConcreteDesignData)
        {
            ConcreteDesignParameters currentGroupData = (ConcreteDesignParameters)Marshal.PtrToStructure(ConcreteDesignData, typeof(ConcreteDesignParameters));
            // Only exactly 1 means beam. Any other value, such as 2, gives a column, unlike the
            // bracing flags below, where any non-zero value means true.
            MemberType currentMemberType = (currentGroupData.IsMemberBeam == 1) ? MemberType.Beam : MemberType.Column; 
            SetMemberType(currentMemberType);

            Boolean bBraced_X = currentGroupData.IsBracedInXDir == 0 ? false : true;
            Boolean bBraced_Y = currentGroupData.IsBracedInYDir == 0 ? false : true;

            if (currentMemberType == MemberType.Beam)
            {
                // A beam is always treated as braced in X, whatever the input says; Y bracing
                // still comes from IsBracedInYDir.
                bBraced_X = true;       // Overriding for Beam Design.
            }            

            IAciSpanSegmentData SpanSegmentData = GetACICalculatorObject().CreateSpanSegmentData(currentMemberType, bBraced_X, bBraced_Y);

            return SpanSegmentData;
        }
        
        /// <summary>
        /// Places all six force components at the centroid of the given section and zeroes tiny
        /// components. The section must therefore already be built, which GetConcreteSection does.
        /// </summary>
        public IAciCrossSectionForce GetCrossSectionForce(string strForceName, IntPtr crossSectionForceData, IAciConcreteSection concreteSection)
        {
            SectionForces crossSectionForce = (SectionForces)Marshal.PtrToStructure(crossSectionForceData, typeof(SectionForces));
            IPoint2D LocationCentroid = concreteSection.SectionProperties.Centroid;

            // Tolerances are in the current calculator units. Forces with magnitude up to 0.01 and
            // moments up to 0.001 become exactly zero: Fx = 0.008 becomes 0, Fx = -0.02 stays
            // -0.02, and Mz = 0.0005 becomes 0.
            double ForceEpsilonCheck = 0.01;
            double MomentEpsilonCheck = 0.001;

            // The arguments alternate force and moment (Fx, Mz, Fy, My, Fz, Mx), so each force is
            // paired with the moment about a different axis. Any reordering must keep these pairs
            // exactly as they are.
            IAciCrossSectionForce crossSectionForceACI = GetACICalculatorObject()
                .CreateSectionForce(
                strForceName,
                LocationCentroid,
                ((Math.Abs(crossSectionForce.Fx) <= ForceEpsilonCheck) ? 0 : crossSectionForce.Fx),
                ((Math.Abs(crossSectionForce.Mz) <= MomentEpsilonCheck) ? 0 : crossSectionForce.Mz),
                ((Math.Abs(crossSectionForce.Fy) <= ForceEpsilonCheck) ? 0 : crossSectionForce.Fy),
                ((Math.Abs(crossSectionForce.My) <= MomentEpsilonCheck) ? 0 : crossSectionForce.My),
                ((Math.Abs(crossSectionForce.Fz) <= ForceEpsilonCheck) ? 0 : crossSectionForce.Fz),
                ((Math.Abs(crossSectionForce.Mx) <= MomentEpsilonCheck) ? 0 : crossSectionForce.Mx));

            return crossSectionForceACI;
        }
        
        public IAciSpanForce GetSpanForce(List<IAciCrossSectionForce> CrossSectionForceList, IAciSpan CurrentSpan)
        {
            // The forces are matched to positions through CurrentSpan.SectionSpanRatios, so the
            // list must be ordered like that ratio array. The name "Span Force" and the true flag
            // are fixed for every span.
            return GetACICalculatorObject().CreateSpanForce("Span Force", true, CrossSectionForceList.ToArray(), CurrentSpan.SectionSpanRatios);
        }

        /// <summary>
        /// Copies the native BasicRebarInformation fields to the out parameters unchanged, with no
        /// unit conversion or validation. Negative or zero bar counts pass through as given.
        /// </summary>
        public void GetBasicRebarData(IntPtr BasicRebarData, out double Fy, out double Es, out int RightBarsNo, out int LeftBarsNo, out int TopBarsNo, out int BottomBarsNo, out int CircularBarNo, out int TransverseBarsNo, out double fyTransverseSteel, out int columnLinkType)
        {
            BasicRebarInformation basicRebarInformation = (BasicRebarInformation)Marshal.PtrToStructure(BasicRebarData, typeof(BasicRebarInformation));

            Fy = basicRebarInformation.RebarYieldStrength;
            Es = basicRebarInformation.RebarElasticModulus;
            fyTransverseSteel = basicRebarInformation.TransverseSteelFy;
            TopBarsNo = basicRebarInformation.NumberOfTopBars;
            LeftBarsNo = basicRebarInformation.NumberOfLeftBars;
            RightBarsNo = basicRebarInformation.NumberOfRightBars;
            BottomBarsNo = basicRebarInformation.NumberOfBottomBars;
            CircularBarNo = basicRebarInformation.NumberOfCircularBars;
            TransverseBarsNo = basicRebarInformation.NumberOfTransverseBars;
            columnLinkType = basicRebarInformation.ColumnLinkType;
        }
        
        public IAciRebarMaterial GetRebarMaterial(double Fy, double Es)
        {
            return GetACICalculatorObject().CreateRebarMaterial(Fy, Es);
        }
        public IAciIndividualRebarSection GetIndividualRebarData(IAciRebarMaterial RebarMaterial, BarCoating barCoating, double BarSize)
        {
            // The wrapper takes the material first, but the calculator takes bar size first; keep
            // that in mind when adding parameters.
            return GetACICalculatorObject().CreateIndividualRebarSection(BarSize, RebarMaterial, barCoating);
        }

        public IList<double> GetMinBarCenterSpacings(MemberType Type, double MaxAggregateSize, List<IAciIndividualRebarSection> Rebars)
        {
            // Returns the minimum centre spacings the calculator derives for the member type,
            // aggregate size and bars, one list for the whole set of candidate bars.
            return GetACICalculatorObject().CodeMinBarCenterSpacings(Type, MaxAggregateSize, Rebars);
        }

        public IList<double> GetMaxBarCenterSpacings(MemberType Type, List<IAciIndividualRebarSection> Rebars)
        {
            return GetACICalculatorObject().CodeMaxBarCenterSpacings(Type, Rebars);
        }

        /// <summary>
        /// Maps one ACIDesignOptions value to a fresh option list in the same orders as the fields
        /// filled by OnInitialize. Any value not listed gives a single Unset entry rather than an
        /// empty list.
        /// </summary>
        private List<DesignOption> GetDesignOptions(ACI318_14InputDataStructs.ACIDesignOptions BarDesignOptions)
        {
            List<DesignOption> DesignOptions = new List<DesignOption>();
            switch (BarDesignOptions)
            {
                case ACI318_14InputDataStructs.ACIDesignOptions.Column_Increase_BarNums_And_ThenSize:
                    DesignOptions.Add(DesignOption.IncreaseNumBars);
                    DesignOptions.Add(DesignOption.IncreaseBarSize);
                    break;
                case ACI318_14InputDataStructs.ACIDesignOptions.Column_Increase_BarSize_And_ThenNums:
                    DesignOptions.Add(DesignOption.IncreaseBarSize);
                    DesignOptions.Add(DesignOption.IncreaseNumBars);
                    break;
                case ACI318_14InputDataStructs.ACIDesignOptions.Beam_Increase_BarNums_And_ThenSize_And_ThenLayers:
                    DesignOptions.Add(DesignOption.IncreaseNumBars);
                    DesignOptions.Add(DesignOption.IncreaseBarSize);
                    DesignOptions.Add(DesignOption.IncreaseBarLayers);
                    break;
                case ACI318_14InputDataStructs.ACIDesignOptions.Beam_Increase_BarSize_And_ThenNums_And_ThenLayers:
                    DesignOptions.Add(DesignOption.IncreaseBarSize);
                    DesignOptions.Add(DesignOption.IncreaseNumBars);
                    DesignOptions.Add(DesignOption.IncreaseBarLayers);
                    break;
                default:
                    DesignOptions.Add(DesignOption.Unset);
                    break;
            }
            return DesignOptions;
        }
        
        /// <summary>
        /// Builds a straight bar line from start to end. By default it allows at least 2 bars and
        /// at most 2 layers, skips neither end bar and fixes no locations. The alignment passed is
        /// always Offset.Center, whatever offset is passed as the lateral side.
        /// </summary>
        private IAciRebarDesignSpec GetLinearRebarDesignSpecifications(IPoint2D start, IPoint2D end, BarPosition position, List<IAciIndividualRebarSection> bars, List<DesignOption> barDesignOptions,
             IList<double> minBarSpacings, IList<double> maxBarSpacings, int designGroup, LateralOffset offset, bool skipStartBar = false, bool skipEndBar = false, int minNoOfBars = 2,
             int maxNoOfLayers = 2, List<double> fixedBarLocations = null)
        {
            return GetACICalculatorObject().CreateLinearRebarDesignSpec(start, end, position, bars, minBarSpacings, maxBarSpacings, barDesignOptions, designGroup, offset, minNoOfBars, maxNoOfLayers, skipStartBar, skipEndBar, fixedBarLocations, Bentley.Structural.Aci318_14.Offset.Center);
        }

        private IAciRebarDesignSpec GetRectangularRebarDesignSpecification(ICurve2D rectShape, List<IAciIndividualRebarSection> bars, List<DesignOption> barDesignOptions, IList<double> minBarSpacings, IList<double> maxBarSpacings, int designGroup, LateralOffset offset, IEnumerable<double> fixedBarLocations)
        {
            // Bars follow the closed outline passed in, with BarPosition.None and 0 fixed for the
            // position and the count after the offset.
            return GetACICalculatorObject().CreateRebarDesignSpec(rectShape, BarPosition.None, bars, minBarSpacings, maxBarSpacings, barDesignOptions, designGroup, offset, 0, fixedBarLocations);
        }

        private IAciRebarDesignSpec GetTeeRebarDesignSpecification(ICurve2D teeShape, List<IAciIndividualRebarSection> bars, List<DesignOption> barDesignOptions, IList<double> minBarSpacings, IList<double> maxBarSpacings, int designGroup, LateralOffset offset, IEnumerable<double> fixedBarLocations)
        {
            // Identical to the rectangular builder apart from the outline; both reach the same
            // calculator method.
            return GetACICalculatorObject().CreateRebarDesignSpec(teeShape, BarPosition.None, bars, minBarSpacings, maxBarSpacings, barDesignOptions, designGroup, offset, 0, fixedBarLocations);
        }

        private IAciRebarDesignSpec GetCircularRebarDesignSpecification(List<IAciIndividualRebarSection> bars, List<DesignOption> barDesignOptions, IPoint2D centerPoint, IList<double> minBarSpacings, IList<double> maxBarSpacings, int designGroup, int minNoOfBarsProvided, double startAngle, double sweepAngle, double radius, Offset offset)
        {
            // The calculator takes the centre, radius and angles first, in a different order from
            // this wrapper. It also receives fixed false and true flags and no fixed bar
            // locations.
            return GetACICalculatorObject().CreateCircularRebarDesignSpec(centerPoint, radius, startAngle, sweepAngle, BarPosition.None, bars, minBarSpacings, maxBarSpacings, barDesignOptions, designGroup, offset, minNoOfBarsProvided, false, true, null);
        }
        
        /// <summary>
        /// Builds the bar layout for the current member. Beams get separate top and bottom lines
        /// plus optional side lines, and columns get one layout around the section. The member type
        /// comes from the last GetSpanSegmentData call, while the section type is read here from
        /// concreteSectionData. Any exception, or a beam section that is neither rectangular nor
        /// tee, returns null instead of a list.
        /// </summary>
        public List<IAciRebarDesignSpec> GetRebarDesignSpecification(IntPtr rebarGeometryData, IntPtr concreteSectionData, IntPtr rebarData,
            List<IAciIndividualRebarSection> topBars, List<IAciIndividualRebarSection> bottomBars, List<IAciIndividualRebarSection> leftBars,
            List<IAciIndividualRebarSection> rightBars, List<IAciIndividualRebarSection> circularBars, IList<double> minTopBarSpacings, IList<double> maxTopBarSpacings,
            IList<double> minBottomBarSpacings, IList<double> maxBottomBarSpacings, IList<double> minLeftBarSpacings, IList<double> maxLeftBarSpacings,
            IList<double> minRightBarSpacings, IList<double> maxRightBarSpacings, IList<double> minCircularBarSpacings, IList<double> maxCircularBarSpacings, bool isBiaxialMomenetPresent)
        {
            ACI318_14InputDataStructs.ACI318_14RebarDesignStruct rebarDataStruct =
                (ACI318_14InputDataStructs.ACI318_14RebarDesignStruct)Marshal.PtrToStructure(rebarData, typeof(ACI318_14InputDataStructs.ACI318_14RebarDesignStruct));
            ConcreteSectionParameters concreteSectionParameters =
                (ConcreteSectionParameters)Marshal.PtrToStructure(concreteSectionData, typeof(ConcreteSectionParameters));

            bool isBeamMember = GetMemberType();
            // Cast directly from the integer, unlike GetConcreteSectionComponent, which parses it;
            // both read the same field of ConcreteSectionParameters.
            SectionType iSectionType = (SectionType)concreteSectionParameters.iSectionType;

            // The start, end and side points returned here already sit inside the section, moved
            // in by the side, top and bottom clear covers.
            RebarBoundaryGeometryInfo rebarGeometry = RebarHelper.GetRebarBoundaryPoints(rebarDataStruct.ClearCoverSideRebar, rebarDataStruct.ClearCoverTopRebar, rebarDataStruct.ClearCoverBottomRebar, concreteSectionParameters.daSectionProps, iSectionType);

            IPoint2D TopEnd = Create.Point2D(rebarGeometry.topendpointXCoord, rebarGeometry.topendpointZCoord);
            IPoint2D TopStart = Create.Point2D(rebarGeometry.topstartpointXCoord, rebarGeometry.topstartpointZCoord);
            IPoint2D BottomEnd = Create.Point2D(rebarGeometry.bottomendpointXCoord, rebarGeometry.bottomendpointZCoord);
            IPoint2D BottomStart = Create.Point2D(rebarGeometry.bottomstartpointXCoord, rebarGeometry.bottomstartpointZCoord);

            IPoint2D SideBeforeEnd = null;
            IPoint2D SideBeforeStart = null;

            List<IAciRebarDesignSpec> listRebarDesignSpec = new List<IAciRebarDesignSpec>();
            try
            {
                if (isBeamMember)
                {
                    // The default is number first. A face switches to size first only when its
                    // flag equals the value tested below, and because the variable is not reset
                    // between faces, a switch made for the top bars also applies to the bottom
                    // bars.
                    List<DesignOption> BeamDesignOption = m_beamDesignOptionsNumberThenSizeThenLayers;

                    switch (iSectionType)
                    {
                        case SectionType.Rectangular:
                            if (rebarDataStruct.TopBarDesignOptions == ACI318_14InputDataStructs.ACIDesignOptions.Column_Increase_BarSize_And_ThenNums)
                            {
                                BeamDesignOption = m_beamDesignOptionsSizeThenNumberThenLayers;
                            }
                            // Top bars form design group 0 and bottom bars group 1, so the
                            // calculator can size the two faces separately.
                            listRebarDesignSpec.Add(GetLinearRebarDesignSpecifications(TopStart, TopEnd, BarPosition.Top, topBars, BeamDesignOption, minTopBarSpacings, maxTopBarSpacings, 0, LateralOffset.Right));
                          
                            if (rebarDataStruct.BottomBarDesignOptions == ACI318_14InputDataStructs.ACIDesignOptions.Column_Increase_BarSize_And_ThenNums)
                            {
                                BeamDesignOption = m_beamDesignOptionsSizeThenNumberThenLayers;
                            }
                            listRebarDesignSpec.Add(GetLinearRebarDesignSpecifications(BottomStart, BottomEnd, BarPosition.Bottom, bottomBars, BeamDesignOption, minBottomBarSpacings, maxBottomBarSpacings, 1, LateralOffset.Left));

                            // daSectionProps[2] is the value CreateRectangularComponent uses as
                            // the box height, so side bars are added only for biaxial moment with
                            // a height above 36 in the current length unit. For example, a height
                            // of 40 gives four lines and a height of 30 gives two.
                            if (isBiaxialMomenetPresent && concreteSectionParameters.daSectionProps[2] > 36)
                            {
                                // Side lines run between the bottom and top corner points, which
                                // already belong to the top and bottom lines. Skipping both end
                                // bars keeps those corners from being doubled. Both sides share
                                // group 2 and always use the number-first list.
                                listRebarDesignSpec.Add(GetLinearRebarDesignSpecifications(BottomStart, TopStart, BarPosition.Left, leftBars, m_beamDesignOptionsNumberThenSizeThenLayers, minLeftBarSpacings, maxLeftBarSpacings, 2, LateralOffset.Right, true, true));
                                listRebarDesignSpec.Add(GetLinearRebarDesignSpecifications(BottomEnd, TopEnd, BarPosition.Right, rightBars, m_beamDesignOptionsNumberThenSizeThenLayers, minRightBarSpacings, maxRightBarSpacings, 2, LateralOffset.Left, true, true));
                            }
                            break;
                        case SectionType.Tee:
                            // For a tee beam, the side lines stop at the side-top points moved
                            // down by the bottom clear cover, not at the top bar line.
                            SideBeforeEnd = Create.Point2D(rebarGeometry.sideendtopX, (rebarGeometry.sideendtopZ - rebarDataStruct.ClearCoverBottomRebar));
                            SideBeforeStart = Create.Point2D(rebarGeometry.sidestarttopX, (rebarGeometry.sidestarttopZ - rebarDataStruct.ClearCoverBottomRebar));

                            // Two points on the top bar line's Z at the X of the side-start and
                            // side-end points. They become fixed bar locations on the top line.
                            IPoint2D tempTopEnd = Create.Point2D(rebarGeometry.sidestarttopX, rebarGeometry.topendpointZCoord);
                            IPoint2D tempTopStart = Create.Point2D(rebarGeometry.sideendtopX, rebarGeometry.topendpointZCoord);
                            IPoint2D[] pts = new IPoint2D[] { tempTopEnd, tempTopStart };

                            ICurve2D LineSegment = Create.LineSegment2D(TopStart, TopEnd);
                            List<double> fixedBarLocationsTop = new List<double>();
                            // Each point becomes its position along TopStart to TopEnd as a
                            // fraction from FractionBounded. For a line from x = 0 to x = 20, a
                            // point at x = 5 is a quarter of the way along.
                            for (int i = 0; i < pts.Count(); i++)
                            {
                                fixedBarLocationsTop.Add(LineSegment.FractionBounded(pts[i]));
                            }

                            if (rebarDataStruct.TopBarDesignOptions == ACI318_14InputDataStructs.ACIDesignOptions.Column_Increase_BarSize_And_ThenNums)
                            {
                                BeamDesignOption = m_beamDesignOptionsSizeThenNumberThenLayers;
                            }
                            // The trailing 2, 2 repeat the defaults for minimum bars and maximum
                            // layers and are needed only to reach the fixed locations argument.
                            listRebarDesignSpec.Add(GetLinearRebarDesignSpecifications(TopStart, TopEnd, BarPosition.Top, topBars, BeamDesignOption, minTopBarSpacings, maxTopBarSpacings, 0, LateralOffset.Right, false, false, 2, 2, fixedBarLocationsTop));

                            if (rebarDataStruct.BottomBarDesignOptions == ACI318_14InputDataStructs.ACIDesignOptions.Column_Increase_BarSize_And_ThenNums)
                            {
                                BeamDesignOption = m_beamDesignOptionsSizeThenNumberThenLayers;
                            }
                            listRebarDesignSpec.Add(GetLinearRebarDesignSpecifications(BottomStart, BottomEnd, BarPosition.Bottom, bottomBars, BeamDesignOption, minBottomBarSpacings, maxBottomBarSpacings, 1, LateralOffset.Left));

                            // For a tee the test uses daSectionProps[3], which CreateTeeComponents
                            // uses as the overall height, in place of index 2.
                            if (isBiaxialMomenetPresent && concreteSectionParameters.daSectionProps[3] > 36)
                            {
                                listRebarDesignSpec.Add(GetLinearRebarDesignSpecifications(BottomStart, SideBeforeStart, BarPosition.Left, leftBars, m_beamDesignOptionsNumberThenSizeThenLayers, minLeftBarSpacings, maxLeftBarSpacings, 2, LateralOffset.Right, true, true));
                                listRebarDesignSpec.Add(GetLinearRebarDesignSpecifications(BottomEnd, SideBeforeEnd, BarPosition.Right, rightBars, m_beamDesignOptionsNumberThenSizeThenLayers, minRightBarSpacings, maxRightBarSpacings, 2, LateralOffset.Left, true, true));
                            }
                            break;
                        default:
                            // An unsupported beam section returns null at once, without the catch
                            // below.
                            return null;
                    }
                }
                else
                {   //Column Design                    
                    // Columns use one option list for the whole layout, picked from
                    // ColumnBarDesignOptions only.
                    List<DesignOption> ColumnDesignOptions = m_columnDesignOptionsNumberThenSize;
                    if (rebarDataStruct.ColumnBarDesignOptions == ACI318_14InputDataStructs.ACIDesignOptions.Column_Increase_BarSize_And_ThenNums)
                    {
                        ColumnDesignOptions = m_columnDesignOptionsSizeThenNumber;
                    }


                    switch (iSectionType)
                    {
                        case SectionType.Rectangular:
                            //All Rebars same
                            IPoint2D[] TopPointsRectangular = new IPoint2D[] { TopStart, TopEnd, BottomEnd, BottomStart };
                            // The four corners form a closed perimeter, and each corner is also
                            // passed as a fixed location, so a bar is always placed at each of
                            // them. All four faces use topBars and the top spacings.
                            ICurve2D TopCurveRectangular = Create.Polygon2D(TopPointsRectangular).Surface(0).Perimeter;
                            List<double> fixedBarLocationsTopRectangular = new List<double>();
                            for (int i = 0; i < TopPointsRectangular.Count(); i++)
                            {
                                fixedBarLocationsTopRectangular.Add(TopCurveRectangular.FractionBounded(TopPointsRectangular[i]));
                            }
                            listRebarDesignSpec.Add(GetRectangularRebarDesignSpecification(TopCurveRectangular, topBars, ColumnDesignOptions, minTopBarSpacings, maxTopBarSpacings, 0, LateralOffset.Right, fixedBarLocationsTopRectangular));
                            break;
                        case SectionType.Tee:
                            // A tee column gets an eight-point outline following the flange and
                            // web, built from the boundary points with covers already applied.
                            IPoint2D SideTopStart = Create.Point2D(rebarGeometry.topstartpointXCoord, rebarGeometry.sidestarttopZ);
                            IPoint2D SideTopEnd = Create.Point2D(rebarGeometry.topendpointXCoord, rebarGeometry.sideendtopZ);
                            SideBeforeEnd = Create.Point2D(rebarGeometry.sideendtopX, rebarGeometry.sideendtopZ);
                            SideBeforeStart = Create.Point2D(rebarGeometry.sidestarttopX, rebarGeometry.sidestarttopZ);
                            IPoint2D SideBottomEnd = Create.Point2D(rebarGeometry.sideendbottomX, rebarGeometry.sideendbottomZ);
                            IPoint2D SideBottomStart = Create.Point2D(rebarGeometry.sidestartbottomX, rebarGeometry.sidestartbottomZ);

                            IPoint2D sideTopStartWithoutClearCover = Create.Point2D(rebarGeometry.sidestarttopX, rebarGeometry.topendpointZCoord);
                            IPoint2D sideTopEndWithoutClearCover = Create.Point2D(rebarGeometry.sideendtopX, rebarGeometry.topendpointZCoord);

                            IPoint2D[] TeeSectionTopRebarPoints = new IPoint2D[] { BottomStart, SideBeforeStart, SideTopStart, TopStart, TopEnd, SideTopEnd, SideBeforeEnd, BottomEnd };
                            // The fixed locations use a second point set. It drops the two
                            // side-before points and adds two points on the top edge at the side X
                            // positions, giving eight fixed locations measured along the outline
                            // built from the first set.
                            IPoint2D[] TeeSectionTopRebarPointsWithoutClearCover = new IPoint2D[] { BottomStart, SideTopStart, TopStart, sideTopStartWithoutClearCover, sideTopEndWithoutClearCover, TopEnd, SideTopEnd, BottomEnd };

                            ICurve2D TeeShapeTopCurve = Create.Polygon2D(TeeSectionTopRebarPoints).Surface(0).Perimeter;

                            List<double> fixedBarLocationsTopTeeBeam = new List<double>();
                            for (int i = 0; i < TeeSectionTopRebarPointsWithoutClearCover.Count(); i++)
                            {
                                fixedBarLocationsTopTeeBeam.Add(TeeShapeTopCurve.FractionBounded(TeeSectionTopRebarPointsWithoutClearCover[i]));
                            }

                            listRebarDesignSpec.Add(GetTeeRebarDesignSpecification(TeeShapeTopCurve, topBars, ColumnDesignOptions, minTopBarSpacings, maxTopBarSpacings, 0, LateralOffset.Right, fixedBarLocationsTopTeeBeam));
                            break;
                        case SectionType.CircularSection:

                            // daSectionProps[11] is the same radius
                            // CreateCircularSectionSectionComponent uses, and bars sit on a circle
                            // reduced by the side cover. For example, radius 12 with cover 1.5
                            // puts bars on radius 10.5, centred on (0,0) like the concrete circle.
                            double columnInputCircularRadius = concreteSectionParameters.daSectionProps[11] - rebarDataStruct.ClearCoverSideRebar;
                            IPoint2D centerPoint = Create.Point2D(0, 0);
                            double startAngle = 0;
                            double sweepAngle = 2 * Math.PI;
                            // Passed as the minimum number of bars for the circular layout, over a
                            // full 2π sweep starting at angle 0.
                            int typicalNumberOfBars = 6;

                            listRebarDesignSpec.Add(GetCircularRebarDesignSpecification(circularBars, ColumnDesignOptions, centerPoint, minCircularBarSpacings, maxCircularBarSpacings, 0, typicalNumberOfBars, startAngle, sweepAngle, columnInputCircularRadius, Offset.Center));
                            break;
                        default:
                            // Caught just below, so an unsupported column shape reaches the caller
                            // as null, not as an exception.
                            throw new System.Exception("Design for Column shape not is supported in the current version");
                    }
                }
            }
            catch (System.Exception)
            {
                return null;
            }

            return listRebarDesignSpec;
        }

        public IAciCrossSectionDesignSpec GetCrossSectionDesignSpecification(IntPtr RebarGeometryData, List<IAciRebarDesignSpec> rebarDesignSpec, IAciIndividualRebarSection transverseBar, int columnLinkType)
        {
            RebarBoundaryGeometryInfo rebarGeometry = (RebarBoundaryGeometryInfo)Marshal.PtrToStructure(RebarGeometryData, typeof(RebarBoundaryGeometryInfo));
            
            // Beams get open stirrups. Columns get closed ties, or Spirals when the section is
            // circular and columnLinkType is positive. The circular test reads m_sectionType, so
            // GetConcreteSectionComponent must have run for this member.
            TransverseRebarType rebarType = TransverseRebarType.Open;
            if (!GetMemberType())
            {
                rebarType = TransverseRebarType.Closed;
                if (columnLinkType > 0 && m_sectionType == SectionType.CircularSection)
                {
                    rebarType = TransverseRebarType.Spiral;
                }
            }

            // The same transverse bar is passed for both transverse bar arguments.
            return GetACICalculatorObject().CreateCrossSectionDesignSpec(rebarDesignSpec, transverseBar, transverseBar, rebarType);
        }

        public IAciSpanDesignSpec GetSpanDesignSpecification(IAciSpan CurrentSpan, IAciCrossSectionDesignSpec CrossSectionDesignSpecification)
        {
            return GetACICalculatorObject().CreateSpanDesignSpec(CurrentSpan, CrossSectionDesignSpecification);
        }

        /// <summary>
        /// Parses the section type into m_sectionType before building components.
        /// GetConcreteSection and GetCrossSectionDesignSpecification depend on that value, so this
        /// must run first for each member. An unsupported type returns null.
        /// </summary>
        public List<IAciConcreteSectionComponent> GetConcreteSectionComponent(IntPtr ConcreteSectionData, IAciConcreteMaterial ConcreteMaterial)
        {
            ConcreteSectionParameters concreteSectionParameters = (ConcreteSectionParameters)Marshal.PtrToStructure(ConcreteSectionData, typeof(ConcreteSectionParameters));
            m_sectionType = EnumHelper.ParseEnumValue<SectionType>(concreteSectionParameters.iSectionType);

            return CreateACISpanSectionComponents(concreteSectionParameters.strSectionName, concreteSectionParameters.daSectionProps, ConcreteMaterial);
        }

        public IAciSpan GetSpan(IAciConcreteSection ConcreteSection,
            IAciSpanData SpanData, IAciSpanSegmentData SpanSegmentData, int NumberOfSegmentsInCurrentSpan)
        {
            // The calculator takes segment data before span data, the reverse of this wrapper's
            // parameter order.
            return GetACICalculatorObject().CreateSpan(ConcreteSection, SpanSegmentData, SpanData, NumberOfSegmentsInCurrentSpan);
        }

        /// <summary>
        /// True when the two support lengths together reach half the length. For example, length 10
        /// with supports 2 and 3 gives 5 ≥ 5, so true; supports 2 and 2 give false. The comparison
        /// uses IsGreaterOrEqualThan from MathExtensions.
        /// </summary>
        private bool IsSupportLengthGreaterThanSpanLength(double Length, double StartSupportLength, double EndSupportLength)
        {
            if ((StartSupportLength + EndSupportLength).IsGreaterOrEqualThan(Length / 2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same test as the method above: the sum of the support lengths against half the length.
        /// </summary>
        private bool IsReducedSupportLengthGreaterThanHalfSpanLength(double Length, double StartSupportLength, double EndSupportLength)
        {
            if ((StartSupportLength + EndSupportLength).IsGreaterOrEqualThan(Length / 2))
            {
                return true;
            }
            return false;
        }


        public IAciFrame GetFrameData(List<IAciSpan> Span)
        {
            return GetACICalculatorObject().CreateFrame(Span);
        }

        public IAciFrameDesignSpec GetFrameDesignSpec(List<IAciSpanDesignSpec> SpanDesignSpec, IAciFrame FrameData)
        {
            IAciFrameDesignSpec aciFrameDesignSpec = GetACICalculatorObject().CreateFrameDesignSpec(FrameData, SpanDesignSpec);

            return aciFrameDesignSpec;
        }
        public IAciFrameForce GetFrameForce(string strForceType, List<IAciSpanForce> CurrentSpanForce)
        {
            // The true flag is fixed for every frame force; only the name and the span forces
            // vary.
            return GetACICalculatorObject().CreateFrameForce(strForceType, true, CurrentSpanForce);
        }

        public IAciFrameForceSet GetFrameForceSet(string strForceSetType, List<IAciFrameForce> FrameForce, AciDesignRule[] DesignRule)
        {
            return GetACICalculatorObject().CreateFrameForceSet(strForceSetType, FrameForce, DesignRule);
        }        

        /// <summary>
        /// Checks every component against the largest clear cover before building the section, then
        /// builds it by m_sectionType, which GetConcreteSectionComponent must have set. A type
        /// other than rectangular, tee or circular returns null.
        /// </summary>
        public IAciConcreteSection GetConcreteSection(IntPtr RebarData, IAciSpanData SpanData, IAciSpanSegmentData SpanSegmentData, List<IAciConcreteSectionComponent> SectionComponentList)
        {
            ACI318_14InputDataStructs.ACI318_14RebarDesignStruct rebarDataStruct =
                 (ACI318_14InputDataStructs.ACI318_14RebarDesignStruct)Marshal.PtrToStructure(RebarData, typeof(ACI318_14InputDataStructs.ACI318_14RebarDesignStruct));

            IAciConcreteSection ConcreteSection = null;

            // The check uses the largest of the three covers; for example, top 1.5, bottom 2 and
            // side 1.25 give 2.
            double ClearCover = Math.Max(rebarDataStruct.ClearCoverTopRebar, rebarDataStruct.ClearCoverBottomRebar);
            ClearCover = Math.Max(ClearCover, rebarDataStruct.ClearCoverSideRebar);

            foreach (IAciConcreteSectionComponent sectionComponent in SectionComponentList)
            {
                IShape2D offsetShape = sectionComponent.Shape.Offset(-ClearCover);
                // A component whose offset shape is null or has no positive area marks the design
                // failed and throws. Small tee flange overhangs can stop the design here.
                if (offsetShape == null || offsetShape.Area() <= 0)
                {
                    bHasDesignFailed = true;
                    throw new Exception("One or more of the concrete section components have a very small area when created. Design is not possible.");
                }
            }

            switch (m_sectionType)
            {
                // Tees share the Rectangular shape type with rectangles and pass top, bottom and
                // twice the side cover. Circles pass the side cover for all four.
                case SectionType.Rectangular:
                case SectionType.Tee:
                    ConcreteSection = GetACICalculatorObject()
                        .CreateConcreteSection(SectionComponentList, AciShapeType.Rectangular, rebarDataStruct.ClearCoverTopRebar, rebarDataStruct.ClearCoverBottomRebar,
                        rebarDataStruct.ClearCoverSideRebar, rebarDataStruct.ClearCoverSideRebar, SpanSegmentData, SpanData);
                    break;
                case SectionType.CircularSection:
                    ConcreteSection = GetACICalculatorObject()
                        .CreateConcreteSection(SectionComponentList.ToArray(), AciShapeType.Round, rebarDataStruct.ClearCoverSideRebar, rebarDataStruct.ClearCoverSideRebar,
                        rebarDataStruct.ClearCoverSideRebar, rebarDataStruct.ClearCoverSideRebar, SpanSegmentData, SpanData);
                    break;
            }
            return ConcreteSection;
        }

        /// <summary>
        /// Dispatches on m_sectionType to the rectangle, tee or circle builder. Any other type
        /// returns null.
        /// </summary>
        private List<IAciConcreteSectionComponent> CreateACISpanSectionComponents(string strSectionName, double[] SectionProperties, IAciConcreteMaterial concreteMaterial)
        {
            switch (m_sectionType)
            {
                case SectionType.Rectangular:
                    return CreateRectangularComponent(strSectionName, SectionProperties, concreteMaterial);
                case SectionType.Tee:
                    return CreateTeeComponents(strSectionName, SectionProperties, concreteMaterial);
                case SectionType.CircularSection:
                    return CreateCircularSectionSectionComponent(strSectionName, SectionProperties, concreteMaterial);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Index 1 is read as width and index 2 as height, with the box drawn from (0,0) to (width,
        /// height). The single component gets all three flags set to true.
        /// </summary>
        private List<IAciConcreteSectionComponent> CreateRectangularComponent(string strSectionName, double[] SectionProperties, IAciConcreteMaterial ConcreteMaterial)
        {
            double BoxWidth = SectionProperties[1];
            double BoxHeight = SectionProperties[2];

            IPoint2D cornerLL_RectangularBox = Create.Point2D(0, 0);
            IPoint2D cornerUL_RectangularBox = Create.Point2D(0, BoxHeight);
            IPoint2D cornerUR_RectangularBox = Create.Point2D(BoxWidth, BoxHeight);
            IPoint2D cornerLR_RectangularBox = Create.Point2D(BoxWidth, 0);

            IPoint2D[] Points_RectangularBox = new IPoint2D[] { cornerLL_RectangularBox, cornerUL_RectangularBox, cornerUR_RectangularBox, cornerLR_RectangularBox };
            IShape2D RectangularShape = Create.Polygon2D(Points_RectangularBox);

            IAciCalculator Calculator = GetACICalculatorObject();

            List<IAciConcreteSectionComponent> sectionComponentList = new List<IAciConcreteSectionComponent>()
            {
                Calculator.CreateConcreteSectionComponent(RectangularShape, ConcreteMaterial, true, true, true)
            };
            return sectionComponentList;
        }

        /// <summary>
        /// Index 3 is the overall height, 4 the flange width, 5 the flange thickness and 6 the web
        /// width, with the web centred under the flange. For example, flange 48 and web 12 put the
        /// web between x = 18 and x = 30; height 30 and flange 6 put the flange bottom at 24.
        /// </summary>
        private List<IAciConcreteSectionComponent> CreateTeeComponents(string strSectionName, double[] SectionProperties, IAciConcreteMaterial concreteMaterial)
        {
            double bfull = SectionProperties[3];
            double topFlangeWidth = SectionProperties[4];
            double topFlangeHeight = SectionProperties[5];
            double webWidth = SectionProperties[6];

            double leftWebCorner = (topFlangeWidth - webWidth) / 2;
            double rightWebCorner = (topFlangeWidth + webWidth) / 2;
            double flangeBottom = bfull - topFlangeHeight;

            //Left overhang of the top flange
            IPoint2D cornerUL_LeftFlange = Create.Point2D(0, bfull);
            IPoint2D cornerUR_LeftFlange = Create.Point2D(leftWebCorner, bfull);
            IPoint2D cornerLR_LeftFlange = Create.Point2D(leftWebCorner, flangeBottom);
            IPoint2D cornerLL_LeftFlange = Create.Point2D(0, flangeBottom);

            IPoint2D[] Points_LeftFlange = new IPoint2D[] { cornerUL_LeftFlange, cornerUR_LeftFlange, cornerLR_LeftFlange, cornerLL_LeftFlange };
            IShape2D LeftFlangeShape = Create.Polygon2D(Points_LeftFlange);

            //Part of the top flange above the web
            IPoint2D cornerUL_Middle = Create.Point2D(leftWebCorner, bfull);
            IPoint2D cornerUR_Middle = Create.Point2D(rightWebCorner, bfull);
            IPoint2D cornerLR_Middle = Create.Point2D(rightWebCorner, flangeBottom);
            IPoint2D cornerLL_Middle = Create.Point2D(leftWebCorner, flangeBottom);

            IPoint2D[] Points_Middle = new IPoint2D[] { cornerUL_Middle, cornerUR_Middle, cornerLR_Middle, cornerLL_Middle };
            IShape2D MiddleRectangularShape = Create.Polygon2D(Points_Middle);

            //Right overhang of the top flange
            IPoint2D cornerUL_RightFlange = Create.Point2D(rightWebCorner, bfull);
            IPoint2D cornerUR_RightFlange = Create.Point2D(topFlangeWidth, bfull);
            IPoint2D cornerLR_RightFlange = Create.Point2D(topFlangeWidth, flangeBottom);
            IPoint2D cornerLL_RightFlange = Create.Point2D(rightWebCorner, flangeBottom);

            IPoint2D[] Points_RightFlange = new IPoint2D[] { cornerUL_RightFlange, cornerUR_RightFlange, cornerLR_RightFlange, cornerLL_RightFlange };
            IShape2D RightFlangeShape = Create.Polygon2D(Points_RightFlange);

            //Web below the top flange
            IPoint2D cornerUL_Web = Create.Point2D(leftWebCorner, flangeBottom);
            IPoint2D cornerUR_Web = Create.Point2D(rightWebCorner, flangeBottom);
            IPoint2D cornerLR_Web = Create.Point2D(rightWebCorner, 0);
            IPoint2D cornerLL_Web = Create.Point2D(leftWebCorner, 0);

            IPoint2D[] Points_Web = new IPoint2D[] { cornerUL_Web, cornerUR_Web, cornerLR_Web, cornerLL_Web };
            IShape2D WebShape = Create.Polygon2D(Points_Web);

            // Four non-overlapping rectangles tile the tee. The overhangs get flags true, false,
            // false; the middle gets true, true, true; the web gets false, true, true.
            List<IAciConcreteSectionComponent> sectionComponentList = new List<IAciConcreteSectionComponent>();

            IAciCalculator Calculator = GetACICalculatorObject();

            //Left flange overhang
            sectionComponentList.Add(Calculator.CreateConcreteSectionComponent(
                LeftFlangeShape,
                concreteMaterial,
                true,
                false,
                false));

            //Flange above the web
            sectionComponentList.Add(Calculator.CreateConcreteSectionComponent(
                MiddleRectangularShape,
                concreteMaterial,
                true,
                true,
                true));

            //Right flange overhang
            sectionComponentList.Add(Calculator.CreateConcreteSectionComponent(
                RightFlangeShape,
                concreteMaterial,
                true,
                false,
                false));

            //Web
            sectionComponentList.Add(Calculator.CreateConcreteSectionComponent(
                WebShape,
                concreteMaterial,
                false,
                true,
                true));

            return sectionComponentList;
        }

        private IAciConcreteSectionComponent CreateISectionComponent(string strSectionName, double[] SectionProperty, IAciConcreteMaterial ConcreteMaterial)
        {
            double d = SectionProperty[12];
            double tf = SectionProperty[13];
            double bfull = SectionProperty[14];
            double bf = SectionProperty[15];
            double tw = SectionProperty[16];
            double tfend = SectionProperty[17];

            double x1LowerPoint = 0;
            double y1LowerPoint = 0;

            double x2LowerPoint = 0;
            double y2LowerPoint = 0;

            double x3LowerPoint = 0;
            double y3LowerPoint = 0;

            double x4LowerPoint = 0;
            double y4LowerPoint = 0;

            double x5LowerPoint = 0;
            double y5LowerPoint = 0;

            double x6LowerPoint = 0;
            double y6LowerPoint = 0;

            double x7LowerPoint = 0;
            double y7LowerPoint = 0;

            double x8LowerPoint = 0;
            double y8LowerPoint = 0;

            double x9LowerPoint = 0;
            double y9LowerPoint = 0;

            double x10LowerPoint = 0;
            double y10LowerPoint = 0;

            double x11LowerPoint = 0;
            double y11LowerPoint = 0;

            double x12LowerPoint = 0;
            double y12LowerPoint = 0;

            // For example, bfull 20, tf 12, tfend 6, tw 3, bf 4 and d 30 give a bottom part from x
            // 0 to 20, a middle from x 7 to 13 up to y 26, and a top part from x 4 to 16.
            if (tf < bfull)
            {
                x1LowerPoint = 0;
                y1LowerPoint = 0;

                x2LowerPoint = bfull;
                y2LowerPoint = 0;

                x3LowerPoint = 0;
                y3LowerPoint = tw;

                x4LowerPoint = bfull;
                y4LowerPoint = tw;

                x5LowerPoint = (bfull - tfend) / 2;
                y5LowerPoint = tw;

                x6LowerPoint = (bfull + tfend) / 2;
                y6LowerPoint = tw;

                x7LowerPoint = (bfull - tfend) / 2;
                y7LowerPoint = d - bf;

                x8LowerPoint = (bfull + tfend) / 2;
                y8LowerPoint = d - bf;

                x9LowerPoint = (bfull - tf) / 2;
                y9LowerPoint = d - bf;

                x10LowerPoint = (bfull + tf) / 2;
                y10LowerPoint = d - bf;

                x11LowerPoint = (bfull - tf) / 2;
                y11LowerPoint = d;

                x12LowerPoint = (bfull + tf) / 2;
                y12LowerPoint = d;
            }

            if (tf > bfull)
            {
                x1LowerPoint = (tf - bfull) / 2;
                y1LowerPoint = 0;

                x2LowerPoint = (tf + bfull) / 2;
                y2LowerPoint = 0;

                x3LowerPoint = (tf - bfull) / 2;
                y3LowerPoint = tw;

                x4LowerPoint = (tf + bfull) / 2;
                y4LowerPoint = tw;

                x5LowerPoint = (tf - tfend) / 2;
                y5LowerPoint = tw;

                x6LowerPoint = (tf + tfend) / 2;
                y6LowerPoint = tw;

                x7LowerPoint = (tf - tfend) / 2;
                y7LowerPoint = d - bf;

                x8LowerPoint = (tf + tfend) / 2;
                y8LowerPoint = d - bf;

                x9LowerPoint = 0;
                y9LowerPoint = d - bf;

                x10LowerPoint = tf;
                y10LowerPoint = d - bf;

                x11LowerPoint = 0;
                y11LowerPoint = d;

                x12LowerPoint = tf;
                y12LowerPoint = d;
            }

            // Runs last, so when tf and bfull differ by at most 0.0001 this block replaces
            // whatever the earlier block set.
            if ((Math.Abs(tf - bfull) <= 0.0001))
            {
                x1LowerPoint = 0;
                y1LowerPoint = 0;

                x2LowerPoint = bfull;
                y2LowerPoint = 0;

                x3LowerPoint = 0;
                y3LowerPoint = tw;

                x4LowerPoint = bfull;
                y4LowerPoint = tw;

                x5LowerPoint = (tf - tfend) / 2;
                y5LowerPoint = tw;

                x6LowerPoint = (tf + tfend) / 2;
                y6LowerPoint = tw;

                x7LowerPoint = (tf - tfend) / 2;
                y7LowerPoint = d - bf;

                x8LowerPoint = (tf + tfend) / 2;
                y8LowerPoint = d - bf;

                x9LowerPoint = 0;
                y9LowerPoint = d - bf;

                x10LowerPoint = tf;
                y10LowerPoint = d - bf;

                x11LowerPoint = 0;
                y11LowerPoint = d;

                x12LowerPoint = tf;
                y12LowerPoint = d;
            }

            IPoint2D point1LowerPoint = Create.Point2D(x1LowerPoint, y1LowerPoint);
            IPoint2D point2LowerPoint = Create.Point2D(x2LowerPoint, y2LowerPoint);
            IPoint2D point3LowerPoint = Create.Point2D(x3LowerPoint, y3LowerPoint);
            IPoint2D point4LowerPoint = Create.Point2D(x4LowerPoint, y4LowerPoint);
            IPoint2D point5LowerPoint = Create.Point2D(x5LowerPoint, y5LowerPoint);
            IPoint2D point6LowerPoint = Create.Point2D(x6LowerPoint, y6LowerPoint);
            IPoint2D point7LowerPoint = Create.Point2D(x7LowerPoint, y7LowerPoint);
            IPoint2D point8LowerPoint = Create.Point2D(x8LowerPoint, y8LowerPoint);
            IPoint2D point9LowerPoint = Create.Point2D(x9LowerPoint, y9LowerPoint);
            IPoint2D point10LowerPoint = Create.Point2D(x10LowerPoint, y10LowerPoint);
            IPoint2D point11LowerPoint = Create.Point2D(x11LowerPoint, y11LowerPoint);
            IPoint2D point12LowerPoint = Create.Point2D(x12LowerPoint, y12LowerPoint);

            // Points are listed from the bottom-left corner, up the right side and back down the
            // left, giving one continuous outline rather than crossing edges.
            IPoint2D[] Points_ISection = new IPoint2D[] { point1LowerPoint, point2LowerPoint, point4LowerPoint, point6LowerPoint, point8LowerPoint, point10LowerPoint, point12LowerPoint, point11LowerPoint, point9LowerPoint, point7LowerPoint, point5LowerPoint, point3LowerPoint };
            IShape2D ISectionShape = Create.Polygon2D(Points_ISection);

            return GetACICalculatorObject().CreateConcreteSectionComponent(
                ISectionShape,
                ConcreteMaterial,
                true,
                true,
                true);

        }

        /// <summary>
        /// Builds a centred four-point outline from indices 18 to 20: bf wide at y = 0 and bfull
        /// wide at y = d. For example, bf 20, bfull 10 and d 15 give a base from 0 to 20 and a top
        /// from 5 to 15.
        /// </summary>
        private IAciConcreteSectionComponent CreateTrapezoidSectionComponent(string strSectionName, double[] SectionProperty, IAciConcreteMaterial ConcreteMaterial)
        {
            double d = SectionProperty[18];
            double bfull = SectionProperty[19];
            double bf = SectionProperty[20];

            double x1LowerPoint = 0;
            double y1LowerPoint = 0;
            double x2LowerPoint = 0;
            double y2LowerPoint = 0;

            double x3LowerPoint = 0;
            double y3LowerPoint = 0;

            double x4LowerPoint = 0;
            double y4LowerPoint = 0;

            if (bfull < bf)
            {
                x1LowerPoint = 0;
                y1LowerPoint = 0;
                x2LowerPoint = bf;
                y2LowerPoint = 0;

                x3LowerPoint = (bf - bfull) / 2;
                y3LowerPoint = d;

                x4LowerPoint = (bf + bfull) / 2;
                y4LowerPoint = d;
            }

            if (bfull > bf)
            {
                x1LowerPoint = (bfull - bf) / 2;
                y1LowerPoint = 0;
                x2LowerPoint = (bfull + bf) / 2;
                y2LowerPoint = 0;

                x3LowerPoint = 0;
                y3LowerPoint = d;

                x4LowerPoint = bfull;
                y4LowerPoint = d;
            }

            // Runs last and takes over when the two widths differ by at most 0.0001, drawing a
            // plain rectangle bf wide.
            if ((Math.Abs(bf - bfull) <= 0.0001))
            {
                x1LowerPoint = 0;
                y1LowerPoint = 0;
                x2LowerPoint = bf;
                y2LowerPoint = 0;

                x3LowerPoint = 0;
                y3LowerPoint = d;

                x4LowerPoint = bfull;
                y4LowerPoint = d;
            }

            IPoint2D point1LowerPoint = Create.Point2D(x1LowerPoint, y1LowerPoint);
            IPoint2D point2LowerPoint = Create.Point2D(x2LowerPoint, y2LowerPoint);
            IPoint2D point3LowerPoint = Create.Point2D(x3LowerPoint, y3LowerPoint);
            IPoint2D point4LowerPoint = Create.Point2D(x4LowerPoint, y4LowerPoint);

            IPoint2D[] Points_TrapyoziredalSection = new IPoint2D[] { point1LowerPoint, point2LowerPoint, point4LowerPoint, point3LowerPoint };
            IShape2D TrapezoidalSectionShape = Create.Polygon2D(Points_TrapyoziredalSection);

            return GetACICalculatorObject().CreateConcreteSectionComponent(
                TrapezoidalSectionShape,
                ConcreteMaterial,
                true,
                true,
                true);
        }

        /// <summary>
        /// Builds a six-point outline from indices 7 to 10 with vertices (0,0), (bfull,0),
        /// (bfull,tf), (bfull - d,tf), (d,tfend) and (0,tfend), in that order.
        /// </summary>
        private IAciConcreteSectionComponent CreateLSectionSectionComponent(string strSectionName, double[] SectionProperty, IAciConcreteMaterial ConcreteMaterial)
        {
            double tfend = SectionProperty[7];
            double bfull = SectionProperty[9];
            double d = SectionProperty[8];
            double tf = SectionProperty[10];

            double x1LowerPoint = 0;
            double y1LowerPoint = 0;

            double x2LowerPoint = bfull;
            double y2LowerPoint = 0;

            double x3LowerPoint = bfull;
            double y3LowerPoint = tf;

            double x4LowerPoint = bfull - d;
            double y4LowerPoint = tf;

            double x5LowerPoint = d;
            double y5LowerPoint = tfend;

            double x6LowerPoint = 0;
            double y6LowerPoint = tfend;

            IPoint2D point1LowerPoint = Create.Point2D(x1LowerPoint, y1LowerPoint);
            IPoint2D point2LowerPoint = Create.Point2D(x2LowerPoint, y2LowerPoint);
            IPoint2D point3LowerPoint = Create.Point2D(x3LowerPoint, y3LowerPoint);
            IPoint2D point4LowerPoint = Create.Point2D(x4LowerPoint, y4LowerPoint);
            IPoint2D point5LowerPoint = Create.Point2D(x5LowerPoint, y5LowerPoint);
            IPoint2D point6LowerPoint = Create.Point2D(x6LowerPoint, y6LowerPoint);

            IPoint2D[] Points_LSection = new IPoint2D[] { point1LowerPoint, point2LowerPoint, point3LowerPoint, point4LowerPoint, point5LowerPoint, point6LowerPoint };

            IShape2D LShape = Create.Polygon2D(Points_LSection);

            return GetACICalculatorObject().CreateConcreteSectionComponent(
                LShape,
                ConcreteMaterial,
                true,
                true,
                true);

        }

        /// <summary>
        /// One circular component of radius daSectionProps[11], centred on (0,0) to match the
        /// centre used for circular bar layouts.
        /// </summary>
        private List<IAciConcreteSectionComponent> CreateCircularSectionSectionComponent(string strSectionName, double[] SectionProperty, IAciConcreteMaterial ConcreteMaterial)
        {
            double radius = SectionProperty[11];

            IPoint2D Centre = Create.Point2D(0, 0);
            ISurface2D CircularSection = Create.Circle2D(Centre, radius);

            return new List<IAciConcreteSectionComponent>()
            {
                GetACICalculatorObject().CreateConcreteSectionComponent(CircularSection, ConcreteMaterial, true, true, true)
            };
        }

        /// <summary>
        /// Sets the inherited bIsMemberBeam flag that GetMemberType returns; in this class only
        /// GetSpanSegmentData calls it.
        /// </summary>
        private void SetMemberType(MemberType Type)
        {
            bIsMemberBeam = Type == MemberType.Beam ? true : false;
        }

        /// <summary>
        /// Returns true for a beam and false for a column, as last set through GetSpanSegmentData.
        /// </summary>
        public bool GetMemberType()
        {
            return bIsMemberBeam;
        }

        /// <summary>
        /// Returns the type from the last GetConcreteSectionComponent call, or the enum default if
        /// that method has not run.
        /// </summary>
        public SectionType GetSectionType()
        {
            return m_sectionType;
        }
    }
}
