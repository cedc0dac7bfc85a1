/*
 * Checks and sizes an end plate joint on a hollow column, for either a rectangular section or a
 * circular one, under axial load and two bending moments. Four optimizable values live in mutable
 * fields seeded by the constructor: plate thickness, bolt columns, bolt count for a circular
 * layout and weld size. Every check and capacity method reads those fields when it runs, so
 * Optimize can hand getter/setter lambdas to the optimizer and have each trial value seen by the
 * checks. The rules come from DesignCodeGB, and the section shape chooses between bolt pitch and
 * bolt-circle spacing and between the two bolt-count fields. Report and the IDesignReport members
 * send the same checks to the ConnectionDesigner for output.
 */
using System;

using General.Core;

using SteelConnectionElements;
using SteelConnectionElements.Optimization;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;

using GBConnectionDesign.Loads;
using GBConnectionDesign.GB50017_2013.DesignCode;

using Length = Bentley.Structural.Units.GlobalUnitSystem.Length;

namespace GBConnectionDesign.GB50017_2013.Design.EndPlateCS
{
    /// <summary>
    /// Only the four optimizable fields change after construction; the other inputs are readonly,
    /// or are structs assigned once in the constructor.
    /// </summary>
    class EndPlateCSDesign : IDesign, IDesignReport, IOptimizationNotification
    {

        readonly MemberDesignLoadsM3M2AxConnectionsGB m_loads;
        readonly ConnectionDesigner m_designer;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly DesignCodeGB m_designCode;
        readonly DesignParametersGB m_designParameters;
        readonly int m_location;

        RSupportInfo m_column;
        PlateDesignInfo m_endPlate;
        BoltDesignInfo m_bolts;
        EndPlateCSWeldDesignInfo m_weld;

        double m_endPlateThickness;
        int m_boltsNumberForCircularArray;
        int m_boltsColumns;
        double m_columnWeldSize;


        /// <summary>
        /// Pairs the bolt group resistance with the design tension; the report id and m_location go
        /// to ReportCapacity unchanged. The optimizer and the capacity report both call this.
        /// </summary>
        RCapacity ReportBoltsGroupCapacity()
        {
            return m_designer.ReportCapacity(GetBoltGroupResitance,
                GetDesignTension,
                11,
                m_location);
        }
        RCapacity ReportWeldCapacity()
        {
            return m_designer.ReportCapacity(GetEndPlateColumnWeldCapacity, GetDesignTension,
                73, m_location);
        }
        /// <summary>
        /// Compares weld design strength with the weld stress, which is a different pairing from
        /// ReportWeldCapacity's capacity against tension.
        /// </summary>
        RCapacity ReportWeldStrength()
        {
            return m_designer.ReportCapacity(GetWeldDesignStrength, GetEndPlateColumnWeldStress,
                74, m_location);
        }
        bool IsRectangularSection()
        {
            return m_column.Section.Shape == SectionShapes.Rectangular;
        }
        /// <summary>
        /// Rectangular sections use the plate pitch. Circular sections spread the bolts around the
        /// bolt circle: for a depth of 200 and a distance to column edge of 40, the perimeter is
        /// π·280 ≈ 879.6, so 8 bolts give about 110. With one bolt or none, the whole perimeter is
        /// returned, so there is no division by zero.
        /// </summary>
        double GetBoltsSpacing()
        {
            if (IsRectangularSection()) { return m_endPlate.Pitch; }
            else if (TotalNumberOfBolts() > 1)
            { return BoltsLinePerimeter() / TotalNumberOfBolts(); }
            else { return BoltsLinePerimeter(); }
        }
        /// <summary>
        /// Circumference of the bolt circle, whose diameter is the section depth plus the distance
        /// to the column edge on each side.
        /// </summary>
        double BoltsLinePerimeter()
        { return Math.PI * (m_column.Section.Depth + (m_endPlate.DistanceToColumnEdge * 2)); }
        /// <summary>
        /// Rectangular layouts place 2 × BoltsColumns bolts; circular layouts use the separately
        /// optimized count.
        /// </summary>
        int TotalNumberOfBolts()
        {
            if (IsRectangularSection()) { return 2 * BoltsColumns; }
            else { return BoltsNumberForCircularArray; }
        }
        /// <summary>
        /// The switch tests m_endPlate.HoleType, while the code call receives the holeType
        /// argument; both callers pass m_endPlate.HoleType, so the two agree. The distance changes
        /// only for short or long slots running vertically.
        /// </summary>
        double GetEdgeDistance(double boltsDiameter, double edgeDistance,
            HoleTypes holeType, SlotDirection slotDirection)
        {
            switch (m_endPlate.HoleType)
            {
                case HoleTypes.Standard:
                case HoleTypes.Oversize:
                    {
                        return edgeDistance;
                    }
                case HoleTypes.ShortSlot:
                case HoleTypes.LongSlot:
                    {
                        if (slotDirection == SlotDirection.Vertical)
                        { return m_designCode.BoltEdgeDistanceForSlottedHoles(boltsDiameter, holeType, edgeDistance); }
                        else { return edgeDistance; }
                    }
                default: return edgeDistance;
            }
        }

        /// <summary>
        /// The upper limit is null for rectangular sections, so for them only the minimum spacing
        /// is passed as a limit.
        /// </summary>
        SmallDimensionCheckConstrains CheckBoltsSpacing()
        {
            return new SmallDimensionCheckConstrains(GetBoltsSpacing(),
                m_designCode.MinimumBoltSpacing(m_endPlate.HoleType, m_bolts.Diameter),
                GetMaximumEndPlateBoltSpacing());
        }
        double? GetMaximumEndPlateBoltSpacing()
        {
            if (IsRectangularSection()) { return null; }
            else { return m_designCode.GetMaximumBoltSpacing(m_endPlate.HoleType, m_bolts.Diameter, this.EndPlateThickness); }
        }
        SmallDimensionCheckConstrains CheckHorizontalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(
                GetEdgeDistance(m_bolts.Diameter, m_endPlate.HorizontalEdgeDistance,
                m_endPlate.HoleType, m_endPlate.SlotDirection),
                m_designCode.MinimumEdgeDistance(m_endPlate.HoleType, m_bolts.Diameter, false),
                m_designCode.MaximumEdgeDistance(m_endPlate.HoleType, m_bolts.Diameter, this.EndPlateThickness));
        }
        SmallDimensionCheckConstrains CheckVerticalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(
                GetEdgeDistance(m_bolts.Diameter, m_endPlate.VerticalEdgeDistance, m_endPlate.HoleType, m_endPlate.SlotDirection),
                m_designCode.MinimumEdgeDistance(m_endPlate.HoleType, m_bolts.Diameter, false),
                m_designCode.MaximumEdgeDistance(m_endPlate.HoleType, m_bolts.Diameter, this.EndPlateThickness));
        }
        /// <summary>
        /// Ntb comes from the minimum pretension for pre-stressed bolts and from diameter and
        /// tensile strength otherwise. The stiffened and unstiffened branches call different
        /// minimum-thickness formulas. The stiffened one takes the ratio (edge distance + distance
        /// to column edge) / bolt spacing. Both pass 46 mm as the upper limit.
        /// </summary>
        SmallDimensionCheckConstrains CheckPlateThickness()
        {
            double Ntb = 0;
            if (m_bolts.IsPreStressed)
            { Ntb = m_designCode.GetHSBoltNtb(m_bolts.MinimumPretension); }
            else
            { Ntb = m_designCode.GetNormalBoltNtb(m_bolts.Diameter, m_bolts.BoltFtb); }

            if (m_designParameters.Stiffened)
            {
                return new SmallDimensionCheckConstrains(this.EndPlateThickness,
                    m_designCode.MinmumRigidEndPlateCSPlateThickness(
                    (m_endPlate.HorizontalEdgeDistance + m_endPlate.DistanceToColumnEdge) / GetBoltsSpacing(),
                    Ntb,
                    m_designCode.GetSteelStrengthF(this.EndPlateThickness, m_endPlate.Material.Fu)), 46 * Length.mm);
            }
            else
            {
                return new SmallDimensionCheckConstrains(this.EndPlateThickness,
                   m_designCode.MinmumSoftEndPlateCSPlateThickness(
                   m_endPlate.DistanceToColumnEdge, Ntb, GetBoltsSpacing(),
                   m_designCode.GetSteelStrengthF(this.EndPlateThickness, m_endPlate.Material.Fu)), 46 * Length.mm);
            }
        }
        /// <summary>
        /// At least 4 bolts are required; a maximum is taken from the code only for rectangular
        /// sections, and the circular count has no upper limit here.
        /// </summary>
        IntegerCheckConstrains CheckBoltsNumber()
        {
            return new IntegerCheckConstrains(TotalNumberOfBolts(), 4, GetMaximumBoltsNumber());
        }
        int? GetMaximumBoltsNumber()
        {
            if (IsRectangularSection()) { return m_designCode.MaximumEndPlateCSBoltsNumber(m_column.Section.Depth, m_endPlate.Pitch); }
            else { return null; }
        }
        /// <summary>
        /// True when the bolt pattern width, 2·edge + pitch·(columns − 1), exceeds the section
        /// depth plus a weld size on each side. For edge 40, pitch 80 and 3 columns this gives 240,
        /// against 200 + 2·8 = 216, so the result is true. It serves as the boolean check in
        /// OptimizeBoltsColumns.
        /// </summary>
        bool RectangularPlateFitOnSupport()
        { return (2 * m_endPlate.HorizontalEdgeDistance + m_endPlate.Pitch * (BoltsColumns - 1)) > m_column.Section.Depth + 2 * ColumnWeldSize; }

        /// <summary>
        /// A negative axial load is clamped to 0, so only positive axial force counts as tension
        /// demand.
        /// </summary>
        double GetDesignTension()
        {
            return Math.Max(0, m_loads.Axial());
        }
        double? GetWeldDesignStrength()
        {
            double fillet_ff = m_designCode.GetWeldFillet_ff(m_weld.weld.Name);
            double betaf = m_designCode.GetWeldBetaf(false);

            return m_designCode.GetWeldFf(betaf, fillet_ff);
        }
        /// <summary>
        /// Combines the two moments into one resultant. In the stiffened branch, theta = 2π/n
        /// places the bolts evenly on the circle. When axial load is non-zero and M/N reaches half
        /// the connected width, rentier and formola are taken from the far side of the section;
        /// otherwise they are taken about the centre. Zero axial load always takes the second
        /// branch, which avoids dividing by zero. Example for the second branch with n = 4, width
        /// 200 and distance 40: rentier = 140, the sines are 0, 1, 0 and −1, so formola = 2·140² =
        /// 39200.
        /// </summary>
        protected double? GetBoltGroupResitance()
        {
            double Ntb = 0;
            int boltsNumber = TotalNumberOfBolts();

            if (m_bolts.IsPreStressed)
            { Ntb = m_designCode.GetHSBoltNtb(m_bolts.MinimumPretension); }
            else
            { Ntb = m_designCode.GetNormalBoltNtb(m_bolts.Diameter, m_bolts.BoltFtb); }

            double Moment = 0;
            Moment = m_designCode.GetPipeResultantMoment(this.m_loads.InPlaneMoment(), this.m_loads.OutOfPlaneMoment());

            if (m_designParameters.Stiffened)
            {
                double rentier = 0;
                double formola = 0;
                double theta = 2 * Math.PI / boltsNumber;

                // Both the condition and the loop use TotalNumberOfBolts, so rectangular sections
                // also go through this circular-angle sum.
                if (m_loads.Axial() != 0 && Moment / m_loads.Axial() >= m_column.ConnectedWidth / 2)
                {
                    rentier = m_column.ConnectedWidth + m_endPlate.DistanceToColumnEdge;
                    for (int i = 0; i < boltsNumber; i++)
                    { formola += Math.Pow(Math.Sin(theta * i) *
                          (m_column.ConnectedWidth / 2 + m_endPlate.DistanceToColumnEdge) + m_column.ConnectedWidth, 2); }
                }
                else
                {
                    rentier = m_column.ConnectedWidth / 2 + m_endPlate.DistanceToColumnEdge;

                    for (int i = 0; i < boltsNumber; i++)
                    { formola += Math.Pow(Math.Sin(theta * i) * rentier, 2); }
                }

                return m_designCode.GetRigidFlangePlateBoltResistance(boltsNumber, Ntb, Moment, rentier, formola);
            }
            else
            {
                return m_designCode.GetSoftFlangePlateBoltResistance(boltsNumber,
                    m_endPlate.HorizontalEdgeDistance, m_endPlate.DistanceToColumnEdge, Ntb, Moment, m_column.ConnectedWidth);
            }
        }
        protected double? GetEndPlateColumnWeldCapacity()
        {
            return m_designCode.WeldCapacitySimple(GetWeldLength(),
                m_designCode.GetWeldFillet_ff(m_weld.weld.Name),
                false, m_columnWeldSize, false);
        }
        /// <summary>
        /// The raw axial value is used here rather than GetDesignTension, so a negative axial load
        /// keeps its sign in the stress calculation.
        /// </summary>
        protected double GetEndPlateColumnWeldStress()
        {
            double Moment = m_designCode.GetPipeResultantMoment(this.m_loads.InPlaneMoment(), this.m_loads.OutOfPlaneMoment());
            return m_designCode.WeldStressCircle(this.m_loads.Axial(), Moment, m_column.Section.Depth, m_columnWeldSize, false);
        }

        double GetWeldKFactor()
        {
            if (IsRectangularSection()) { return 1.225; }
            else { return 1; }
        }
        /// <summary>
        /// The weld length is computed from the section, width and depth for rectangular and depth
        /// for circular; EndPlateCSWeldDesignInfo.Length is not read.
        /// </summary>
        double GetWeldLength()
        {
            if (IsRectangularSection())
            {
                return m_designCode.EndPlateCSRHSWeldLength(true,
                    m_column.Section.Width, m_column.Section.Depth);
            }
            else { return m_designCode.EndPlateCSCHSWeldLength(m_column.Section.Depth); }
        }
        /// <summary>
        /// Compares thickness × Fy for plate and column wall. When the plate product is larger, the
        /// column's Fy is returned, so the part with the smaller product governs. For example, a 20
        /// mm plate at 235 gives 4700, against a 10 mm wall at 345 giving 3450, so the result is
        /// the column's 345.
        /// </summary>
        double GetWeakerPartFy()
        {
            if (EndPlateThickness * m_endPlate.Material.Fy > m_column.Section.T * m_column.MaterialFy)
            { return m_column.MaterialFy; }
            else { return m_endPlate.Material.Fy; }
        }
        /// <summary>
        /// Uses the same Fy-based comparison as GetWeakerPartFy, so Fu always comes from the same
        /// part that supplies Fy.
        /// </summary>
        double GetWeakerPartFu()
        {
            if (EndPlateThickness * m_endPlate.Material.Fy > m_column.Section.T * m_column.MaterialFy)
            { return m_column.MaterialFu; }
            else { return m_endPlate.Material.Fu; }
        }

        #region Optimize
        /// <summary>
        /// Only the weld capacity is registered as the check, and sizes are restricted to the
        /// code's allowed list. The lambdas read and write m_columnWeldSize directly, and the
        /// condition lambda always returns true.
        /// </summary>
        void OptimizeWeldSize()
        {

            CapacityInfo info = new CapacityInfo();
            info.Reset();
            info.AddCapacity(ReportWeldCapacity);

            m_optimizer.OptimizeWeldSize(null, () =>
                { return m_columnWeldSize; },
                value =>
                { m_columnWeldSize = value; },
                () =>
                { return true; },
                info, m_designCode.AllowedWeldSizes());
        }
        /// <summary>
        /// Varies m_boltsColumns against the bolt group capacity, the bolt count limits and the
        /// plate fit test.
        /// </summary>
        void OptimizeBoltsColumns()
        {
            CapacityInfo info = new CapacityInfo();
            info.Reset();
            info.AddCapacity(ReportBoltsGroupCapacity);
            info.AddCheckInteger(CheckBoltsNumber);
            info.AddCheckBoolean(RectangularPlateFitOnSupport);

            m_optimizer.OptimizeNRowBolts(null, () =>
                { return m_boltsColumns; },
                value => { m_boltsColumns = value; },
                () => { return true; }, info);
        }
        /// <summary>
        /// Varies the circular bolt count instead of columns, adding the bolt-circle spacing check
        /// and leaving out the rectangular fit test.
        /// </summary>
        void OptimizeBoltsNumber()
        {
            CapacityInfo info = new CapacityInfo();
            info.Reset();
            info.AddCapacity(ReportBoltsGroupCapacity);
            info.AddCheck(CheckBoltsSpacing);
            info.AddCheckInteger(CheckBoltsNumber);

            m_optimizer.OptimizeNRowBolts(null, () =>
                { return m_boltsNumberForCircularArray; },
                value => { m_boltsNumberForCircularArray = value; },
                () => { return true; }, info);
        }
        /// <summary>
        /// Only CheckPlateThickness constrains the search; the getter and setter act on
        /// m_endPlateThickness.
        /// </summary>
        void OptimizeEndPlateThickness()
        {
            CapacityInfo info = new CapacityInfo();
            info.Reset();
            info.AddCheck(CheckPlateThickness);

            DimensionInfo dimensionInfo = new DimensionInfo("tp", 50 * Length.mm, 5 * Length.mm, 5 * Length.mm);
            m_optimizer.OptimizeDimension(null, () =>
                { return m_endPlateThickness; },
                value => { m_endPlateThickness = value; }, info,
                dimensionInfo);
        }
        #endregion

        /// <summary>
        /// The four optimizable values are copied from optimizableParamters into mutable fields;
        /// these are the starting points the optimizer later overwrites.
        /// </summary>
        public EndPlateCSDesign(MemberDesignLoadsM3M2AxConnectionsGB loads, ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, DesignCodeGB designCode, DesignParametersGB designParameters,
            RSupportInfo Column, BoltDesignInfo Bolts, PlateDesignInfo EndPlate, EndPlateCSWeldDesignInfo welds,
            EndPlateOptimizableDesignInfo optimizableParamters, int Location)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_column = Column;
            m_bolts = Bolts;
            m_weld = welds;
            m_endPlate = EndPlate;
            m_endPlateThickness = optimizableParamters.EndPlateThickness;
            m_boltsColumns = optimizableParamters.BoltsColumns;
            m_boltsNumberForCircularArray = optimizableParamters.BoltsNumberForCircularArray;
            m_columnWeldSize = optimizableParamters.ColumnWeldSize;
            m_location = Location;
        }

        /// <summary>
        /// The design template is built only when loads exist; the code description line and blank
        /// line are written in either case.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageStrings.LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);
            if (m_loads != null)
            {
                DesignTemplate template = new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);
                template.Report();
            }
        }

        /// <summary>
        /// Thickness is set up first, then the bolt count that matches the section shape, then weld
        /// size; m_optimizer.Run is called after all of them.
        /// </summary>
        public void Optimize()
        {
            OptimizeEndPlateThickness();
            if (IsRectangularSection())
            { OptimizeBoltsColumns(); }
            else
            { OptimizeBoltsNumber(); }
            OptimizeWeldSize();
            m_optimizer.Run();
        }


        #region IDesignReport Members

        /// <summary>
        /// The try/finally makes sure ReportEnd closes the section even if a check throws. Vertical
        /// edge distance is reported only for rectangular sections.
        /// </summary>
        void IDesignReport.ReportGeometry()
        {
            m_designer.ReportBegin(EParagraphType.Section, LanguageStrings.LanguageReport.EndPlate);
            try
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.Thickness, CheckPlateThickness, DataType.SignificantDigits);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalEdgeDistance, CheckHorizontalEdgeDistance, DataType.SignificantDigits);
                if (this.IsRectangularSection())
                { m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalEdgeDistance, CheckVerticalEdgeDistance, DataType.SignificantDigits); }
                m_designer.ReportCheck(LanguageStrings.LanguageReport.BoltsNumber, CheckBoltsNumber, IntDataType.Compact);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.BoltsSpacing, CheckBoltsSpacing, DataType.SignificantDigits);
            }
            finally { m_designer.ReportEnd(); }
        }
        /// <summary>
        /// Same begin/end pairing as ReportGeometry, listing bolt group capacity, weld capacity and
        /// weld strength in that order.
        /// </summary>
        void IDesignReport.ReportCapacities()
        {
            m_designer.ReportBegin(EParagraphType.Capacity, LanguageStrings.LanguageReport.EndPlate);
            try
            {
                ReportBoltsGroupCapacity();
                ReportWeldCapacity();
                ReportWeldStrength();
            }
            finally { m_designer.ReportEnd(); }
        }
        void IDesignReport.CollectWarnings()
        {
        }
        void IDesignReport.CollectNotes()
        {
        }
        int IDesignReport.Location
        {
            get { return m_location; }
        }
        #endregion
        #region IDesign Members

        #region IOptimizationNotification Members

        public AfterOptimizationEvent AfterOptimization { get; set; }

        #endregion

        #endregion



        /// <summary>
        /// These properties expose the current optimizable values, which change during
        /// optimization.
        /// </summary>
        public double EndPlateThickness { get { return m_endPlateThickness; } }
        public int BoltsColumns { get { return m_boltsColumns; } }
        public int BoltsNumberForCircularArray { get { return m_boltsNumberForCircularArray; } }
        public double ColumnWeldSize { get { return m_columnWeldSize; } }
    }

    /// <summary>
    /// Wraps the weld and a length. GetWeldLength computes its own length, so only weld is read by
    /// the design.
    /// </summary>
    class EndPlateCSWeldDesignInfo
    {
        readonly Weld m_weld;
        readonly double m_length;

        public EndPlateCSWeldDesignInfo(Weld weld, double length)
        {
            this.m_weld = weld;
            this.m_length = length;
        }
        public double Length { get { return m_length; } }
        public double Fexx { get { return m_weld.Fexx; } }
        public Weld weld { get { return m_weld; } }
    }

    /// <summary>
    /// Starting values for the four optimizable quantities; the design copies them once in its
    /// constructor.
    /// </summary>
    struct EndPlateOptimizableDesignInfo
    {
        readonly double m_plateThickness;
        readonly int m_boltsColumns;
        readonly int m_boltsNumberForCircularArray;
        readonly double m_columnWeldSize;

        public EndPlateOptimizableDesignInfo(double plateThickness, int boltsColumns,
            int boltsNumberForCircularArray, double columnWeldSize)
        {
            m_plateThickness = plateThickness;
            m_boltsColumns = boltsColumns;
            m_boltsNumberForCircularArray = boltsNumberForCircularArray;
            m_columnWeldSize = columnWeldSize;
        }

        public double EndPlateThickness { get { return m_plateThickness; } }
        public int BoltsColumns { get { return m_boltsColumns; } }
        public int BoltsNumberForCircularArray
        { get { return m_boltsNumberForCircularArray; } }
        public double ColumnWeldSize { get { return m_columnWeldSize; } }
    }

    /// <summary>
    /// Pitch is read only on rectangular paths. DistanceToColumnEdge sets the bolt-circle diameter
    /// and also enters the thickness and resistance formulas.
    /// </summary>
    struct PlateDesignInfo
    {
        readonly Material mMaterial;
        readonly double mDistanceToColumnEdge;
        readonly double mHorizontalEdgeDistance;
        readonly double mVerticalEdgeDistance;
        readonly HoleTypes mHoleType;
        readonly SlotDirection mSlotDirection;
        readonly double mPitch;

        public PlateDesignInfo(Material material, double distanceToColumnEdge,
            double horizontalEdgeDistance, double verticalEdgeDistance,
            double pitch,
            HoleTypes holeType, SlotDirection slotDirection)
        {
            mMaterial = material;
            mDistanceToColumnEdge = distanceToColumnEdge;
            mHorizontalEdgeDistance = horizontalEdgeDistance;
            mVerticalEdgeDistance = verticalEdgeDistance;
            mPitch = pitch;
            mHoleType = holeType;
            mSlotDirection = slotDirection;
        }

        public Material Material { get { return mMaterial; } }
        public double DistanceToColumnEdge { get { return mDistanceToColumnEdge; } }
        public HoleTypes HoleType { get { return mHoleType; } }
        public SlotDirection SlotDirection { get { return mSlotDirection; } }
        public double HorizontalEdgeDistance { get { return mHorizontalEdgeDistance; } }
        public double Pitch { get { return mPitch; } }
        public double VerticalEdgeDistance { get { return mVerticalEdgeDistance; } }
    }
}
