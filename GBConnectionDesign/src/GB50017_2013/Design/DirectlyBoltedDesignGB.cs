/*
 * Checks and reports the GB50017-2013 capacities of a directly bolted brace connection, and sizes
 * its bolt rows, bolt columns, tab plate thickness and slotted weld length. Each capacity getter
 * calls a DesignCodeGB formula, and a matching Report method hands that getter and a load delegate
 * to the ConnectionDesigner. The IDesignReport members pick which reports run from the brace
 * section type (hollow HSSRect/HSSCirc or not) and the hollow end connection type. The optimizers
 * adjust the mutable fields through get/set lambdas and re-run the capacity reports, so the checks
 * and reports read whatever sizes were set last.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using GBConnectionDesign.GB50017_2013.Design.DirectlyBolted;
using GBConnectionDesign.GB50017_2013.DesignCode;
using GBConnectionDesign.Loads;
using GBConnectionDesign.LanguageStrings;
using General.Core;
using MathExtensions;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using System;
using System.Collections;

namespace GBConnectionDesign.GB50017_2013.Design
{
    public partial class DirectlyBoltedDesignGB : IDesign, IDesignReport
    {
        /// <summary>
        /// Factored loads; AmplifiedAxial feeds most reports and AmplifiedAxialTension feeds brace
        /// block shear.
        /// </summary>
        private readonly AxialDesignLoadsGB m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeGB m_designCode;
        private readonly TDirectlyBoltedConnector m_connector;
        private readonly DesignParametersGB m_designParameters;
        private bool m_negglectInnerBlockShear;
        /// <summary>
        /// Brace geometry; its Shape and ConnectionType choose the hollow-section paths in the
        /// checks and reports.
        /// </summary>
        private readonly BoltedBraceDesignInfo m_braceGeometricInfo;
        private readonly GussetPlateDesignInfo m_gussetGeometricInfo;
        private readonly BoltGroupBraceDesignInfo m_boltGroupInfo;
        /// <summary>
        /// Report location for the weld and tee flange reports, which use it in place of the
        /// connector's own Location.
        /// </summary>
        private readonly int m_location;
        /// <summary>
        /// Length of one slotted fillet weld; four times this value gives the total weld length,
        /// and OptimizeSlottedBraceWeldLength rewrites it.
        /// </summary>
        private double? m_slottedBraceFilletWeldLength;
        private double? m_hollowBraceWeldSize;
        /// <summary>
        /// Bolt rows, bolt columns and tab thickness start from the optimizable info and are
        /// changed by the optimizer lambdas, so the bearing and spacing checks always read their
        /// latest values.
        /// </summary>
        private int m_boltRowNumber;
        private int m_boltColumnNumber;
        private double m_tabPlateThickness;

        /// <summary>
        /// Reports bolt group shear from GetBoltCapacity against the amplified axial load, tagged
        /// with the connector location.
        /// </summary>
        protected RCapacity ReportBoltCapacity()
        {
            return this.m_designer.ReportCapacity(new CapacityValueDelegate(this.GetBoltCapacity), new SimpleFunctionDelegate(this.m_loads.AmplifiedAxial), 39, ((TConnector) this.m_connector).Location);
        }

        protected RCapacity ReportBoltBearingAtBrace()
        {
            return this.m_designer.ReportCapacity(new CapacityValueDelegate(this.GetBoltBearingAtBrace), new SimpleFunctionDelegate(this.m_loads.AmplifiedAxial), 4, ((TConnector) this.m_connector).Location);
        }

        protected RCapacity ReportBoltBearingAtGusset()
        {
            return this.m_designer.ReportCapacity(new CapacityValueDelegate(this.GetBoltBearingAtGusset), new SimpleFunctionDelegate(this.m_loads.AmplifiedAxial), 48, ((TConnector) this.m_connector).Location);
        }

        /// <summary>
        /// Returns null with no report when a Tee or Angle brace has a single bolt row. Otherwise
        /// it checks against tension only, because block shear rupture is a tension limit state.
        /// </summary>
        protected RCapacity ReportBlockShearRuptureAtBrace()
        {
            if (!this.IsBlockShearCalculationApplicableForBrace())
                return (RCapacity) null;
            return this.m_designer.ReportCapacity(new CapacityValueDelegate(this.GetBlockShearRuptureAtBrace), new SimpleFunctionDelegate(this.m_loads.AmplifiedAxialTension), 21, ((TConnector) this.m_connector).Location);
        }

        protected RCapacity ReportTeeFlangeWeldDesignStrength()
        {
            return this.m_designer.ReportCapacity(new CapacityValueDelegate(this.GetTeeHSSMemberWeldDesignStrength), new SimpleFunctionDelegate(this.m_loads.AmplifiedAxial), 65, this.m_location);
        }

        protected RCapacity ReportBuiltUpTeePlatesWeldDesignStrength()
        {
            return this.m_designer.ReportCapacity(new CapacityValueDelegate(this.GetBuiltUpTeePlatesWeldDesignStrength), new SimpleFunctionDelegate(this.m_loads.AmplifiedAxial), 62, this.m_location);
        }

        protected RCapacity ReportHSSConnectorBoltCapacity()
        {
            return this.m_designer.ReportCapacity(new CapacityValueDelegate(this.GetHSSConnectorBoltCapacity), new SimpleFunctionDelegate(this.m_loads.AmplifiedAxial), 39, ((TConnector) this.m_connector).Location);
        }

        protected RCapacity ReportGussetTeeStemBoltBearing()
        {
            return this.m_designer.ReportCapacity(new CapacityValueDelegate(this.GetGussetTeeStemBoltBearing), new SimpleFunctionDelegate(this.m_loads.AmplifiedAxial), 48, ((TConnector) this.m_connector).Location);
        }

        protected RCapacity ReportTeeStemBoltBearing()
        {
            return this.m_designer.ReportCapacity(new CapacityValueDelegate(this.GetTeeStemBoltBearing), new SimpleFunctionDelegate(this.m_loads.AmplifiedAxial), 4, ((TConnector) this.m_connector).Location);
        }

        protected RCapacity ReportTabPlateBoltBearing()
        {
            return this.m_designer.ReportCapacity(new CapacityValueDelegate(this.GetTabPlateBoltBearing), new SimpleFunctionDelegate(this.m_loads.AmplifiedAxial), 4, ((TConnector) this.m_connector).Location);
        }

        protected RCapacity ReportGussetTabPlateBoltBearing()
        {
            return this.m_designer.ReportCapacity(new CapacityValueDelegate(this.GetGussetTabPlateBoltBearing), new SimpleFunctionDelegate(this.m_loads.AmplifiedAxial), 48, ((TConnector) this.m_connector).Location);
        }

        protected RCapacity ReportTeeFlangeShearRupture()
        {
            return this.m_designer.ReportCapacity(new CapacityValueDelegate(this.GetTeeFlangeShearRupture), new SimpleFunctionDelegate(this.m_loads.AmplifiedAxial), 59, this.m_location);
        }

        protected RCapacity ReportSlottedPlateWeldDesignStrength()
        {
            return this.m_designer.ReportCapacity(new CapacityValueDelegate(this.GetSlottedWeldDesignStrength), new SimpleFunctionDelegate(this.m_loads.AmplifiedAxial), 54, this.m_location);
        }

        /// <summary>
        /// True only when the brace info shape is Pipe or Rectangular; the weld strength getters
        /// use it to skip other shapes.
        /// </summary>
        private bool IsBoltedPlateForHollowSection()
        {
            return new ArrayList((ICollection) new SectionShapes[2]
            {
                SectionShapes.Pipe,
                SectionShapes.Rectangular
            }).Contains((object) this.m_braceGeometricInfo.Shape);
        }

        /// <summary>
        /// Gives the thickness used for tee stem bearing. A Bolted end uses the tab thickness for a
        /// built-up tee and the section stem thickness otherwise. A slotted end always uses the tab
        /// thickness. A missing or other connection type throws ArgumentException, and a rolled tee
        /// with no stem thickness throws on .Value.
        /// </summary>
        private double GetPlateThickness()
        {
            HollowSectionEndConnectionType? connectionType = this.m_braceGeometricInfo.ConnectionType;
            if (!connectionType.HasValue)
                throw new ArgumentException();
            switch (connectionType.GetValueOrDefault())
            {
                case HollowSectionEndConnectionType.Bolted:
                    if (this.m_braceGeometricInfo.TeeConnectorType == EndTeeConnectorType.BuiltUp)
                        return this.m_tabPlateThickness;
                    return this.m_braceGeometricInfo.TeeConnectorSectionStemThickness.Value;
                case HollowSectionEndConnectionType.SlottedAndFilletWelded:
                    return this.m_tabPlateThickness;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Reads the shape from the connector's BeamPlate section rather than from
        /// m_braceGeometricInfo.Shape.
        /// </summary>
        private SectionShapes GetBraceShape()
        {
            return ((TConnector)this.m_connector).BeamPlate.Section.Shape;
        }

        /// <summary>
        /// Weld length around a hollow brace end: both depth and width for a rectangular tube, only
        /// the depth for a pipe. Any other shape throws.
        /// </summary>
        private double GetWeldLength()
        {
            switch (this.m_braceGeometricInfo.Shape)
            {
                case SectionShapes.Rectangular:
                    return this.m_designCode.EndPlateCSRHSWeldLength(true, this.m_braceGeometricInfo.SectionDepth, this.m_braceGeometricInfo.SectionWidth);
                case SectionShapes.Pipe:
                    return this.m_designCode.EndPlateCSCHSWeldLength(this.m_braceGeometricInfo.SectionDepth);
                default:
                    throw new ArgumentException("Brace must be hollow section");
            }
        }

        /// <summary>
        /// Needs 2 rows only when the layout is a single bolt, so 1 row by 1 column fails while 1
        /// by 2 passes. The minimum depends on the current counts, so it changes as the optimizer
        /// changes rows or columns.
        /// </summary>
        private int GetMinimumNumberOfBoltRows()
        {
            return this.m_boltRowNumber != 1 || this.m_boltColumnNumber != 1 ? 1 : 2;
        }

        private int GetMinimumNumberOfBoltColumns()
        {
            return 2;
        }

        /// <summary>
        /// Upper row limit comes from the brace info; the column limit is fixed at 10 and the
        /// column minimum at 2.
        /// </summary>
        private int GetMaximumNumberOfBoltRows()
        {
            return this.m_braceGeometricInfo.MaxRows;
        }

        private int GetMaximumNumberOfBoltColumns()
        {
            return 10;
        }

        private double GetMaximumTabPlateThickness()
        {
            return 4.0 * GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// All the GetBoltedBrace* helpers follow the same split. Braces that are not HSSRect or
        /// HSSCirc read dimensions and limits from the connector's BeamPlate. Hollow braces read
        /// them from the brace, gusset and bolt group infos.
        /// </summary>
        private double GetBoltedBraceLev()
        {
            if (!(((TConnector)this.m_connector).BeamPlate.Section is SectionHSSRect) && !(((TConnector)this.m_connector).BeamPlate.Section is SectionHSSCirc))
                return ((TConnector)this.m_connector).BeamPlate.LeV;
            return this.m_braceGeometricInfo.TransversalEdgeDistance;
        }

        private double GetBoltedBraceMinLev()
        {
            if (!(((TConnector)this.m_connector).BeamPlate.Section is SectionHSSRect) && !(((TConnector)this.m_connector).BeamPlate.Section is SectionHSSCirc))
                return this.m_designCode.GetMinLeV(((TConnector)this.m_connector).BeamPlate, this.m_designParameters.ShearedEdges);
            return this.m_designCode.GetMinLeV(this.m_boltGroupInfo.Bolt, this.m_gussetGeometricInfo.HoleType, this.m_designParameters.ShearedEdges, this.m_gussetGeometricInfo.SlotDirection);
        }

        private double GetBoltedBraceLeH()
        {
            if (!(((TConnector)this.m_connector).BeamPlate.Section is SectionHSSRect) && !(((TConnector)this.m_connector).BeamPlate.Section is SectionHSSCirc))
                return ((TConnector)this.m_connector).BeamPlate.LeH;
            return this.m_braceGeometricInfo.LongitudinalEdgeDistance;
        }

        private double GetBoltedBraceSpaH()
        {
            if (!(((TConnector)this.m_connector).BeamPlate.Section is SectionHSSRect) && !(((TConnector)this.m_connector).BeamPlate.Section is SectionHSSCirc))
                return ((TConnector)this.m_connector).BeamPlate.SpaH;
            return this.m_boltGroupInfo.LongitudinalSpacing;
        }

        private double GetBoltedBraceMinSpaH()
        {
            if (!(((TConnector)this.m_connector).BeamPlate.Section is SectionHSSRect) && !(((TConnector)this.m_connector).BeamPlate.Section is SectionHSSCirc))
                return this.m_designCode.GetRecommendedSpacing(((TConnector)this.m_connector).BeamPlate.Bolt);
            return this.m_designCode.GetRecommendedSpacing(this.m_boltGroupInfo.Bolt);
        }

        private double GetBoltedBraceMaxSpaH()
        {
            if (!(((TConnector)this.m_connector).BeamPlate.Section is SectionHSSRect) && !(((TConnector)this.m_connector).BeamPlate.Section is SectionHSSCirc))
                return this.m_designCode.GetMaximumBoltSpacing(((TConnector)this.m_connector).BeamPlate, ((TConnector)this.m_connector).BeamPlate.Bolt);
            // For hollow braces the maximum spacing depends on the tab plate thickness, so
            // changing m_tabPlateThickness moves this bound.
            return this.m_designCode.GetMaximumBoltSpacing(this.m_gussetGeometricInfo.HoleType, ((TConnector)this.m_connector).BeamPlate.Bolt.Diameter, this.m_tabPlateThickness);
        }

        private double GetBoltedBraceSpaV()
        {
            if (!(((TConnector)this.m_connector).BeamPlate.Section is SectionHSSRect) && !(((TConnector)this.m_connector).BeamPlate.Section is SectionHSSCirc))
                return ((TConnector)this.m_connector).BeamPlate.SpaV;
            return this.m_boltGroupInfo.TransverseSpacing;
        }

        private double GetBoltedBraceMinSpaV()
        {
            if (!(((TConnector)this.m_connector).BeamPlate.Section is SectionHSSRect) && !(((TConnector)this.m_connector).BeamPlate.Section is SectionHSSCirc))
                return this.m_designCode.GetRecommendedSpacing(((TConnector)this.m_connector).BeamPlate.Bolt);
            return this.m_designCode.GetRecommendedSpacing(this.m_boltGroupInfo.Bolt);
        }

        private double GetBoltedBraceMaxSpaV()
        {
            if (!(((TConnector)this.m_connector).BeamPlate.Section is SectionHSSRect) && !(((TConnector)this.m_connector).BeamPlate.Section is SectionHSSCirc))
                return this.m_designCode.GetMaximumBoltSpacing(((TConnector)this.m_connector).BeamPlate, ((TConnector)this.m_connector).BeamPlate.Bolt);
            return this.m_designCode.GetMaximumBoltSpacing(this.m_gussetGeometricInfo.HoleType, ((TConnector)this.m_connector).BeamPlate.Bolt.Diameter, this.m_tabPlateThickness);
        }

        /// <summary>
        /// Each Check* pairs a current value with an optional minimum and maximum; an empty
        /// nullable means no bound, so edge distances have no upper limit.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBoltedBraceLeV()
        {
            return new SmallDimensionCheckConstrains(this.GetBoltedBraceLev(), new double?(this.GetBoltedBraceMinLev()), new double?());
        }

        private SmallDimensionCheckConstrains CheckBoltedBraceLeH()
        {
            return new SmallDimensionCheckConstrains(this.GetBoltedBraceLeH(), new double?(this.GetBoltedBraceMinLeH()), new double?());
        }

        private SmallDimensionCheckConstrains CheckBoltedBraceSpaH()
        {
            return new SmallDimensionCheckConstrains(this.GetBoltedBraceSpaH(), new double?(this.GetBoltedBraceMinSpaH()), new double?(this.GetBoltedBraceMaxSpaH()));
        }

        private SmallDimensionCheckConstrains CheckBoltedBraceSpaV()
        {
            return new SmallDimensionCheckConstrains(this.GetBoltedBraceSpaV(), new double?(this.GetBoltedBraceMinSpaV()), new double?(this.GetBoltedBraceMaxSpaV()));
        }

        private IntegerCheckConstrains CheckBoltRowsNumber()
        {
            return new IntegerCheckConstrains(this.m_boltRowNumber, new int?(this.GetMinimumNumberOfBoltRows()), new int?(this.GetMaximumNumberOfBoltRows()));
        }

        private IntegerCheckConstrains CheckBoltColumnsNumber()
        {
            return new IntegerCheckConstrains(this.m_boltColumnNumber, new int?(this.GetMinimumNumberOfBoltColumns()), new int?(this.GetMaximumNumberOfBoltColumns()));
        }

        /// <summary>
        /// Tab thickness has only an upper bound, 4 in from GetMaximumTabPlateThickness.
        /// </summary>
        private SmallDimensionCheckConstrains CheckTabPlateThickness()
        {
            return new SmallDimensionCheckConstrains(this.m_tabPlateThickness, new double?(), new double?(this.GetMaximumTabPlateThickness()));
        }

        /// <summary>
        /// Requires m_hollowBraceWeldSize to hold a value, since .Value on an empty nullable
        /// throws. Both weld size limits come from the BeamPlate thickness tp.
        /// </summary>
        private SmallDimensionCheckConstrains CheckWeldSize()
        {
            return new SmallDimensionCheckConstrains(this.m_hollowBraceWeldSize.Value, new double?(this.m_designCode.MinimumWeldSize(((TConnector)this.m_connector).BeamPlate.tp)), new double?(this.m_designCode.MaximumWeldSize(((TConnector)this.m_connector).BeamPlate.tp)));
        }

        /// <summary>
        /// Pipe and Rectangular braces always count one connector. Other shapes count two when the
        /// connector is marked DoubleConnector, which doubles the plate count passed to shear,
        /// bearing and block shear on the brace side.
        /// </summary>
        protected int GetConnectorNumber()
        {
            int connectorCount = 1;
            switch (this.m_braceGeometricInfo.Shape)
            {
                case SectionShapes.Pipe:
                case SectionShapes.Rectangular:
                    connectorCount = 1;
                    break;
                default:
                    connectorCount = ((TConnector)this.m_connector).DoubleConnector ? 2 : 1;
                    break;
            }
            return connectorCount;
        }

        /// <summary>
        /// Any shape other than Tee or Angle is always applicable. Tee and Angle braces need
        /// BeamPlate.nrow above 1, so a single row gives false.
        /// </summary>
        protected bool IsBlockShearCalculationApplicableForBrace()
        {
            bool flag = true;
            if (new ArrayList((ICollection)new object[2]
            {
            (object) SectionShapes.Tee,
            (object) SectionShapes.Angle
            }).Contains((object)this.GetBraceShape()))
                flag = ((TConnector)this.m_connector).BeamPlate.nrow > 1;
            return flag;
        }

        protected bool IsBlockShearCalculationApplicableForGusset()
        {
            return ((TConnector)this.m_connector).SupportPlate.nrow > 1;
        }

        private bool IsBlockShearCalculationApplicableForTab()
        {
            return this.m_boltRowNumber > 1;
        }

        /// <summary>
        /// The plate is transposed before the calculation and again in the finally block, so the
        /// second call runs even if BoltGroupShear throws. Later readers of SupportPlate see it
        /// after both calls.
        /// </summary>
        protected double? GetBoltCapacity()
        {
            ((TConnector)this.m_connector).SupportPlate.Transpose(true);
            try
            {
                return new double?(this.m_designCode.BoltGroupShear(((TConnector)this.m_connector).SupportPlate, this.GetConnectorNumber()));
            }
            finally
            {
                ((TConnector)this.m_connector).SupportPlate.Transpose(true);
            }
        }

        protected double? GetBoltBearingAtBrace()
        {
            ((TConnector)this.m_connector).BeamPlate.Transpose(true);
            try
            {
                return new double?(this.m_designCode.Bearing(((TConnector)this.m_connector).BeamPlate, this.GetConnectorNumber()));
            }
            finally
            {
                ((TConnector)this.m_connector).BeamPlate.Transpose(true);
            }
        }

        protected double? GetBoltBearingAtGusset()
        {
            ((TConnector)this.m_connector).SupportPlate.Transpose(true);
            try
            {
                // Gusset bearing passes a connector count of 1 whatever GetConnectorNumber
                // returns.
                return new double?(this.m_designCode.Bearing(((TConnector)this.m_connector).SupportPlate, 1));
            }
            finally
            {
                ((TConnector)this.m_connector).SupportPlate.Transpose(true);
            }
        }

        /// <summary>
        /// Returns null, meaning no capacity, when the amplified tension is below MathEx.ZERO. The
        /// method is virtual so a derived design can replace the block shear formula.
        /// </summary>
        protected virtual double? GetBlockShearRuptureAtBrace()
        {
            if (this.m_loads.AmplifiedAxialTension() < MathEx.ZERO)
                return new double?();
            return new double?(this.m_designCode.BlockShearRupture(((TConnector)this.m_connector).BeamPlate, this.GetConnectorNumber()));
        }

        /// <summary>
        /// Each weld getter returns null unless the amplified axial load is above zero, the brace
        /// is Pipe or Rectangular, and a weld size is set. Here the length is the hollow section
        /// perimeter weld from GetWeldLength.
        /// </summary>
        protected double? GetTeeHSSMemberWeldDesignStrength()
        {
            if (!MathEx.IsGreaterThan(this.m_loads.AmplifiedAxial(), MathEx.ZERO))
                return new double?();
            if (!this.IsBoltedPlateForHollowSection())
                return new double?();
            double? hollowBraceWeldSize = this.m_hollowBraceWeldSize;
            if (!hollowBraceWeldSize.HasValue)
                return new double?();
            return new double?(this.m_designCode.WeldCapacitySimple(this.GetWeldLength(), this.m_braceGeometricInfo.Weld.Fexx, hollowBraceWeldSize.Value, false));
        }

        private double? GetBuiltUpTeePlatesWeldDesignStrength()
        {
            if (!MathEx.IsGreaterThan(this.m_loads.AmplifiedAxial(), MathEx.ZERO))
                return new double?();
            if (!this.IsBoltedPlateForHollowSection())
                return new double?();
            double? hollowBraceWeldSize = this.m_hollowBraceWeldSize;
            if (!hollowBraceWeldSize.HasValue)
                return new double?();
            // A built-up tee is welded along both sides of the member connection, so the length is
            // MemberConnectedLength times 2; a 150 connected length gives 300.
            return new double?(this.m_designCode.WeldCapacitySimple(this.m_braceGeometricInfo.MemberConnectedLength * 2.0, this.m_braceGeometricInfo.Weld.Fexx, hollowBraceWeldSize.Value, false));
        }

        private double? GetSlottedWeldDesignStrength()
        {
            if (!MathEx.IsGreaterThan(this.m_loads.AmplifiedAxial(), MathEx.ZERO))
                return new double?();
            if (!this.IsBoltedPlateForHollowSection())
                return new double?();
            double? hollowBraceWeldSize = this.m_hollowBraceWeldSize;
            if (!hollowBraceWeldSize.HasValue)
                return new double?();
            // Four fillet welds of the slotted length are summed, so a length of 100 gives 400. An
            // empty m_slottedBraceFilletWeldLength throws at .Value.
            return new double?(this.m_designCode.WeldCapacitySimple(this.m_slottedBraceFilletWeldLength.Value * 4.0, this.m_braceGeometricInfo.Weld.Fexx, hollowBraceWeldSize.Value, false));
        }

        /// <summary>
        /// Chooses the sheared thickness as GetPlateThickness does for a Bolted end, without
        /// checking the connection type. The rupture uses the brace fun value, that thickness and
        /// the connected length.
        /// </summary>
        private double? GetTeeFlangeShearRupture()
        {
            double thickness;
            if (this.m_braceGeometricInfo.TeeConnectorType == EndTeeConnectorType.BuiltUp)
            {
                thickness = this.m_tabPlateThickness;
            }
            else
            {
                thickness = this.m_braceGeometricInfo.TeeConnectorSectionStemThickness.Value;
            }
            return new double?(this.m_designCode.ShearRupture(this.m_braceGeometricInfo.fun, thickness, this.m_braceGeometricInfo.MemberConnectedLength, 2));
        }

        /// <summary>
        /// Same BoltGroupShear as GetBoltCapacity, but the SupportPlate is used as it stands with
        /// no transpose.
        /// </summary>
        private double? GetHSSConnectorBoltCapacity()
        {
            return new double?(this.m_designCode.BoltGroupShear(((TConnector)this.m_connector).SupportPlate, this.GetConnectorNumber()));
        }

        /// <summary>
        /// Bolt count is rows times columns, so 2 rows by 3 columns bears on 6 bolts against the
        /// gusset thickness and Fun. The tab plate version below computes the same value.
        /// </summary>
        private double? GetGussetTeeStemBoltBearing()
        {
            return new double?(this.m_designCode.Bearing(this.m_boltGroupInfo.Bolt.Diameter, this.BoltsRowNumber * this.BoltsColumnNumber, this.m_gussetGeometricInfo.Thickness, this.m_gussetGeometricInfo.Fun));
        }

        private double? GetGussetTabPlateBoltBearing()
        {
            return new double?(this.m_designCode.Bearing(this.m_boltGroupInfo.Bolt.Diameter, this.BoltsRowNumber * this.BoltsColumnNumber, this.m_gussetGeometricInfo.Thickness, this.m_gussetGeometricInfo.Fun));
        }

        /// <summary>
        /// Tee stem bearing takes its thickness from GetPlateThickness, so it throws for a missing
        /// or unsupported connection type.
        /// </summary>
        private double? GetTeeStemBoltBearing()
        {
            return new double?(this.m_designCode.Bearing(this.m_boltGroupInfo.Bolt.Diameter, this.BoltsRowNumber * this.BoltsColumnNumber, this.GetPlateThickness(), this.m_braceGeometricInfo.fun));
        }

        private double? GetTabPlateBoltBearing()
        {
            return new double?(this.m_designCode.Bearing(this.m_boltGroupInfo.Bolt.Diameter, this.BoltsRowNumber * this.BoltsColumnNumber, this.m_tabPlateThickness, this.m_braceGeometricInfo.fun));
        }

        /// <summary>
        /// Opens a geometry paragraph, checks edge distances and spacings in both directions, and
        /// always closes the paragraph in finally, even if a check throws.
        /// </summary>
        private void ReportGeometryConnector()
        {
            this.m_designer.ReportBegin((EParagraphType)2, LanguageReport.DirectlyBoltedPlate);
            try
            {
                this.m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, new DoubleCheckDelegate(this.CheckBoltedBraceLeV), (DataType)8);
                this.m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing, new DoubleCheckDelegate(this.CheckBoltedBraceSpaV), (DataType)8);
                this.m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, new DoubleCheckDelegate(this.CheckBoltedBraceLeH), (DataType)8);
                this.m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, new DoubleCheckDelegate(this.CheckBoltedBraceSpaH), (DataType)8);
            }
            finally
            {
                this.m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// For hollow braces the early return still passes through finally, so an empty paragraph
        /// is opened and closed. Otherwise only bolt group shear is reported here.
        /// </summary>
        private void ReportConnectorBeamSideCapacities()
        {
            this.m_designer.ReportBegin((EParagraphType)3, LanguageReport.DirectlyBolted);
            try
            {
                if (((TConnector)this.m_connector).BeamPlate.Section is SectionHSSRect || ((TConnector)this.m_connector).BeamPlate.Section is SectionHSSCirc)
                    return;
                this.ReportBoltCapacity();
            }
            finally
            {
                this.m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// A Bolted end reports weld, flange rupture, bolt shear and bearing on both the tee stem
        /// and the gusset, plus the built-up plate weld when the tee is built up. A slotted end
        /// reports bolt shear, bearing on the tab and the gusset, and the slotted weld. Any other
        /// type leaves the paragraph empty.
        /// </summary>
        private void ReportTabSideCapacities()
        {
            this.m_designer.ReportBegin((EParagraphType)3, LanguageReport.TabSide);
            try
            {
                HollowSectionEndConnectionType? connectionType = this.m_braceGeometricInfo.ConnectionType;
                if (connectionType == HollowSectionEndConnectionType.Bolted)
                {
                    this.ReportTeeFlangeWeldDesignStrength();
                    if (this.m_braceGeometricInfo.TeeConnectorType == EndTeeConnectorType.BuiltUp)
                        this.ReportBuiltUpTeePlatesWeldDesignStrength();
                    this.ReportTeeFlangeShearRupture();
                    this.ReportHSSConnectorBoltCapacity();
                    this.ReportTeeStemBoltBearing();
                    this.ReportGussetTeeStemBoltBearing();
                }
                connectionType = this.m_braceGeometricInfo.ConnectionType;
                if (connectionType != HollowSectionEndConnectionType.SlottedAndFilletWelded)
                    return;
                this.ReportHSSConnectorBoltCapacity();
                this.ReportTabPlateBoltBearing();
                this.ReportGussetTabPlateBoltBearing();
                this.ReportSlottedPlateWeldDesignStrength();
            }
            finally
            {
                this.m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Brace bearing and block shear apply only to braces that are not hollow; hollow braces
        /// get an empty paragraph.
        /// </summary>
        private void ReportBeamSideCapacities()
        {
            this.m_designer.ReportBegin((EParagraphType)3, LanguageReport.Brace);
            try
            {
                if (!(((TConnector)this.m_connector).BeamPlate.Section is SectionHSSRect) && !(((TConnector)this.m_connector).BeamPlate.Section is SectionHSSCirc))
                {
                    this.ReportBoltBearingAtBrace();
                    this.ReportBlockShearRuptureAtBrace();
                }
            }
            finally
            {
                this.m_designer.ReportEnd();
            }
        }

        private void ReportSupportSideCapacities()
        {
            this.m_designer.ReportBegin((EParagraphType)3, LanguageReport.Gusset);
            try
            {
                this.ReportBoltBearingAtGusset();
            }
            finally
            {
                this.m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The row check and the capacities that depend on bolt count are collected and handed to
        /// the optimizer. It reads and writes m_boltRowNumber through the lambdas and accepts a
        /// count inside the current min and max. The minimum is re-evaluated on each test because
        /// it depends on the column count too.
        /// </summary>
        private void OptimizeBoltRows()
        {
            CapacityInfo dataForOptimization = new CapacityInfo();
            dataForOptimization.Reset();
            dataForOptimization.AddCheckInteger(new IntegerCheckDelegate(this.CheckBoltRowsNumber));
            dataForOptimization.AddCapacity(new CapacityFunctionDelegate(this.ReportHSSConnectorBoltCapacity));
            HollowSectionEndConnectionType? connectionType = this.m_braceGeometricInfo.ConnectionType;
            if (connectionType == HollowSectionEndConnectionType.Bolted)
            {
                dataForOptimization.AddCapacity(new CapacityFunctionDelegate(this.ReportTeeStemBoltBearing));
                dataForOptimization.AddCapacity(new CapacityFunctionDelegate(this.ReportGussetTeeStemBoltBearing));
            }
            connectionType = this.m_braceGeometricInfo.ConnectionType;
            if (connectionType == HollowSectionEndConnectionType.SlottedAndFilletWelded)
                dataForOptimization.AddCapacity(new CapacityFunctionDelegate(this.ReportGussetTabPlateBoltBearing));
            this.m_optimizer.OptimizeNRowBolts((UpdateDataDelegate)null, (GetIntegerDelegate)(() => this.m_boltRowNumber), (SetIntegerDelegate)(value => this.m_boltRowNumber = value), (GetBooleanDelegate)(() => this.m_boltRowNumber >= this.GetMinimumNumberOfBoltRows() && this.m_boltRowNumber <= this.GetMaximumNumberOfBoltRows()), dataForOptimization);
        }

        /// <summary>
        /// Mirrors OptimizeBoltRows for columns, using the same OptimizeNRowBolts routine with
        /// column getters, setters and a 2 to 10 range test.
        /// </summary>
        private void OptimizeBoltColumns()
        {
            CapacityInfo dataForOptimization = new CapacityInfo();
            dataForOptimization.Reset();
            dataForOptimization.AddCheckInteger(new IntegerCheckDelegate(this.CheckBoltColumnsNumber));
            dataForOptimization.AddCapacity(new CapacityFunctionDelegate(this.ReportHSSConnectorBoltCapacity));
            HollowSectionEndConnectionType? connectionType = this.m_braceGeometricInfo.ConnectionType;
            if (connectionType == HollowSectionEndConnectionType.Bolted)
            {
                dataForOptimization.AddCapacity(new CapacityFunctionDelegate(this.ReportTeeStemBoltBearing));
                dataForOptimization.AddCapacity(new CapacityFunctionDelegate(this.ReportGussetTeeStemBoltBearing));
            }
            connectionType = this.m_braceGeometricInfo.ConnectionType;
            if (connectionType == HollowSectionEndConnectionType.SlottedAndFilletWelded)
                dataForOptimization.AddCapacity(new CapacityFunctionDelegate(this.ReportGussetTabPlateBoltBearing));
            this.m_optimizer.OptimizeNRowBolts((UpdateDataDelegate)null, (GetIntegerDelegate)(() => this.m_boltColumnNumber), (SetIntegerDelegate)(value => this.m_boltColumnNumber = value), (GetBooleanDelegate)(() => this.m_boltColumnNumber >= this.GetMinimumNumberOfBoltColumns() && this.m_boltColumnNumber <= this.GetMaximumNumberOfBoltColumns()), dataForOptimization);
        }

        /// <summary>
        /// Spacing checks are included because the hollow brace maximum spacing is computed from
        /// m_tabPlateThickness, so a thickness change can break them. The optimizer writes the
        /// thickness back through the setter lambda.
        /// </summary>
        private void OptimizeTabPlateThickness()
        {
            CapacityInfo dataForOptimization = new CapacityInfo();
            dataForOptimization.Reset();
            dataForOptimization.AddCheck(new DoubleCheckDelegate(this.CheckTabPlateThickness));
            dataForOptimization.AddCheck(new DoubleCheckDelegate(this.CheckBoltedBraceSpaH));
            dataForOptimization.AddCheck(new DoubleCheckDelegate(this.CheckBoltedBraceSpaV));
            DimensionInfo dimensionInfo = new DimensionInfo("tp", 2.0 * GlobalUnitSystem.Length.In, 0.25 * GlobalUnitSystem.Length.In, 0.125 * GlobalUnitSystem.Length.In);
            this.m_optimizer.OptimizeDimension((UpdateDataDelegate)null, (GetDoubleDelegate)(() => this.m_tabPlateThickness), (SetDoubleDelegate)(value => this.m_tabPlateThickness = value), dataForOptimization, dimensionInfo);
        }

        /// <summary>
        /// Scales the slotted weld length by the reported ratio over the user limit, never going
        /// below the brace section width. With ratio 1.2, limit 1.0 and length 100 it gives 120. If
        /// the width is 150, the result is 150 before rounding to the DeltaThickness step. Returns
        /// without change when no capacity is reported.
        /// </summary>
        private void OptimizeSlottedBraceWeldLength()
        {
            RCapacity weldDesignStrength = this.ReportSlottedPlateWeldDesignStrength();
            if (weldDesignStrength == null)
                return;
            double val1 = Math.Max(this.m_braceGeometricInfo.SectionWidth, weldDesignStrength.Ratio / DesignCalculator.UserMaxRatio * this.m_slottedBraceFilletWeldLength.Value);
            this.m_slottedBraceFilletWeldLength = new double?(MathEx.Round((ERoundingType)0, val1, PlateThickessOptimization.DeltaThickness));
        }

        /// <summary>
        /// Stores the collaborators and seeds the optimizable values from the info objects;
        /// m_negglectInnerBlockShear starts false.
        /// </summary>
        public DirectlyBoltedDesignGB(AxialDesignLoadsGB Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, DesignCodeGB DesignCodeGB, TDirectlyBoltedConnector DirectlyBolted, DesignParametersGB DesignParameters, BoltedBraceDesignInfo braceInfo, GussetPlateDesignInfo gussetInfo, BoltGroupBraceDesignInfo boltGroupInfo, DirectlyBoltedOptimizableDesignInfo optimizableInfo, HollowBraceOptimizableWeldParameters weldOptimizableInfo, int location)
        {
            this.m_loads = Loads;
            this.m_designer = Designer;
            this.m_optimizer = Optimizer;
            this.m_designCode = DesignCodeGB;
            this.m_connector = DirectlyBolted;
            this.m_designParameters = DesignParameters;
            this.m_braceGeometricInfo = braceInfo;
            this.m_gussetGeometricInfo = gussetInfo;
            this.m_boltGroupInfo = boltGroupInfo;
            this.m_location = location;
            this.m_boltRowNumber = optimizableInfo.BoltsRows;
            this.m_boltColumnNumber = optimizableInfo.BoltsColumns;
            this.m_tabPlateThickness = optimizableInfo.TabPlateThickness;
            this.m_hollowBraceWeldSize = weldOptimizableInfo.WeldSize;
            this.m_slottedBraceFilletWeldLength = weldOptimizableInfo.SlottedWeldLength;
        }

        void IDesignReport.ReportGeometry()
        {
            this.ReportGeometryConnector();
        }

        /// <summary>
        /// Order of report sections: connector bolts, then the tab side for Bolted or slotted
        /// hollow ends, then the brace. The gusset is reported last, and only for braces that are
        /// not hollow.
        /// </summary>
        void IDesignReport.ReportCapacities()
        {
            this.ReportConnectorBeamSideCapacities();
            HollowSectionEndConnectionType? connectionType = this.m_braceGeometricInfo.ConnectionType;
            if (connectionType == HollowSectionEndConnectionType.Bolted || connectionType == HollowSectionEndConnectionType.SlottedAndFilletWelded)
                this.ReportTabSideCapacities();
            this.ReportBeamSideCapacities();
            if (((TConnector)this.m_connector).BeamPlate.Section is SectionHSSRect || ((TConnector)this.m_connector).BeamPlate.Section is SectionHSSCirc)
                return;
            this.ReportSupportSideCapacities();
        }

        /// <summary>
        /// No warnings or notes are added for this connection.
        /// </summary>
        void IDesignReport.CollectWarnings()
        {
        }

        void IDesignReport.CollectNotes()
        {
        }

        /// <summary>
        /// Location reported for the design as a whole, taken from the connector.
        /// </summary>
        int IDesignReport.Location
        {
            get
            {
                return ((TConnector) this.m_connector).Location;
            }
        }

        /// <summary>
        /// Drives the full report through SimpleDesignTemplate, passing this object as the
        /// IDesignReport and the loads data table.
        /// </summary>
        public void Report()
        {
            new SimpleDesignTemplate(this.m_designer, (IDesignReport) this, this.m_loads.DataTable).Report();
        }

        /// <summary>
        /// Only stored and returned here; no check in this class reads it.
        /// </summary>
        public bool NegglectInnerBlockShear
        {
            get
            {
                return this.m_negglectInnerBlockShear;
            }
            set
            {
                this.m_negglectInnerBlockShear = value;
            }
        }

        /// <summary>
        /// Read-only views of the values the optimizers write, for callers that collect the final
        /// design.
        /// </summary>
        public int BoltsRowNumber
        {
            get
            {
                return this.m_boltRowNumber;
            }
        }

        public int BoltsColumnNumber
        {
            get
            {
                return this.m_boltColumnNumber;
            }
        }

        public double TabPlateThickness
        {
            get
            {
                return this.m_tabPlateThickness;
            }
        }

        public double? HollowBraceWeldSize
        {
            get
            {
                return this.m_hollowBraceWeldSize;
            }
        }

        public double? SlottedBraceFilletWeldLength
        {
            get
            {
                return this.m_slottedBraceFilletWeldLength;
            }
        }

        /// <summary>
        /// Settable hook kept for callers; nothing in this class raises it.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }
    }
}
