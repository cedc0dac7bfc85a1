using Anchor = ConnectionDesignFramework.Database.Anchor;
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using GBConnectionDesign.GB50017_2013.DesignCode;
using GBConnectionDesign.LanguageStrings;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Calculators;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.BasePlate;
using SteelConnectionElements.Optimization;
using Bentley.Structural.Units;

namespace GBConnectionDesign.GB50017_2013.Design
{
    /// <summary>
    /// Base plate design for the GB design code.
    /// </summary>
    public class BasePlateDesignGB : ConnectionDesignFramework.Framework.IDesign, IDesignReport
    {
        #region Create geometry

        /// <summary>
        /// Create a rectangular plate geometry.
        /// </summary>
        /// <param name="Center">Position of the center of the plate.</param>
        /// <param name="Width">Plate width.</param>
        /// <param name="Depth">Plate depth.</param>
        /// <returns>Vector of points where the width is considere along the X axis and the depth along the Y axis.</returns>
        xyz[] CreateRectangularGeometry(xyz Center, double Width, double Depth) => new xyz[]
        {
            new xyz(Center.x - Width / 2, Center.y - Depth / 2)
            ,new xyz(Center.x - Width / 2 + Width, Center.y - Depth / 2)
            ,new xyz(Center.x - Width / 2 + Width, Center.y - Depth / 2 + Depth)
            ,new xyz(Center.x - Width / 2, Center.y - Depth / 2 + Depth)
            ,new xyz(Center.x - Width / 2, Center.y - Depth / 2)
        };

        #endregion

        #region Variables

        /// <summary>
        /// Optimization parameters.
        /// </summary>
        readonly ROptimizationParameters m_optimizationParameters;

        /// <summary>
        /// Base plate.
        /// </summary>
        RDesignBasePlateInfo m_basePlate;

        /// <summary>
        /// Weld information definition between base plate and column.
        /// </summary>
        RWeldInfoAlert m_BPWeldDefinition;

        /// <summary>
        /// Shear lug.
        /// </summary>
        RDesignShearLugInfo m_shearLug;

        /// <summary>
        /// Weld information definition between shear lug and base plate.
        /// </summary>
        RWeldInfoAlert m_SLWeldDefinition;

        /// <summary>
        /// Concrete support information.
        /// </summary>
        RDesignConcreteSupportInfo m_concreteSupport;

        /// <summary>
        /// Column information.
        /// </summary>
        RDesignColumnInfo m_column;

        /// <summary>
        /// Geometry of the anchors.
        /// </summary>
        RDesignAnchorWithRowsAndColumnsInfo m_anchor;

        /// <summary>
        /// Design code.
        /// </summary>
        readonly global::GBConnectionDesign.GB50017_2013.DesignCode.DesignCodeGB m_designCode;

        /// <summary>
        /// <see cref="TDesignStiffenerInfo">Stiffener</see>
        /// </summary>
        TDesignStiffenerInfo m_stiffener;

        /// <summary>
        /// Grout thicknes, [mm].
        /// </summary>
        double m_groutThickness;

        /// <summary>
        /// Value that that defines if the default pedestal to plate area is overrided.
        /// </summary>
        bool m_overrideConcreteAreaPlateAreaRatio;

        /// <summary>
        /// Contact area between concrete support and base plate.
        /// </summary>
        double m_concreteAreaPlateAreaRatio;

        /// <summary>
        /// <see cref="GBConnectionDesign.Loads.ColumnBaseDesignLoadsGB">Loads used to desing connection.</see>
        /// </summary>
        readonly global::GBConnectionDesign.Loads.ColumnBaseDesignLoadsGB m_loads;

        /// <summary>
        /// Bolts with tensile forces.
        /// </summary>
        string[] m_boltsInTension;

        /// <summary>
        /// <see cref="EffectiveBendLine">Effective bend line associated with the column section.</see>
        /// </summary>
        EffectiveBendLinesGenerator m_effectiveBendLinesForColumn;

        /// <summary>
        /// <see cref="EffectiveBendLine">Effective bend line associated with the weld section.</see>
        /// </summary>
        EffectiveBendLinesGenerator m_effectiveBendLinesForWelding;

        /// <summary>
        /// Design parameters.
        /// </summary>
        readonly DesignParametersGB m_designParameters;

        /// <summary>
        /// Designer.
        /// </summary>
        readonly ConnectionDesignFramework.Design.ConnectionDesigner m_designer;

        /// <summary>
        /// Optimizer.
        /// </summary>
        readonly SteelFrameConnectionOptimizer m_optimizer;

        /// <summary>
        /// Position of the design in the report.
        /// </summary>
        readonly int m_location;
        

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Loads">Loads used to desing connection.</param>
        /// <param name="Designer">Designer</param>
        /// <param name="Optimizer">Optimizer</param>
        /// <param name="DesignCodeGB">Design code.</param>
        /// <param name="DesignParameters">Design parameters.</param>
        /// <param name="BasePlate">Base plate.</param>
        /// <param name="BPWeldDefinition">Weld information definition between base plate and column.</param>
        /// <param name="ConcreteSupport">Concrete support information</param>
        /// <param name="Column">Column information.</param>
        /// <param name="ShearLug">Shear lug.</param>
        /// <param name="SLWeldDefinition">Weld information definition between shear lug and base plate.</param>
        /// <param name="AnchorGeometry">Geometry of the anchors.</param>
        /// <param name="OverrideConcreteAreaPlateAreaRatio">Value that that defines if the default pedestal to plate area is overrided.</param>
        /// <param name="ConcreteAreaPlateAreaRatio">Contact area between concrete support and base plate.</param>
        /// <param name="Location">Position of the design in the report.</param>
        /// <param name="OptimizationParameters">Optimization parameters.</param>
        public BasePlateDesignGB(
            global::GBConnectionDesign.Loads.ColumnBaseDesignLoadsGB Loads
            , ConnectionDesignFramework.Design.ConnectionDesigner Designer
            , SteelFrameConnectionOptimizer Optimizer
            , global::GBConnectionDesign.GB50017_2013.DesignCode.DesignCodeGB DesignCodeGB
            , DesignParametersGB DesignParameters
            , RDesignBasePlateInfo BasePlate
            , RWeldInfoAlert BPWeldDefinition
            , RDesignConcreteSupportInfo ConcreteSupport
            , RDesignColumnInfo Column
            , RDesignShearLugInfo ShearLug
            , RWeldInfoAlert SLWeldDefinition
            , RDesignAnchorWithRowsAndColumnsInfo AnchorGeometry
            , bool OverrideConcreteAreaPlateAreaRatio
            , double ConcreteAreaPlateAreaRatio
            , int Location
            , ROptimizationParameters OptimizationParameters
        )
        {
            m_designer = Designer;
            m_optimizer = Optimizer;
            m_designCode = DesignCodeGB;

            m_basePlate = BasePlate;
            m_BPWeldDefinition = BPWeldDefinition;
            m_shearLug = ShearLug;
            m_SLWeldDefinition = SLWeldDefinition;
            m_concreteSupport = ConcreteSupport;
            m_groutThickness = 0;
            m_column = Column;
            m_anchor = AnchorGeometry;
            m_loads = Loads;
            // One entry is kept per load case.
            m_boltsInTension = new string[m_loads?.Count ?? 0];
            m_overrideConcreteAreaPlateAreaRatio = OverrideConcreteAreaPlateAreaRatio;
            m_concreteAreaPlateAreaRatio = ConcreteAreaPlateAreaRatio;
            m_designParameters = DesignParameters;
            m_location = Location;
            m_optimizationParameters = OptimizationParameters;
        }
        
        #endregion

        #region Aux

        /// <summary>
        /// <see cref="IDesign.InvalidateDesign"/>
        /// </summary>
        public void InvalidateDesign()
        {
            // Dropping both generators makes UpdateEffectiveBendLines rebuild them from the
            // current geometry on next use.
            m_effectiveBendLinesForColumn = null;
            m_effectiveBendLinesForWelding = null;
        }

        /// <summary>
        /// <see cref="IDesign.Report"/>
        /// </summary>
        public void Report()
        {
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);

            // Without loads, only the design code name is reported.
            if (m_loads == null)
            {
                return;
            }

            DesignTemplate designTemplate = new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);

            designTemplate.Report();
        }

        /// <summary>
        /// <see cref="IDesign.Optimize"/>
        /// </summary>
        public void Optimize()
        {
            // The order matters. Length, anchor diameter and width are registered with the
            // optimizer before Run is called. The thickness is sized only after that, because the
            // required thickness reads the plate length, the anchor layout and the concrete stress
            // that those steps settle.
            OptimizeLongitudinalDimension();

            OptimizeAnchorsDiameter();

            OptimizeTransversalDimension();

            m_optimizer.Run();

            OptimizeBasePlateThickness();

            // The weld goes last because its allowed range depends on the thinner of the plate and
            // the column, so it has to see the final plate thickness.
            OptimizePlateWeld();
        }

        /// <summary>
        /// <see cref="TDesignStiffenerInfo">Stiffener</see>
        /// </summary>
        public TDesignStiffenerInfo Stiffener
        {
            set
            {
                m_stiffener = value;
            }
        }
        
        /// <summary>
        /// Grout thickness.
        /// </summary>
        public double GroutThickness
        {
            get
            {
                return m_groutThickness;
            }
            set
            {
                m_groutThickness = value;
            }
        }

        #endregion
        
        #region IDesignReport

        void IDesignReport.ReportGeometry()
        {
            m_designer.ReportBegin(EParagraphType.Section, LanguageReport.BasePlate);
            // The finally block keeps ReportBegin and ReportEnd paired even if one of the checks
            // throws.
            try
            {

                m_designer.ReportCheck(LanguageReport.BasePlateThickness, CheckBasePlateThinckness
                    , DataType.Length);
                m_designer.ReportCheck(LanguageReport.BasePlateLongDim, CheckPlateLongitudinalDimension
                    , DataType.Length);
                m_designer.ReportCheck(LanguageReport.BasePlateTransvDim, CheckPlateTransversalDimension
                    , DataType.Length);
                m_designer.ReportCheck(LanguageReport.AnchorsEdgeDistance, CheckAnchorEdgeDistance
                    , DataType.Length);
                m_designer.ReportCheck(LanguageReport.WeldSize, CheckPlateWeld
                    , DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void IDesignReport.ReportCapacities()
        {
            ReportBaseCapacities();
            ReportConnectorCapacities();
            ReportConnectorColumnSideCapacities();
        }

        void IDesignReport.CollectWarnings()
        {
            m_designer.AddWarning(this, CheckAnchorsEccentricity(), WarningTypes.Information);
            m_designer.AddWarning(this, CheckPlateFitOnConcreteSupport(), WarningTypes.User);
            m_designer.AddWarning(this, CheckColumnFitOnPlate(), WarningTypes.User);
            m_designer.AddWarning(this, CheckAnchorsValidLocation(), WarningTypes.User);
            // Stiffener warnings are gathered only when a stiffener is set, and only plate
            // stiffeners add any.
            if (HasStiffener())
            {
                CollectWarningsCollectStiffenerWarnings();
            }
        }

        void IDesignReport.CollectNotes()
        {
        }

        int IDesignReport.Location => m_location;

        /// <summary>
        /// Report the bearing capacity of the concrete support.
        /// </summary>
        /// <returns>Reported capacity.</returns>
        protected RCapacity ReportSupportConcreteBearing()
            => m_designer.ReportCapacity(GetSupportConcreteBearing, GetConcreteBearing, 3, m_location);

        /// <summary>
        /// Report the thickness of the base plate.
        /// </summary>
        /// <returns>Reported capacity.</returns>
        protected RCapacity ReportBasePlateThickness()
            => m_designer.ReportCapacity(GetBasePlateThickness, GetBasePlateThicknessCalculated, 2, m_location);

        /// <summary>
        /// Report the tension strength of the anchors.
        /// </summary>
        /// <returns>Reported capacity.</returns>
        protected RCapacity ReportAnchorTensionStrengthCapacity()
            => m_designer.ReportCapacity(GetAnchorTensionStrength, GetOneAnchorMaxTesionStress, 1, m_location);

        /// <summary>
        /// Report the flexural yielding of the base plate at the tension side.
        /// </summary>
        /// <returns>Reported capacity.</returns>
        protected RCapacity ReportBasePlateFlexuralYieldingAtTension()
            => m_designer.ReportCapacity(GetBasePlateFlexuralYielding, GetPlateBendingAtTension, 0, m_location);

        /// <summary>
        /// Tolerance used for the geometric comparisons.
        /// </summary>
        /// <returns>Tolerance.</returns>
        double GetTolerance() => 0.001 * GlobalUnitSystem.Length.mm;

        /// <summary>
        /// Only the sign of the moment is used here, not its size.
        /// </summary>
        bool IsPositiveMoment() => Math.Sign(GetMomentAtDesignAxis()) > MathEx.ZERO;
        /// <summary>
        /// Check if the column is fuly rigid connected to the base plate.
        /// </summary>
        /// <returns>True if all the anchor are inside the column, anchors are considered as points. False if there are anchors outside the column.</returns>
        bool IsFixed()
        {
            bool Rigid = true;
            // Every shape other than WWSectionWithBottomCover counts as fixed without looking at
            // the anchors.
            if (m_column.Shape != SectionShapes.IBeam)
            {
                return Rigid;
            }
            // For this shape the result is true as soon as one anchor lies outside the effective
            // column outline. It is false only when every anchor is inside, which includes the
            // case with no anchors at all.
            for (int Index = 0; Index < m_anchor.TotalNumberOfAnchors; Index++)
            {
                if (!MathXYZ.IsPointInPolygon(m_anchor.Coordinates[Index], GetColumnEffectiveGeometry(), GetTolerance()))
                {
                    return Rigid;
                }
            }
            Rigid = false;
            return Rigid;
        }

        /// <summary>
        /// If the direction of the bending moment is parallel or transversal with respec to the column depth.
        /// </summary>
        /// <returns>Axis of the bending moment.</returns>
        BasePlateAxis GetDesignAxis()
        {
            // Only location 26 selects the strong axis. Location 25 and every other value fall
            // back to the weak axis.
            switch (m_location)
            {
                case 25:
                    return BasePlateAxis.WeakAxis;
                case 26:
                    return BasePlateAxis.StrongAxis;
                default:
                    return BasePlateAxis.WeakAxis;
            }
        }

        /// <summary>
        /// Gets the momento at the column major axis.
        /// </summary>
        /// <returns>Force moment at the column major axis.</returns>
        double GetMomentAtDesignAxis() => m_loads.ColM33;


        /// <summary>
        /// Get the concrete support design compression strength of concrete.
        /// </summary>
        double GetConcreteSupportFc() => m_concreteSupport.MaterialFc;
        
        /// <summary>
        /// Get the minimum thickness of the column.
        /// </summary>
        /// <returns>Minimum thickness of the column.</returns>
        double GetColumnMinThickness()
        {
            // W sections use only the top flange and the web, while built-up sections also include
            // the bottom flange. Unknown shapes give 0.
            switch (m_column.Shape)
            {
                case SectionShapes.BuiltUpI:
                    return Math.Min(Math.Min(m_column.TopFlangeThickness, m_column.BotFlangeThickness), m_column.WebThickness);
                case SectionShapes.IBeam:
                    return Math.Min(m_column.TopFlangeThickness, m_column.WebThickness);
                case SectionShapes.Rectangular: case SectionShapes.Pipe:
                    return m_column.HollowSectionThickness;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Get the column depth at the column design axis.
        /// </summary>
        /// <returns>Column depth at design axis.</returns>
        double GetColumnDepthAtDesignAxis()
        {
            // On the weak axis the depth is the column Depth and the width is its MaxWidth. The
            // strong axis swaps the two.
            switch (GetDesignAxis())
            {
                case BasePlateAxis.WeakAxis:
                    return m_column.Depth;
                case BasePlateAxis.StrongAxis:
                    return m_column.MaxWidth;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Get the column width at the column design axis.
        /// </summary>
        /// <returns>Column width at design axis.</returns>
        double GetColumnWidthAtDesignAxis()
        {
            switch (GetDesignAxis())
            {
                case BasePlateAxis.WeakAxis:
                    return m_column.MaxWidth;
                case BasePlateAxis.StrongAxis:
                    return m_column.Depth;
                default:
                    return 0;
            }
        }
        
        /// <summary>
        /// Get the column effective depth at the column design axis.
        /// </summary>
        /// <returns>Column effective depth at design axis.</returns>
        double GetColumnEffectiveDepthAtDesignAxis()
        {
            // A 400 deep W section on the weak axis gives an effective depth of 380. A plate
            // stiffener restores the full depth.
            double ColumnEffectiveDepth = GetColumnDepthAtDesignAxis() * GetColumnDepthReduction();
            if (HasStiffener())
            {
                if (m_stiffener.StiffenerType == SteelFrameConnectionElements.Definitions.Connectors.TStiffenerType.Plate)
                {
                    ColumnEffectiveDepth = GetColumnDepthAtDesignAxis();
                }
            }
            return ColumnEffectiveDepth;
        }

        /// <summary>
        /// Get the column effective width at the column design axis.
        /// </summary>
        /// <returns>Column effective width at design axis.</returns>
        double GetColumnEffectiveWidthAtDesignAxis()
        {
            double ColumnEffectiveWidth = GetColumnWidthAtDesignAxis() * GetColumnWidthReduction();
            if (HasStiffener())
            {
                if (m_stiffener.StiffenerType == SteelFrameConnectionElements.Definitions.Connectors.TStiffenerType.Plate)
                {
                    ColumnEffectiveWidth = GetColumnWidthAtDesignAxis();
                }
            }
            return ColumnEffectiveWidth;
        }

        /// <summary>
        /// Get the coordinates of the column center.
        /// </summary>
        /// <returns>Coordinates of the column center.</returns>
        xyz GetColumnCenterCoordinates() => new xyz(m_column.TransversalOffset, m_column.LongitudinalOffset);

        /// <summary>
        /// Gets the reduction on the depth for the column.
        /// </summary>
        /// <returns>Factor that represents the reduction on the depth for the column</returns>
        double GetColumnDepthReduction()
        {
            switch (m_column.Shape)
            {
                case SectionShapes.IBeam:
                    switch (GetDesignAxis())
                    {
                        case BasePlateAxis.WeakAxis:
                            return 0.95;
                        case BasePlateAxis.StrongAxis:
                            return 0.8;
                        default:
                            return 0;
                    }
                case SectionShapes.Rectangular:
                    return 0.95;
                case SectionShapes.Pipe:
                    return 0.8;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Gets the reduction on the width for the column.
        /// </summary>
        /// <returns>Factor that represents the reduction on the width for the column</returns>
        double GetColumnWidthReduction()
        {
            switch (m_column.Shape)
            {
                case SectionShapes.IBeam:
                    switch (GetDesignAxis())
                    {
                        case BasePlateAxis.WeakAxis:
                            return 0.8;
                        case BasePlateAxis.StrongAxis:
                            return 0.95;
                        default:
                            return 0;
                    }
                case SectionShapes.Rectangular:
                    return 0.95;
                case SectionShapes.Pipe:
                    return 0.8;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Get the projection of the effective geometry of the column onto the base plate.
        /// </summary>
        /// <returns>Vector of points of the outline of the effective geometry of the column.</returns>
        xyz[] GetColumnEffectiveGeometry()
        {
            return CreateRectangularGeometry(GetColumnCenterCoordinates(), GetColumnEffectiveWidthAtDesignAxis(), GetColumnEffectiveDepthAtDesignAxis());
        }

        /// <summary>
        /// Get the projection of the shear lug onto the base plate.
        /// </summary>
        /// <returns>Vector of points of the outline of the shear lug.</returns>
        xyz[] GetShearLugGeometry()
        {
            switch (m_shearLug.Orientation)
            {
                case BasePlateShearLugOrientation.OrientedLengthwise:
                    // Lengthwise puts the lug thickness along X and its width along Y; crosswise
                    // swaps them. Both are centred on the origin, and any other orientation
                    // returns null.
                    return CreateRectangularGeometry(xyz.ZERO, m_shearLug.Thickness, m_shearLug.Width);
                case BasePlateShearLugOrientation.OrientedCrosswise:
                    return CreateRectangularGeometry(xyz.ZERO, m_shearLug.Width, m_shearLug.Thickness);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Calculate the minimun required size of the base plate.
        /// </summary>
        /// <returns>Minimum size of the base plate.</returns>
        double GetBasePlateMinimumLongDim() => m_designCode.GetPlateMinLongDim(GetColumnDepthAtDesignAxis(),
            m_BPWeldDefinition.WeldSize, IsFixed());

        /// <summary>
        /// Calculate the minimun required size of the base plate.
        /// </summary>
        /// <returns>Minimum size of the base plate.</returns>
        double GetBasePlateMinimumTransvDim() => m_designCode.GetPlateMinTransvDim(GetColumnWidthAtDesignAxis(),
            m_BPWeldDefinition.WeldSize, IsFixed());

        /// <summary>
        /// Check that the base plate is not ouside the concrete support.
        /// </summary>
        /// <returns>Integer value that identifies the error message associated with the warning.</returns>
        int? CheckPlateFitOnConcreteSupport()
        {
            // Every outline point must lie on the pedestal; the first point outside gives message
            // 3.
            for (int Index = 0; Index < m_basePlate.Coordinates.Length; Index++)
            {
                if (!MathXYZ.IsPointInPolygon(m_basePlate.Coordinates[Index], m_concreteSupport.Coordinates, GetTolerance()))
                {
                    return 3;
                }
                    
            }
            return null;
        }

        /// <summary>
        /// Check that the column is inside the base plate.
        /// </summary>
        /// <returns>Integer value that identifies the error message associated with the warning.</returns>
        int? CheckColumnFitOnPlate()
        {
            xyz[] ColGeometry = CreateRectangularGeometry(GetColumnCenterCoordinates(), GetColumnWidthAtDesignAxis(), GetColumnDepthAtDesignAxis());
            // The loop starts at 1 because the outline repeats its first corner as the fifth
            // point, so the four corners are each tested once. This check uses the full column
            // size, not the reduced effective size.
            for (int Index = 1; Index < ColGeometry.Length; Index++)
            {
                if(!MathXYZ.IsPointInPolygon(ColGeometry[Index], m_basePlate.Coordinates, GetTolerance()))
                {
                    return 8;
                }
            }
            return null;
        }

        /// <summary>
        /// Chekc the location of the anchors.
        /// </summary>
        /// <returns>Integer value that identifies the error message associated with the warning.</returns>
        int? CheckAnchorsValidLocation()
        {
            for (int Index = 0; Index < m_anchor.TotalNumberOfAnchors; Index++)
            {
                // The first anchor that overlaps the column, overlaps another washer or lies off
                // the plate ends the check.
                if (IsSectionOverlaped(Index) || IsAnchorOverlaped(Index)||IsAnchorOutsidePlate(Index))
                {
                    return 25;
                }
            }
            return null;
        }

        /// <summary>
        /// Chekc the location of the anchors regarding the column.
        /// </summary>
        /// <returns>Integer value that identifies the error message associated with the warning.</returns>
        int? CheckAnchorsEccentricity()
        {
            // Only the X offset of the anchor group centroid is checked, so a Y offset raises no
            // warning. The result is message 1 on the weak axis and 2 otherwise.
            if (Math.Abs(MathXYZ.Centroid(m_anchor.Coordinates).x) > MathEx.ZERO)
            {
                switch (GetDesignAxis())
                {
                    case BasePlateAxis.WeakAxis:
                        return 1;
                    case BasePlateAxis.StrongAxis:
                        return 2;
                    default:
                        return 2;
                }
            }
            return null;
        }

        /// <summary>
        /// Check if the anchor overlaps the column section, including the washer and the weld.
        /// </summary>
        /// <param name="Index">Index of the anchor being checked.</param>
        /// <returns>True if the anchor overlaps the column section.</returns>
        bool IsSectionOverlaped(int Index) => MathXYZ.IsPointInPolygon(m_anchor.Coordinates[Index], m_column.Border[0],
            BoltConstants.GetWasherRadius(m_anchor.Diameter)+m_BPWeldDefinition.WeldSize);

        /// <summary>
        /// Check if the anchor is overlaped by its neghibours.
        /// If the distance between the anchors is smaller than 2 * radiusofthe washer, then we have overlaping.
        /// </summary>
        /// <param name="Index">Index of the anchor being checked.</param>
        /// <returns>True if the anchor is overlaped.</returns>
        bool IsAnchorOverlaped(int Index)
        {
            bool Overlaped = false;
            for (int EvaluatedIndex = 0; EvaluatedIndex < m_anchor.TotalNumberOfAnchors; EvaluatedIndex++)
            {
                if (Index == EvaluatedIndex)
                {
                    continue;
                }
                // Anchors closer than two washer radii overlap. A lone anchor never overlaps
                // anything.
                Overlaped = Math.Abs(m_anchor.Coordinates[Index].DistanceToPoint(m_anchor.Coordinates[EvaluatedIndex])) < 2.0 * BoltConstants.GetWasherRadius(m_anchor.Diameter);
                if (Overlaped)
                {
                    break;
                }
            }

            return Overlaped;
        }

        /// <summary>
        /// Check if the anchor is inside the base plate.
        /// </summary>
        /// <param name="Index">Index of the anchor being checked.</param>
        /// <returns>True if the anchor is outside the base plate.</returns>
        bool IsAnchorOutsidePlate(int Index)
            => !MathXYZ.IsPointInPolygon(m_anchor.Coordinates[Index], m_basePlate.Coordinates, GetTolerance());

        /// <summary>
        /// Defines are the anchors are located at the right places.
        /// </summary>
        /// <returns>True if anchor location is valid. False if anchor location is not valid.</returns>
        bool AreAnchorsLocationsValid() => !CheckAnchorsValidLocation().HasValue;

        /// <summary>
        /// Check the thickness of the base plate.
        /// </summary>
        /// <returns>Object of type <see cref="SmallDimensionCheckConstrains"/> with the constrains of the value compared.</returns>
        SmallDimensionCheckConstrains CheckBasePlateThinckness()
            => new SmallDimensionCheckConstrains(m_basePlate.Thickness,
                m_designCode.GetBasePlateMinThickness(),
                null);

        /// <summary>
        /// Create a check object to display in the report that check the edge distance.
        /// </summary>
        /// <returns>Object of type <see cref="SmallDimensionCheckConstrains"/> with the constrains of the value compared.</returns>
        SmallDimensionCheckConstrains CheckAnchorEdgeDistance() 
            => new SmallDimensionCheckConstrains(new TBasePlateAnchorsEdgeDistace(GetAnchorCoordinates, GetBasePlateCoordinates).AnchorsMinimumEdgeDistance,
                m_designCode.GetAnchorMinDistanceToPlate(m_anchor.Diameter),
                null);

        /// <summary>
        /// Create a check object to display in the report that check the longitudinal dimension of the base plate.
        /// </summary>
        /// <returns> Object of type <see cref="SmallDimensionCheckConstrains"/> with the constrains of the value compared.</returns>
        SmallDimensionCheckConstrains CheckPlateLongitudinalDimension()
            => new SmallDimensionCheckConstrains(m_basePlate.LongitudinalDim,
                GetBasePlateMinimumLongDim(),
                null);

        /// <summary>
        /// Create a check object to display in the report that check the transversal dimension of the base plate.
        /// </summary>
        /// <returns> Object of type <see cref="SmallDimensionCheckConstrains"/> with the constrains of the value compared.</returns>
        SmallDimensionCheckConstrains CheckPlateTransversalDimension()
            => new SmallDimensionCheckConstrains(m_basePlate.TransversalDim,
                        GetBasePlateMinimumTransvDim(),
                        null);

        /// <summary>
        /// Create a check object to display in the report that check the weld dimension of the base plate.
        /// </summary>
        /// <returns> Object of type <see cref="SmallDimensionCheckConstrains"/> with the constrains of the value compared.</returns>
        SmallDimensionCheckConstrains CheckPlateWeld()
        {
            // The weld range follows the thinner of the plate and the column wall. A shape with no
            // known thickness gives 0 here.
            double MinThickess = Math.Min(m_basePlate.Thickness, GetColumnMinThickness());

            double MinWeldSize = m_designCode.MinimumSizeOfFilletWelds(MinThickess);
            double MaxWeldSize = m_designCode.MaximumWeldSize(MinThickess);

            return new SmallDimensionCheckConstrains(m_BPWeldDefinition.WeldSize,
                (double?)MinWeldSize,
                (double?)MaxWeldSize);
        }

        /// <summary>
        /// Anchor tension.
        /// </summary>
        /// <param name="Index">Index of the anchor being reported.</param>
        /// <returns>Anchor tension.</returns>
        double GetAnchorTension(int Index)
        {
            return 1;
        }

        /// <summary>
        /// Check if the base plate has stiffeners.
        /// </summary>
        /// <returns>True if the plate has a stiffener of any type, flase if there is no stiffener defined.</returns>
        bool HasStiffener() => m_stiffener != null;

        /// <summary>
        /// Report the bearing capacities.
        /// </summary>
        void ReportBaseCapacities()
        {
            m_designer.ReportBegin(EParagraphType.Contents, LanguageReport.ConcreteBase);
            try
            {
                ReportSupportConcreteBearing();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Report the bolts in tension.
        /// </summary>
        void ReportBoltsInTension()
        {
            if (GetPlateBendingAtTensionAnchors() != string.Empty)
            {}
        }

        /// <summary>
        /// Report the capacities of the connector.
        /// </summary>
        void ReportConnectorCapacities()
        {
            m_designer.ReportBegin(EParagraphType.Contents, LanguageReport.BasePlate);
            try
            {
                ReportBasePlateThickness();
                ReportAnchorTensionStrengthCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Report the capacities of the column side.
        /// </summary>
        void ReportConnectorColumnSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.Contents, LanguageReport.Column);
            try
            {
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        
        /// <summary>
        /// Create an effective bent line generator used to determine different capacity demands.
        /// </summary>
        /// <param name="ForColumn">Effective bent line to determine column capacity demands.</param>
        /// <returns>Effective bent line generator.</returns>
        EffectiveBendLinesGenerator CreateEffectiveBendLinesGenerator(bool ForColumn)
        {
            // Every bend line and anchor must be added before CalculateGeometry, which works
            // against the plate outline as it stands at this moment. For the welding generator,
            // shapes other than the four listed add no section lines, only anchors.
            EffectiveBendLinesGenerator Generator = new EffectiveBendLinesGenerator(45);
            if (ForColumn)
            {
                SetColumnBendLines(Generator);
            }
            else
            {
                switch(m_column.Shape)
                {
                    case SectionShapes.IBeam:
                        CreateEffectiveBendLinesGeneratorAddBendingLinesForIColumn(Generator, ForColumn);
                        break;
                    case SectionShapes.Rectangular:
                        CreateEffectiveBendLinesGeneratorAddBendingLineForHSSRectColumn(Generator, ForColumn);
                        break;
                    case SectionShapes.Pipe:
                        CreateEffectiveBendLinesGeneratorAddBendingLineForHSSRoundColumn(Generator, ForColumn);
                        break;
                }
            }
             
            SetAnchorsBendLines(Generator);

            Generator.CalculateGeometry(m_basePlate.Coordinates);

            return Generator;
        }

        /// <summary>
        /// Update effectives bent lines.
        /// </summary>
        void UpdateEffectiveBendLines()
        {
            // The generators are built once and then reused. Only InvalidateDesign clears them, so
            // changes to the plate, column or anchor geometry are not seen until it has been
            // called.
            if (m_effectiveBendLinesForColumn == null)
            {
                m_effectiveBendLinesForColumn = CreateEffectiveBendLinesGenerator(true);
            }

            if(m_effectiveBendLinesForWelding == null)
            {
                m_effectiveBendLinesForWelding = CreateEffectiveBendLinesGenerator(false);
            }

            // Anchor forces are reassigned on every call, even when the geometry comes from the
            // cache.
            SetAnchorsBendLinesForces(m_effectiveBendLinesForColumn);
            SetAnchorsBendLinesForces(m_effectiveBendLinesForWelding);
        }

        /// <summary>
        /// Set the anchor of the base plate to the effective bend line generator.
        /// </summary>
        /// <param name="Bendlines">Effective bend line generator.</param>
        void SetAnchorsBendLines(EffectiveBendLinesGenerator Bendlines)
        {
            // Anchor IDs are one-based, so the first anchor is reported as "#1".
            // SetAnchorsBendLinesForces reaches the anchors by zero-based position.
            for (int Index = 0; Index < m_anchor.TotalNumberOfAnchors; Index++) Bendlines.AddAnchor(Index + 1, m_anchor.Coordinates[Index]);
        }
                
        /// <summary>
        /// Set the tension forces of the anchors to the effective bend line generator.
        /// </summary>
        /// <param name="Bendlines">Effective bend line generator.</param>
        void SetAnchorsBendLinesForces(EffectiveBendLinesGenerator Bendlines)
        {
            for (int Index = 0; Index < m_anchor.TotalNumberOfAnchors; Index++) Bendlines.Anchor(Index).Force = GetAnchorTension(Index);
        }

        /// <summary>
        /// Set the bend lines associated with the column section.
        /// </summary>
        /// <param name="Bendlines">Effective bend line generator.</param>
        void SetColumnBendLines(EffectiveBendLinesGenerator Bendlines)
        {
            xyz[] EffectiveGeometry = GetColumnEffectiveGeometry();
            // The loop stops one short of the end so each edge joins a point to the next one. The
            // closed five-point rectangle therefore gives four bend lines.
            for (int Index = 0; Index <= EffectiveGeometry.Length - 2; Index++)
            {
                Bendlines.AddBendLine(EffectiveGeometry[Index], EffectiveGeometry[Index + 1]);
            }
        }


        /// <summary>
        /// Get a formated string for the loads in tension for the anchots of the base plate.
        /// </summary>
        /// <returns>Loads for teh anchors in tension.</returns>
        string GetPlateBendingAtTensionAnchors()
        {
            string FormatedText = string.Empty;

            if (HasStiffener())
            {
                // With rib plate stiffeners no anchor list is built and the empty string is
                // returned.
                if (m_stiffener.StiffenerType == TStiffenerType.RibPlates)
                {
                    return FormatedText;
                }
            }
            

            UpdateEffectiveBendLines();

            // The column bend line takes priority. The welding bend line is consulted only when
            // the column generator has no critical line.
            EffectiveBendLine HottestSpot = m_effectiveBendLinesForColumn.CriticalEffectiveBendLine;
            if (GetPlateBendingAtTensionAnchorsFormatedAnchors(HottestSpot, out FormatedText))
            {
                return FormatedText;
            }
            HottestSpot = m_effectiveBendLinesForWelding.CriticalEffectiveBendLine;
            GetPlateBendingAtTensionAnchorsFormatedAnchors(HottestSpot, out FormatedText);           

            return FormatedText;
        }

        /// <summary>
        /// Add the effective bent lines for an I (wide flange) builtup column.
        /// </summary>
        /// <param name="Generator">Effective bent line generator.</param>
        /// <param name="ForColumn">Effective bent line to determine column capacity demands.</param>
        void AddBendingLinesForBuiltUpIColumn(EffectiveBendLinesGenerator Generator, bool ForColumn)
        {
            Generator.AddBendLine(new xyz(-m_column.BotFlangeLength / 2, -m_column.Depth / 2), new xyz(m_column.BotFlangeLength / 2, -m_column.Depth / 2));
            Generator.AddBendLine(new xyz(m_column.BotFlangeLength / 2, -m_column.Depth / 2 + m_column.BotFlangeThickness), new xyz(m_column.WebThickness / 2, -m_column.Depth / 2 + m_column.BotFlangeThickness));
            Generator.AddBendLine(new xyz(m_column.WebThickness / 2, -m_column.Depth / 2 + m_column.BotFlangeThickness), new xyz(m_column.WebThickness / 2, m_column.Depth / 2 - m_column.TopFlangeThickness));
            Generator.AddBendLine(new xyz(m_column.WebThickness / 2, m_column.Depth / 2 - m_column.TopFlangeThickness), new xyz(m_column.TopFlangeLength / 2, m_column.Depth / 2 - m_column.TopFlangeThickness));
            Generator.AddBendLine(new xyz(m_column.TopFlangeLength / 2, m_column.Depth / 2), new xyz(-m_column.TopFlangeLength / 2, m_column.Depth / 2));
            Generator.AddBendLine(new xyz(-m_column.TopFlangeLength / 2, m_column.Depth / 2 - m_column.TopFlangeThickness), new xyz(-m_column.WebThickness / 2, m_column.Depth / 2 - m_column.TopFlangeThickness));
            Generator.AddBendLine(new xyz(-m_column.WebThickness / 2, m_column.Depth / 2 - m_column.TopFlangeThickness), new xyz(-m_column.WebThickness / 2, -m_column.Depth / 2 + m_column.BotFlangeThickness));
            Generator.AddBendLine(new xyz(-m_column.WebThickness / 2, -m_column.Depth / 2 + m_column.TopFlangeThickness), new xyz(-m_column.BotFlangeLength / 2, -m_column.Depth / 2 + m_column.BotFlangeThickness));
        }

        /// <summary>
        /// Add the effective bent lines for an I (wide flange) column.
        /// </summary>
        /// <param name="Generator">Effective bent line generator.</param>
        /// <param name="ForColumn">Effective bent line to determine column capacity demands.</param>
        void CreateEffectiveBendLinesGeneratorAddBendingLinesForIColumn(EffectiveBendLinesGenerator Generator, bool ForColumn)
        {
            Generator.AddBendLine(new xyz(-m_column.BotFlangeLength / 2, -m_column.Depth / 2), new xyz(m_column.BotFlangeLength / 2, -m_column.Depth / 2));
            Generator.AddBendLine(new xyz(m_column.BotFlangeLength / 2, -m_column.Depth / 2 + m_column.BotFlangeThickness), new xyz(m_column.SectionIK1 / 2, -m_column.Depth / 2 + m_column.BotFlangeThickness));
            Generator.AddBendLine(new xyz(m_column.WebThickness / 2, -m_column.Depth / 2 + m_column.SectionIK), new xyz(m_column.WebThickness / 2, m_column.Depth / 2 - m_column.SectionIK));
            Generator.AddBendLine(new xyz(m_column.SectionIK1 / 2, m_column.Depth / 2 - m_column.TopFlangeThickness), new xyz(m_column.TopFlangeLength / 2, m_column.Depth / 2 - m_column.TopFlangeThickness));
            Generator.AddBendLine(new xyz(m_column.TopFlangeLength / 2, m_column.Depth / 2), new xyz(-m_column.TopFlangeLength / 2, m_column.Depth / 2));
            Generator.AddBendLine(new xyz(-m_column.TopFlangeLength / 2, m_column.Depth / 2 - m_column.TopFlangeThickness), new xyz(-m_column.SectionIK1 / 2, m_column.Depth / 2 - m_column.TopFlangeThickness));
            Generator.AddBendLine(new xyz(-m_column.SectionIK1 / 2, m_column.Depth / 2 - m_column.SectionIK), new xyz(-m_column.WebThickness / 2, -m_column.Depth / 2 + m_column.SectionIK));
            Generator.AddBendLine(new xyz(-m_column.SectionIK1 / 2, -m_column.Depth / 2 + m_column.TopFlangeThickness), new xyz(-m_column.BotFlangeLength / 2, -m_column.Depth / 2 + m_column.BotFlangeThickness));
        }

        /// <summary>
        /// Add the effective bent lines for an HSS rectangular column.
        /// </summary>
        /// <param name="Generator">Effective bent line generator.</param>
        /// <param name="ForColumn">Effective bent line to determine column capacity demands.</param>
        void CreateEffectiveBendLinesGeneratorAddBendingLineForHSSRectColumn(EffectiveBendLinesGenerator Generator, bool ForColumn)
        {
            // The rectangular hollow outline has its corners cut back by 1.5 times the wall
            // thickness, which gives eight lines. A 200 wide section with a 10 mm wall has
            // straight sides from -85 to 85.
            Generator.AddBendLine(new xyz(-m_column.Width / 2 + 1.5 * m_column.HollowSectionThickness, -m_column.Depth / 2), new xyz(+m_column.Width / 2 - 1.5 * m_column.HollowSectionThickness, -m_column.Depth / 2));
            Generator.AddBendLine(new xyz(m_column.Width / 2 - 1.5 * m_column.HollowSectionThickness, -m_column.Depth / 2), new xyz(m_column.Width / 2, -m_column.Depth / 2 + 1.5 * m_column.HollowSectionThickness));
            Generator.AddBendLine(new xyz(m_column.Width / 2, -m_column.Depth / 2 + 1.5 * m_column.HollowSectionThickness), new xyz(m_column.Width / 2, m_column.Depth / 2 - 1.5 * m_column.HollowSectionThickness));
            Generator.AddBendLine(new xyz(m_column.Width / 2, m_column.Depth / 2 - 1.5 * m_column.HollowSectionThickness), new xyz(m_column.Width / 2 - 1.5 * m_column.HollowSectionThickness, m_column.Depth / 2));
            Generator.AddBendLine(new xyz(m_column.Width / 2 - 1.5 * m_column.HollowSectionThickness, m_column.Depth / 2), new xyz(-m_column.Width / 2 + 1.5 * m_column.HollowSectionThickness, m_column.Depth / 2));
            Generator.AddBendLine(new xyz(-m_column.Width / 2 + 1.5 * m_column.HollowSectionThickness, +m_column.Depth / 2), new xyz(-m_column.Width / 2, m_column.Depth / 2 - 1.5 * m_column.HollowSectionThickness));
            Generator.AddBendLine(new xyz(-m_column.Width / 2, m_column.Depth / 2 - 1.5 * m_column.HollowSectionThickness), new xyz(-m_column.Width / 2, -m_column.Depth / 2 + 1.5 * m_column.HollowSectionThickness));
            Generator.AddBendLine(new xyz(-m_column.Width / 2, -m_column.Depth / 2 + 1.5 * m_column.HollowSectionThickness), new xyz(-m_column.Width / 2 + 1.5 * m_column.HollowSectionThickness, -m_column.Depth / 2));
        }

        /// <summary>
        /// Add the effective bent lines for an HSS round column.
        /// </summary>
        /// <param name="Generator">Effective bent line generator.</param>
        /// <param name="ForColumn">Effective bent line to determine column capacity demands.</param>
        void CreateEffectiveBendLinesGeneratorAddBendingLineForHSSRoundColumn(EffectiveBendLinesGenerator Generator, bool ForColumn)
        {
            xyz[,] WeldCoordinates = m_column.LocalWeldCoordinates;
            // Each row of LocalWeldCoordinates is one segment, with its start in column 0 and its
            // end in column 1.
            for (int Index = 0; Index < WeldCoordinates.GetLength(0); Index++)
            {
                Generator.AddBendLine(WeldCoordinates[Index, 0], WeldCoordinates[Index, 1]);
            }
        }

        /// <summary>
        /// Get the string with the anchors with tension results.
        /// </summary>
        /// <param name="EffectiveBendLine">Effective bent line.</param>
        /// <param name="Text">String where the format is appended.</param>
        /// <returns>True if the effective bent line exists.</returns>
        bool GetPlateBendingAtTensionAnchorsFormatedAnchors(EffectiveBendLine EffectiveBendLine, out string Text)
        {
            bool Found = false;
            Text = string.Empty;

            if (EffectiveBendLine == null)
            {
                return Found;
            }
            
            // A non-null line is assumed to hold at least one anchor. A line with anchor IDs 1 and
            // 3 produces "#1, #3".
            Text = GetPlateBendingAtTensionAnchorsFormatedAnchor(EffectiveBendLine.Anchors(0).ID);
            for (int Index = 1; Index < EffectiveBendLine.AnchorCount; Index++)
            {
                Text += ", " + GetPlateBendingAtTensionAnchorsFormatedAnchor(EffectiveBendLine.Anchors(Index).ID);
            }
            Found = true;
            return Found;
        }

        /// <summary>
        /// Get Geometry for Stiffeners on the endplate.
        /// </summary>
        /// <param name="LowerLeftGeometry">Geometry for the lower left stiffeners.</param>
        /// <param name="UpperRightGeometry">Geometry for the upper right stiffeners.</param>
        void CheckAnchorsNotOverlapPlateStiffenerGetPlateStiffenerGeometry(out xyz[] LowerLeftGeometry, out xyz[] UpperRightGeometry)
        {
            MathXYZ.LimitsXY(GetColumnEffectiveGeometry(), 
                out double MinX,
                out double MaxX,
                out double MinY,
                out double MaxY);
            // Stiffener strips of WidthOnSupport sit just outside the effective column outline.
            // With MaxY at 190 and a 20 wide stiffener, the strip spans 190 to 210 across the full
            // plate width. The strips are centred on x = 0 or y = 0.
            xyz[] Right = CreateRectangularGeometry(new xyz(0, MaxY + m_stiffener.WidthOnSupport / 2), m_basePlate.TransversalDim, m_stiffener.WidthOnSupport);
            xyz[] Left = CreateRectangularGeometry(new xyz(0, MinY - m_stiffener.WidthOnSupport / 2), m_basePlate.TransversalDim, m_stiffener.WidthOnSupport);
            xyz[] Bottom = CreateRectangularGeometry(new xyz(MaxX + m_stiffener.WidthOnSupport / 2, 0), m_stiffener.WidthOnSupport, m_basePlate.LongitudinalDim);
            xyz[] Top = CreateRectangularGeometry(new xyz(MinX - m_stiffener.WidthOnSupport / 2, 0), m_stiffener.WidthOnSupport, m_basePlate.LongitudinalDim);

            // Each union joins two strips that meet at a corner, so every anchor is tested against
            // two polygons.
            MathXYZ.PolygonUnion(Right, Bottom, out UpperRightGeometry);
            MathXYZ.PolygonUnion(Left, Top, out LowerLeftGeometry);
        }

        /// <summary>
        /// Check that the anchors do not overlap any of the plates forming the stiffener.
        /// </summary>
        /// <returns>Integer value that identifies the error message associated with the warning.</returns>
        int? CheckAnchorsNotOverlapPlateStiffener()
        {
            CheckAnchorsNotOverlapPlateStiffenerGetPlateStiffenerGeometry(out xyz[] LowerLeftGeometry, out xyz[] UpperRightGeometry);

            for (int Index = 0; Index < m_anchor.TotalNumberOfAnchors; Index++)
            {
                // An anchor inside any stiffener strip raises the same message 25 as an invalid
                // anchor location.
                if (MathXYZ.IsPointInPolygon(m_anchor.Coordinates[Index], UpperRightGeometry, GetTolerance()) ||
                    MathXYZ.IsPointInPolygon(m_anchor.Coordinates[Index], LowerLeftGeometry, GetTolerance()))
                {
                    return 25;
                }
            }
            return null;
        }

        /// <summary>
        /// Collect the warnings associated with the stiffener.
        /// </summary>
        void CollectWarningsCollectStiffenerWarnings()
        { 
            if (m_stiffener.StiffenerType == TStiffenerType.Plate)
            {
                m_designer.AddWarning(this, CheckAnchorsNotOverlapPlateStiffener(), WarningTypes.User);
            }
        }


        /// <summary>
        /// String representation of the anchors in tension.
        /// </summary>
        /// <param name="ID">Index of the anchor.</param>
        /// <returns>String representation.</returns>
        string GetPlateBendingAtTensionAnchorsFormatedAnchor(int ID) => string.Format("#{0}", ID);

        /// <summary>
        /// Axial compression on the column.
        /// </summary>
        /// <returns>Absolute value of the axial compression.</returns>
        double GetColAxialCompression() => Math.Abs(Math.Min(m_loads.ColAxial, 0));

        /// <summary>
        /// Get the defined thickness of the base plate.
        /// </summary>
        /// <returns>The thickness of the base plate.</returns>
        double? GetBasePlateThickness() => m_basePlate.Thickness;

        /// <summary>
        /// Max tesion on one anchor.
        /// </summary>
        /// <returns>Value of the caloulated maximum tension for an anchor on one side.</returns>
        double GetOneAnchorMaxTesionStress()
        {
            double OneSideAnchorMaxTensionTa = GetAnchorMaxTensionTa();

            // Half of the anchors are taken to resist tension on one side, so 4 anchors give twice
            // one anchor's effective area. With no anchors the division is by zero and yields
            // infinity or NaN rather than throwing.
            double TensileStressArea = m_anchor.TotalNumberOfAnchors/2.0 * m_designCode.GetAnchorEffectiveAera(m_anchor.Diameter);

            return OneSideAnchorMaxTensionTa/TensileStressArea;
        } 

        /// <summary>
        /// Get the coordinates all the base plate anchors.
        /// </summary>
        /// <returns>Vector of coordinates.</returns>
        xyz[] GetAnchorCoordinates() => m_anchor.Coordinates;

        /// <summary>
        /// Get the coordinates of the base plate outline.
        /// </summary>
        /// <returns>Vector of coordinates.</returns>
        xyz[] GetBasePlateCoordinates() => m_basePlate.Coordinates;

        /// <summary>
        /// Gets the tesnile force on the anchor
        /// </summary>
        /// <returns>Total tension on the anchors of one side.</returns>
        double GetAnchorMaxTensionTa()
        {
            //Get edge distances.
            TBasePlateAnchorsEdgeDistace EdgeDistance = new TBasePlateAnchorsEdgeDistace(GetAnchorCoordinates, GetBasePlateCoordinates);
            double N = m_basePlate.LongitudinalDim;
            double B = m_basePlate.TransversalDim;
            // The edge distance of the first anchor to the left plate edge serves as u1 for the
            // whole group.
            double u1 = EdgeDistance.LeftEdgeDistance(0);

            double Mc = m_loads.ColM33;
            // As in GetBPMaxConcreteCompressionSigmaC, the axial force is negated before taking
            // the eccentricity.
            double Pu = -m_loads.ColAxial;
            double Vu = m_loads.ColV2;

            // Zero axial force is treated as infinite eccentricity, which always lands in the
            // tension branch below.
            double E = Pu.IsZero() ? MathEx.INFINITE : m_designCode.Eccentricity(Mc, Pu);
            double Emax = m_designCode.EccDiscriminantMax(N, u1);
            double Xn = 0;
            // 0.785 is about π/4, so this is the gross area of the anchors on one side. For
            // example, 4 anchors of 20 mm give 2 × 0.785 × 400 = 628 mm².
            double As = m_anchor.TotalNumberOfAnchors / 2.0 * (0.785 * m_anchor.Diameter * m_anchor.Diameter);
            double n = 6.7;

            // An eccentricity up to Emax leaves the anchors without tension.
            if (E <= Emax)//When column is reltively Pin connected
            {
                return 0;
            }
            Xn = m_designCode.GetBasePlateXn(E, N, n, As, B, u1);

            return m_designCode.GetAnchorOneSideTotalTension(Pu, E, N, u1, Xn);
        }

        /// <summary>
        /// Get sigmas for different cases.
        /// </summary>
        /// <returns>Sigma C value fo the concrete compression at base plate.</returns>
        double GetBPMaxConcreteCompressionSigmaC()
        {
            //Create edge distance object
            TBasePlateAnchorsEdgeDistace m_EdgeDistance = new TBasePlateAnchorsEdgeDistace(GetAnchorCoordinates, GetBasePlateCoordinates);

            double N = m_basePlate.LongitudinalDim;
            double B = m_basePlate.TransversalDim;
            double u1 = m_EdgeDistance.LeftEdgeDistance(0);

            double Mc = m_loads.ColM33;
            double Pc = -m_loads.ColAxial;
            double Vu = m_loads.ColV2;

            double E = Pc.IsZero() ? MathEx.INFINITE : m_designCode.Eccentricity(Mc, Pc);
            double Emax = m_designCode.EccDiscriminantMax(N, u1);
            double Emin = m_designCode.EccDiscriminantMin(N);
            double Xn = 0;
            double As = m_anchor.TotalNumberOfAnchors / 2.0 * (0.785 * m_anchor.Diameter * m_anchor.Diameter);
            double n = 6.7;

            double SigmaC = 0;

            // There are three eccentricity ranges: up to Emin, above Emax and in between. Each
            // uses its own stress formula from the design code.
            if (E <= Emin)//When column is reltively Pin connected
            {
                //sigmacOptionI: plate area is controlling
                SigmaC = m_designCode.GetBPSigmaC1(Pc, E, N, B);
            }
            else if (E > Emax)//When column is fully Rigid connected
            {
                //sigmacOptionIII: concrete pedestal is controlling
                Xn = m_designCode.GetBasePlateXn(E, N, n, As, B, u1);
                // A zero neutral axis depth gives zero stress instead of evaluating GetBPSigmaC3.
                SigmaC = Xn.IsZero() ? 0 : m_designCode.GetBPSigmaC3(Pc, E, N, u1, B, Xn);
            }
            else//When column is partially Rigid connected
            {
                //sigmacOptionII: plate area is controlling
                SigmaC = m_designCode.GetBPSigmaC2(Pc, E, N, B);
            }
            // A negative result is reported as 0, so the concrete is never shown in tension.
            return Math.Max(SigmaC, 0);
        }

        /// <summary>
        /// Get the concrete bearing demand.
        /// </summary>
        /// <returns>Maximum concrete compression at the base plate.</returns>
        double GetConcreteBearing() => GetBPMaxConcreteCompressionSigmaC();

        /// <summary>
        /// Calculates the bending load at the tension anchors.
        /// </summary>
        /// <returns>Bending load at the tension anchors.</returns>
        double GetPlateBendingAtTension()
        {
            double m_Mu = 0;
            if (HasStiffener())
            {
                if (m_stiffener.StiffenerType == TStiffenerType.RibPlates)
                {
                    return m_Mu;
                }
            }

            UpdateEffectiveBendLines();

            EffectiveBendLine HottestSpot = m_effectiveBendLinesForColumn.CriticalEffectiveBendLine;
            if (HottestSpot != null)
            {
                return m_Mu;
            }

            HottestSpot = m_effectiveBendLinesForWelding.CriticalEffectiveBendLine;
            if (HottestSpot == null)
            {
                return m_Mu;
            }

            return m_Mu;
        }
        
        /// <summary>
        /// Gets the bearing capacity of the support concrete pedestal into which the anchors embedded.
        /// </summary>
        /// <returns>Bearing capacity of the support concrete pedestal.</returns>
        double? GetSupportConcreteBearing()
        {
            double phi;
            double fp;

            //Create edge distance object
            TBasePlateAnchorsEdgeDistace m_EdgeDistance = new TBasePlateAnchorsEdgeDistace(GetAnchorCoordinates, GetBasePlateCoordinates);

            double N = m_basePlate.LongitudinalDim;
            double B = m_basePlate.TransversalDim;
            double u1 = m_EdgeDistance.LeftEdgeDistance(0);


            double Mu = m_loads.ColM33;
            double Pu = -m_loads.ColAxial;

            double E = Pu.IsZero() ? MathEx.INFINITE : m_designCode.Eccentricity(Mu, Pu);
            double Emax = m_designCode.EccDiscriminantMax(N, u1);
            double Emin = m_designCode.EccDiscriminantMin(N);
            double As = m_anchor.TotalNumberOfAnchors / 2.0 * (0.785 * m_anchor.Diameter * m_anchor.Diameter);
            double n = 6.7;

            double Xn = 0;
            // This is the pedestal overhang on each side of the plate. A 600 pedestal under a 400
            // plate gives 100.
            double x = (m_concreteSupport.LongitudinalDim - N) / 2;
            double y = (m_concreteSupport.TransversalDim - B) / 2;

            //get Xn to calculate A1
            if (E <= Emin)
            {
                Xn = N;
            }
            else if (E <= Emax)
            {
                Xn = N - u1;
            }
            else
            {
                Xn = m_designCode.GetBasePlateXn(E, N, n, As, B, u1);
            }

            //calculate A1 oand A2
            phi = m_designCode.GetConcreteLocalPressureIncreaseFactor(Xn, B, m_concreteSupport.LongitudinalDim, m_concreteSupport.TransversalDim, x, y);

            //calculate f'c
            fp = m_designCode.GetMaterialStrengthFc(m_concreteSupport.MaterialFc);

            return m_designCode.GetConcreteBearingStrength(phi, fp);
        }
        
        /// <summary>
        /// The required thickness of the base plate.
        /// </summary>
        /// <returns>The required thickness of the base plate.</returns>
        double GetBasePlateThicknessCalculated()
        {
            double Fbun;
            double b = m_column.Width;
            // The cantilever length beyond the column on each side along the plate length. A 500
            // plate under a 300 deep column gives 100.
            double c = (m_basePlate.LongitudinalDim - m_column.Depth) / 2;
            double SigmaC = GetBPMaxConcreteCompressionSigmaC(); 

            // A plate stiffener switches to a three-sided support moment with the column width as
            // b. Any other stiffener type, and no stiffener, both use the plain cantilever.
            if (HasStiffener())
            {
                if (m_stiffener.StiffenerType == TStiffenerType.Plate)
                {
                    Fbun = m_designCode.GetBP3SupportMoment(SigmaC, c, b);
                }
                else
                {
                    Fbun = m_designCode.GetBPCantileverMoment(SigmaC, (m_basePlate.LongitudinalDim - m_column.Depth) / 2);
                }
            }
            else
            {
                Fbun= m_designCode.GetBPCantileverMoment(SigmaC, (m_basePlate.LongitudinalDim - m_column.Depth) / 2);
            }

            // The design steel strength is looked up from the current plate thickness, so the
            // required value can shift once the optimizer changes that thickness.
            return m_designCode.GetBPMinThicknessCalculate(Fbun, m_designCode.GetSteelStrengthF(m_basePlate.Thickness, m_basePlate.MaterialFy));
        }

        /// <summary>
        /// Get the tension strength of the anchor material.
        /// </summary>
        /// <returns>Tension strength of the anchor.</returns>
        double? GetAnchorTensionStrength() => m_designCode.GetAnchorTensionStrength(m_anchor.Material.Name);
        
        /// <summary>
        /// Get the flexural yield strength of the plate.
        /// </summary>
        /// <returns>Flexural yield strength of the plate.</returns>
        double? GetBasePlateFlexuralYielding() => m_designCode.GetFlexuralYieldingAvailableBending(m_basePlate.Thickness, m_basePlate.MaterialFy);
        
        #endregion

        #region Optimization

        /// <summary>
        /// Optimize the anchor diameter to have the required capacities.
        /// </summary>
        void OptimizeAnchorsDiameter()
        {
            CapacityInfo Capacities = new CapacityInfo();
            Capacities.Reset();
            // Only the anchor tension stress is checked when a diameter is picked; GetValid
            // accepts every anchor.
            Capacities.AddCapacity(ReportAnchorTensionStrengthCapacity);

            m_optimizer.OptimizeAnchor(null,
                GetAnchor,
                SetAnchor, 
                GetValid,
                Capacities);
        }

        /// <summary>
        /// Get anchor to optimize.
        /// </summary>
        /// <returns>Anchor being optimized.</returns>
        Anchor GetAnchor() => m_anchor.Anchor;

        /// <summary>
        /// Update the anchor being optimized.
        /// </summary>
        /// <param name="Value">New anchor to be used for optimization.</param>
        void SetAnchor(Anchor Value)
        {
            m_anchor.Anchor = Value;
        }

        /// <summary>
        /// Check if the anchor is valid.
        /// </summary>
        /// <returns>Value that tells if the anchor is valid.</returns>
        bool GetValid() => true;

        /// <summary>
        /// Optimize the base plate thickness.
        /// </summary>
        void OptimizeBasePlateThickness()
        {
            int Index;
            // Takes the largest required thickness over all load cases, never less than one
            // thickness step, and rounds it up to the step. With a 2 mm step and a worst case of
            // 17.3 mm the plate becomes 18 mm.
            double Value = Math.Max(m_optimizationParameters.PlateThicknessStep, m_designer.MaximumValue(GetBasePlateThicknessCalculated, out Index));
            m_basePlate.Thickness = MathEx.Round(ERoundingType.Upper,
                Value,
                m_optimizationParameters.PlateThicknessStep);
        }

        /// <summary>
        /// Get maximum N depends on grout thickness.
        /// </summary>
        /// <returns>Maximum N depends on grout thickness.</returns>
        double GetMaximumN() => m_concreteSupport.LongitudinalDim - 2 * m_groutThickness;

        /// <summary>
        /// Calculate the limits of the spatial covering of the column.
        /// </summary>
        /// <param name="MinX">Minimum x coordinate.</param>
        /// <param name="MaxX">Maximum x coordinate.</param>
        /// <param name="MinY">Minimum y coordinate.</param>
        /// <param name="MaxY">Maximum y coordinate.</param>
        void CalculateBasePlateLimits(out double MinX, out double MaxX, out double MinY, out double MaxY)
        {
            // The column outline always counts. Anchors are added only for ParentColumn, and the
            // null second entry stands for no extra geometry.
            xyz[][] GeometriesCoordinates = new xyz[2][];
            GeometriesCoordinates[0] = m_column.Coordinates;
            GeometriesCoordinates[1] = null;

            switch(m_optimizationParameters.ConserveDuringOptimization)
            {
                case BasePlateAnchorsOptimization.None:
                    break;
                case BasePlateAnchorsOptimization.ParentColumn:
                    GeometriesCoordinates[1] = m_anchor.Coordinates;
                    break;
            }

            MathXYZ.LimitsXY(GeometriesCoordinates, out MinX, out MaxX, out MinY, out MaxY);
        }

        /// <summary>
        /// Get minimum length of the base plate.
        /// </summary>
        /// <returns>Minimum length of the base plate.</returns>
        double GetMinimumN()
        {
            double V;
            double MinX;
            double MaxX;
            double MinY;
            double MaxY;

            CalculateBasePlateLimits(out MinX, out MaxX, out MinY, out MaxY);

            // The plate is kept symmetric about the origin, so it needs twice the farthest Y
            // extent. Limits of -180 and 150 with a step of 10 give 360. Y is the longitudinal
            // direction here; GetMinimumB uses X for the transversal one.
            V = 2 * Math.Max(Math.Abs(MinY), Math.Abs(MaxY));
            V = MathEx.Round(ERoundingType.Upper, V, m_optimizationParameters.PlateDimStep);

            return V;
        }

        /// <summary>
        /// Optimize the dimension of base plate.
        /// </summary>
        void OptimizeLongitudinalDimension()
        {
            // The bounds run from the footprint plus twice PlateMinLongDim up to the footprint
            // plus twice PlateMaxLongDim. The upper bound is capped by the pedestal less the grout
            // at both ends. A 360 footprint, limits of 50 and 150, an 800 pedestal and 25 grout
            // give 460 to 660.
            DimensionInfo lenghtInfo = new DimensionInfo("N",
               Math.Min(GetMaximumN(), GetMinimumN() + 2 * m_optimizationParameters.PlateMaxLongDim),
               GetMinimumN() + 2 * m_optimizationParameters.PlateMinLongDim,
               m_optimizationParameters.PlateDimStep);

            CapacityInfo Capacities = new CapacityInfo();
            Capacities.Reset();
            // A length is accepted only if concrete bearing, anchor edge distance and the minimum
            // length check all hold.
            Capacities.AddCapacity(ReportSupportConcreteBearing);
            Capacities.AddCheck(CheckAnchorEdgeDistance);
            Capacities.AddCheck(CheckPlateLongitudinalDimension);

            m_optimizer.OptimizeDimension(null,
              () => m_basePlate.LongitudinalDim,
              (length) => m_basePlate.LongitudinalDim = length,
              Capacities,
              lenghtInfo);
        }

        /// <summary>
        /// Get minimum width of the base plate.
        /// </summary>
        /// <returns>Minimum width of the base plate.</returns>
        double GetMinimumB()
        {
            double V;
            double MinX;
            double MaxX;
            double MinY;
            double MaxY;

            CalculateBasePlateLimits(out MinX, out MaxX, out MinY, out MaxY);

            V = 2 * Math.Max(Math.Abs(MinX), Math.Abs(MaxX));
            V = MathEx.Round(ERoundingType.Upper, V, m_optimizationParameters.PlateDimStep);

            return V;
        }

        /// <summary>
        /// Get maximum B depends on grout thickness.
        /// </summary>
        /// <returns>Maximum B depends on grout thickness.</returns>
        double GetMaximumB() => m_concreteSupport.TransversalDim - 2 * m_groutThickness;

        /// <summary>
        /// Optimize the transversal dimension of the base plate.
        /// </summary>
        void OptimizeTransversalDimension()
        {
            // Same bounds as the length, using the transversal limits, the X extent and the
            // pedestal width.
            DimensionInfo WidthInfo = new DimensionInfo("N",
                Math.Min(GetMaximumB(), GetMinimumB()+ 2 * m_optimizationParameters.PlateMaxTransvDim),
                GetMinimumB() + 2 * m_optimizationParameters.PlateMinTransvDim,
                m_optimizationParameters.PlateDimStep);

			CapacityInfo Capacities = new CapacityInfo();
			Capacities.Reset();
			Capacities.AddCapacity(ReportSupportConcreteBearing);
			Capacities.AddCheck(CheckAnchorEdgeDistance);
            Capacities.AddCheck(CheckPlateTransversalDimension);

            m_optimizer.OptimizeDimension(null,
                () => m_basePlate.TransversalDim,
                (length) => m_basePlate.TransversalDim = length,
                Capacities,
                WidthInfo);
        }

        /// <summary>
        /// Optimize plate weld size.
        /// </summary>
        void OptimizePlateWeld()
        {
            CapacityInfo Capacities = new CapacityInfo();
            Capacities.Reset();
            Capacities.AddCheck(CheckPlateWeld);
            
            // Any size from the code's allowed list may be chosen, and the validity test is always
            // true, so only the weld size check limits the choice. Run is called again here
            // because this step is registered after the first Run.
            m_optimizer.OptimizeWeldSize(null,
            () => m_BPWeldDefinition.WeldSize,
            (WeldSize) => m_BPWeldDefinition.WeldSize = WeldSize,
            () => true,
            Capacities,
            m_designCode.GetAllowedWeldSizes());

            m_optimizer.Run();
        }

		#endregion
	}
}
