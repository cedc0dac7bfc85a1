/*
 * Checks a bolted flange cover-plate splice of a beam or a column against the GB50017_2013
 * design-code object and writes the results into a connection report. Plate widths, gross and net
 * areas, axial force shares, bolt-group capacities and flange forces are all derived on demand
 * from the readonly input objects and from the settable BoltsRows and plate-thickness properties;
 * nothing is cached, so a value the optimizer writes is seen by the very next check. The public
 * Report, ReportGeometry and ReportCapacities methods open report subsections on
 * ConnectionDesigner and hand it delegate pairs of capacity and demand, or dimension checks. The
 * Optimize methods give the optimizer getter and setter delegates over those same properties plus
 * the checks to satisfy. BoltsRows and both thicknesses must be set before any check is
 * meaningful.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using GBConnectionDesign.GB50017_2013.DesignCode;
using GBConnectionDesign.LanguageStrings;
using GBConnectionDesign.Loads;
using General.Core;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using System;

namespace GBConnectionDesign.GB50017_2013.Design.FlangeCoverPlate
{
  /// <summary>
  /// Implements IDesignReport so that a DesignTemplate, created in Report, can call back into
  /// ReportGeometry, ReportCapacities and the note and warning collectors; every member reads the
  /// shared fields below rather than keeping results of its own.
  /// </summary>
  class FlangeCoverPlateDesign : IDesignReport
  {
    //-----------------------------------------------
    // input data
    //-----------------------------------------------
    readonly MemberDesignLoadsM3M2AxConnectionsGB m_loads;      // design loads
    /// <summary>
    /// Receives every report section, capacity comparison, dimension check and note produced here.
    /// </summary>
    readonly ConnectionDesigner m_designer;
    /// <summary>
    /// Drives the bolt-row and plate-thickness searches in the Optimize methods.
    /// </summary>
    readonly SteelFrameConnectionOptimizer m_optimizer;
    /// <summary>
    /// Supplies every strength, area, spacing and force formula; this class only chooses its inputs
    /// and combines its results.
    /// </summary>
    readonly DesignCodeGB m_designCode;

    readonly BoltGroupDesignInfo m_boltGroup;                   // bolt group data
    readonly FlangePlateDesignInfo m_flangePlate;               // flange plate data
    readonly MemberDesignInfo m_member;                         // member data
    readonly WeakerMemberDesignInfo m_weakerMember;             // weaker connected member data
    readonly FlangeSpliceJointAdditionalInfo m_jointAdditional; // some additional geometrical info about the connection

    readonly JointType m_jointType;                               // this connection joint type
    /// <summary>
    /// Passed unchanged to every ReportCapacity call and used to title the member geometry
    /// subsection.
    /// </summary>
    readonly int m_location;                                      // location, where this connetion is placed
    /// <summary>
    /// Upper bound for the bolt-row search: the optimizer is told it may keep adding rows only
    /// while BoltsRows is below this value.
    /// </summary>
    private const int MAX_NUMBER_OF_ROWS = 20;

    /// <summary>
    /// Top bolt shear capacity is compared against the largest absolute flange force of either
    /// flange, not the top flange alone, so the top and bottom bolt shear checks share one demand.
    /// </summary>
    protected RCapacity ReportTopBoltsShearCapacity()
    {
      return m_designer.ReportCapacity(
        GetTopFlangePlateBeamBoltGroupNvbCapacity, GetAbsoluteMaximumFlangeForce, 67, m_location
        );
    }

    /// <summary>
    /// Same demand as the top bolt shear check; only the capacity side uses the bottom hole type
    /// and slot direction.
    /// </summary>
    protected RCapacity ReportBottomBoltsShearCapacity()
    {
      return m_designer.ReportCapacity(
        GetBottomFlangePlateBeamBoltGroupNvbCapacity, GetAbsoluteMaximumFlangeForce, 13, m_location
        );
    }

    /// <summary>
    /// Bearing of the top outer plate is compared against only its share of the top flange force,
    /// after the axial ratio splits the force between outer and interior plates.
    /// </summary>
    protected RCapacity ReportTopBoltsFlangePlateBearingCapacity()
    {
      return m_designer.ReportCapacity(
        GetTopBoltsGroupFlangePlateBearingCapacity, GetTopMaximumFlangeForce, 70, m_location
        );
    }

    protected RCapacity ReportBottomBoltsFlangePlateBearingCapacity()
    {
      return m_designer.ReportCapacity(
        GetBottomBoltsGroupFlangePlateBearingCapacity, GetBottomMaximumFlangeForce, 16, m_location
        );
    }

    /// <summary>
    /// Interior-plate bearing at the top flange, compared against the interior share of the top
    /// flange force; ReportCapacities calls this only when interior plates are considered.
    /// </summary>
    protected RCapacity ReportInteriorPlateBearingAtMemberTopFlange()
    {
      return m_designer.ReportCapacity(
        GetTopInteriorBoltsGroupFlangePlateBearingCapacity, GetTopInteriorMaximumFlangeForce, 71, m_location
        );
    }

    protected RCapacity ReportInteriorPlateBearingAtMemberBottomFlange()
    {
      return m_designer.ReportCapacity(
        GetBottomInteriorBoltsGroupFlangePlateBearingCapacity, GetBottomInteriorMaximumFlangeForce, 17, m_location
        );
    }

    /// <summary>
    /// Seismic check: the ultimate moment the cover plates can carry is compared against the
    /// plastic moment of the member section.
    /// </summary>
    protected RCapacity ReportCoverPlateUltimateBearingCapacity()
    {
      return m_designer.ReportCapacity(
        GetCoverPlateUltimateBearingCapacity, GetSectionPlasticBearingCapacity, 72, m_location
        );
    }

    /// <summary>
    /// Seismic check: the ultimate shear moment of the bolt group is compared against the same
    /// section plastic moment.
    /// </summary>
    protected RCapacity ReportBoltGroupUltimateBearingCapacity()
    {
      return m_designer.ReportCapacity(
        GetBoltGroupUltimateBearingCapacity, GetSectionPlasticBearingCapacity, 10, m_location
        );
    }

    /// <summary>
    /// Design strength depends on plate thickness as well as yield strength, so the code object
    /// picks it from both.
    /// </summary>
    private double GetPlateF(double plateThickness, double fy)
    {
      return m_designCode.GetSteelStrengthF(plateThickness, fy);
    }

    private double GetPlateFy()
    {
      return m_flangePlate.fyn;
    }

    private double GetPlateFu()
    {
      return m_flangePlate.fu;
    }

    private double GetMemberFu()
    {
      return m_member.Fu;
    }

    private double GetBoltFu()
    {
      return m_designCode.GetBoltFu(m_boltGroup.Bolt);
    }

    /// <summary>
    /// Only a column splice counts as vertically loaded; in that case ReportGeometry and
    /// ReportCapacities report the top plate only and skip every bottom-plate section.
    /// </summary>
    private bool IsVerticallyLoaded()
    {
      return (m_jointType == JointType.ColumnSplice);
    }

    /// <summary>
    /// Uses an approximate comparison so that small floating-point differences between the two
    /// interior plate widths still count as equal.
    /// </summary>
    private bool EqualInteriorFlangePlatesWidth()
    {
      return MathExtensions.MathEx.IsApproximatelyEqual(m_jointAdditional.TopInteriorPlateWidth, m_jointAdditional.BottomInteriorPlateWidth);
    }

    private bool ConsiderSeismicProvisions()
    {
      return m_flangePlate.ConsiderSeismicProvisions;
    }

    /// <summary>
    /// Interior plates take part in the design only when the user asked for them, both members
    /// share a serial size and the top and bottom interior plates are equally wide; this one flag
    /// switches shear planes, interior areas, axial ratios, grip length, minimum thickness and the
    /// interior reports.
    /// </summary>
    private bool ConsiderEffectiveInteriorPlate()
    {
      return (m_flangePlate.ConsiderInteriorPlate && m_jointAdditional.SameSerialSize && EqualInteriorFlangePlatesWidth());
    }

    /// <summary>
    /// Outer plate width is the bolt spread plus an edge distance on each side; for example 2
    /// columns at 100 spacing with a 40 edge distance give 100 + 80 = 180.
    /// </summary>
    private double GetTopFlangePlateWidth()
    {
      return (m_boltGroup.Columns - 1) * m_boltGroup.TransverseSpacing + 2 * m_flangePlate.TopFlangeTransvEdgeDistance;
    }

    private double GetBottomFlangePlateWidth()
    {
      return (m_boltGroup.Columns - 1) * m_boltGroup.TransverseSpacing + 2 * m_flangePlate.BottomFlangeTransvEdgeDistance;
    }

    /// <summary>
    /// Width of one interior plate: the outer width less twice KTop, halved because there is one
    /// interior plate on each side of the web; an outer width of 180 with KTop 30 gives 0.5 × 120 =
    /// 60.
    /// </summary>
    private double GetTopInteriorFlangePlateWidth()
    {
      return 0.5 * (GetTopFlangePlateWidth() - 2 * m_member.KTop);
    }

    private double GetBottomInteriorFlangePlateWidth()
    {
      return 0.5 * (GetBottomFlangePlateWidth() - 2 * m_member.KBottom);
    }

    /// <summary>
    /// A count of 1 is passed for the single outer plate; the interior areas below pass 2 for the
    /// pair.
    /// </summary>
    private double GetTopFlangePlateArea()
    {
      return m_designCode.PlateArea(1, TopPlateThickness, GetTopFlangePlateWidth());
    }

    private double GetBottomFlangePlateArea()
    {
      return m_designCode.PlateArea(1, BottomPlateThickness, GetBottomFlangePlateWidth());
    }

    /// <summary>
    /// Returns zero when interior plates are not considered, so the axial ratios then see no
    /// interior area.
    /// </summary>
    private double GetTopInteriorFlangePlateArea()
    {
      if (ConsiderEffectiveInteriorPlate())
        return m_designCode.PlateArea(2, TopPlateThickness, GetTopInteriorFlangePlateWidth());
      return 0.0;
    }

    private double GetBottomInteriorFlangePlateArea()
    {
      if (ConsiderEffectiveInteriorPlate())
        return m_designCode.PlateArea(2, BottomPlateThickness, GetBottomInteriorFlangePlateWidth());
      return 0.0;
    }

    /// <summary>
    /// The formed hole diameter comes from the hole type and the bolt diameter, and every column of
    /// bolts takes one hole out of the plate width.
    /// </summary>
    private double GetCoverPlateTopFlangeNetAreaOuter()
    {
      double formed_hole_dia = m_designCode.GetHoleDiaOfHSBolt(m_flangePlate.TopHoleType, m_boltGroup.Diameter);
      return m_designCode.CoverPlateNetAreaOuter(1, TopPlateThickness, GetTopFlangePlateWidth(), m_boltGroup.Columns, formed_hole_dia);
    }

    /// <summary>
    /// Net area of the two top interior plates, or zero when interior plates are not considered.
    /// </summary>
    private double GetCoverPlateTopFlangePlateNetAreaInner()
    {
      if (ConsiderEffectiveInteriorPlate())
      {
        double formed_hole_dia = m_designCode.GetHoleDiaOfHSBolt(m_flangePlate.TopHoleType, m_boltGroup.Diameter);
        return m_designCode.CoverPlateNetAreaInner(2, TopPlateThickness, GetTopInteriorFlangePlateWidth(), m_boltGroup.Columns, formed_hole_dia);
      }
      return 0.0;
    }

    private double GetCoverPlateBottomFlangeNetAreaOuter()
    {
      double formed_hole_dia = m_designCode.GetHoleDiaOfHSBolt(m_flangePlate.BottomHoleType, m_boltGroup.Diameter);
      return m_designCode.CoverPlateNetAreaOuter(1, BottomPlateThickness, GetBottomFlangePlateWidth(), m_boltGroup.Columns, formed_hole_dia);
    }

    /// <summary>
    /// Net area of the two bottom interior plates, or zero when interior plates are not considered.
    /// </summary>
    private double GetCoverPlateBottomFlangeNetAreaInner()
    {
      if (ConsiderEffectiveInteriorPlate())
      {
        double formed_hole_dia = m_designCode.GetHoleDiaOfHSBolt(m_flangePlate.BottomHoleType, m_boltGroup.Diameter);
        return m_designCode.PlateNetArea(2, BottomPlateThickness, GetBottomInteriorFlangePlateWidth(), m_boltGroup.Columns, formed_hole_dia);
      }
      return 0.0;
    }

    /// <summary>
    /// Combines the outer and interior net areas through the code object, as the cover plate
    /// ultimate capacity needs one area.
    /// </summary>
    private double GetCoverPlateNetAreaOuterAndInner(double A1, double A2)
    {
      return m_designCode.CoverPlateAreaOuterAndInterior(A1, A2);
    }

    /// <summary>
    /// Outer plate share of the top flange force, computed by the code object from the outer and
    /// interior gross areas and the interior-plate flag.
    /// </summary>
    private double GetTopFlangeAxialRatio()
    {
      double A1 = GetTopFlangePlateArea();
      double A2 = GetTopInteriorFlangePlateArea();
      return m_designCode.OuterFlangePlateAxialRatio(A1, A2, ConsiderEffectiveInteriorPlate());
    }

    private double GetBottomFlangeAxialRatio()
    {
      double A1 = GetBottomFlangePlateArea();
      double A2 = GetBottomInteriorFlangePlateArea();
      return m_designCode.OuterFlangePlateAxialRatio(A1, A2, ConsiderEffectiveInteriorPlate());
    }

    /// <summary>
    /// Interior share of the top flange force from the same two areas; the outer and interior
    /// tensions and compressions are the total force times these ratios.
    /// </summary>
    private double GetTopInteriorFlangeAxialRatio()
    {
      double A1 = GetTopFlangePlateArea();
      double A2 = GetTopInteriorFlangePlateArea();
      return m_designCode.InnerFlangePlateAxialRatio(A1, A2, ConsiderEffectiveInteriorPlate());
    }

    private double GetBottomInteriorFlangeAxialRatio()
    {
      double A1 = GetBottomFlangePlateArea();
      double A2 = GetBottomInteriorFlangePlateArea();
      return m_designCode.InnerFlangePlateAxialRatio(A1, A2, ConsiderEffectiveInteriorPlate());
    }

    /// <summary>
    /// With interior plates each bolt shears through both the outer and the interior plane, so two
    /// planes; otherwise one.
    /// </summary>
    private int GetNumberOfShearPlanes()
    {
      if (!ConsiderEffectiveInteriorPlate())
        return 1;
      return 2;
    }

    /// <summary>
    /// Distance between the first and last bolt rows; 4 rows at 80 spacing give 240. With 0 or 1
    /// row the length is not positive, so the long-joint reduction in the Nvb capacities never
    /// applies.
    /// </summary>
    private double GetSpliceLength()
    {
      return (BoltsRows - 1) * m_boltGroup.LongitudinalSpacing;
    }

    /// <summary>
    /// Clamped thickness is the flange plus one plate, or two plates when interior plates count;
    /// the larger of the top and bottom values is taken.
    /// </summary>
    private double GetGripLength()
    {
      double k = ConsiderEffectiveInteriorPlate() ? 2 : 1;
      return Math.Max((k * TopPlateThickness + m_member.TfTop), (k * BottomPlateThickness + m_member.TfBottom));
    }

    /// <summary>
    /// Edge distance left on the member flange outside the bolt spread; a flange width of 200 with
    /// 2 columns at 100 gives 0.5 × (200 − 100) = 50.
    /// </summary>
    private double GetTopMemberTransverseEdgeDistance()
    {
      return 0.5 * (m_member.BfTop - (m_boltGroup.Columns - 1) * m_boltGroup.TransverseSpacing);
    }

    private double GetBottomMemberTransverseEdgeDistance()
    {
      return 0.5 * (m_member.BfBottom - (m_boltGroup.Columns - 1) * m_boltGroup.TransverseSpacing);
    }

    private double GetTopInteriorPlateTransverseEdgeDistance()
    {
      return GetTopInteriorFlangePlateWidth() - m_flangePlate.TopFlangeTransvEdgeDistance;
    }

    private double GetBottomInteriorPlateTransverseEdgeDistance()
    {
      return GetBottomInteriorFlangePlateWidth() - m_flangePlate.BottomFlangeTransvEdgeDistance;
    }

    /// <summary>
    /// Lever arm between the outer plate centres: the larger section depth plus half of each plate
    /// thickness.
    /// </summary>
    private double GetDistanceBetweenFlangeCoverPlatesCentres()
    {
      return m_jointAdditional.BiggerSectionDepth + 0.5 * TopPlateThickness + 0.5 * BottomPlateThickness;
    }

    private double GetDistanceBetweenInteriorFlangeCoverPlatesCentres()
    {
      // Lever arm between the interior plate centres: the depth inside both flanges less half of
      // each plate thickness.
      return m_member.Depth - m_member.TfTop - m_member.TfBottom - 0.5 * TopPlateThickness - 0.5 * BottomPlateThickness;
    }

    private double GetDistanceBetweenTopInteriorPlates()
    {
      return (GetTopFlangePlateWidth() - GetTopInteriorFlangePlateWidth());
    }

    private double GetDistanceBetweenBottomInteriorPlates()
    {
      return (GetBottomFlangePlateWidth() - GetBottomInteriorFlangePlateWidth());
    }

    private double GetMemberTopFlangeEdgeDistance()
    {
      return 0.5 * (m_member.BfTop - m_boltGroup.TransverseSpacing);
    }

    private double GetMemberBottomFlangeEdgeDistance()
    {
      return 0.5 * (m_member.BfBottom - m_boltGroup.TransverseSpacing);
    }

    /// <summary>
    /// Compares the bolt diameter against a minimum the code derives from the top flange thickness,
    /// top plate thickness and interior-plate flag; only top-side thicknesses feed this limit.
    /// </summary>
    private SmallDimensionCheckConstrains CheckBoltDiameterWithPlatesThickness()
    {
      double limit = m_designCode.SplicePlatesBoltMinimumDiameter(m_member.TfTop, TopPlateThickness, ConsiderEffectiveInteriorPlate());
      return new SmallDimensionCheckConstrains(m_boltGroup.Diameter, limit);
    }

    /// <summary>
    /// Minimum plate thickness is based on the weaker connected member's top flange and on whether
    /// interior plates share the force.
    /// </summary>
    private SmallDimensionCheckConstrains CheckTopFlangePlateThickness()
    {
      double minimum = m_designCode.MinimumCoverPlateThickness(ConsiderEffectiveInteriorPlate(), m_weakerMember.TfTop);
      return new SmallDimensionCheckConstrains(TopPlateThickness, minimum);
    }

    private SmallDimensionCheckConstrains CheckBottomFlangePlateThickness()
    {
      double minimum = m_designCode.MinimumCoverPlateThickness(ConsiderEffectiveInteriorPlate(), m_weakerMember.TfBottom);
      return new SmallDimensionCheckConstrains(BottomPlateThickness, minimum);
    }

    /// <summary>
    /// Net area of the plates, including both interior plates when they count, must be compared
    /// against the net area of the member top flange with the same number of holes of the same
    /// diameter.
    /// </summary>
    private SmallDimensionCheckConstrains CheckTopFlangePlateArea()
    {
      double outerPlateWidth = (2 * m_flangePlate.TopFlangeTransvEdgeDistance + m_boltGroup.TransverseSpacing * (m_boltGroup.Columns - 1));
      double hole_diameter = m_designCode.GetHoleDiaOfHSBolt(m_flangePlate.TopHoleType, m_boltGroup.Diameter);
      if (ConsiderEffectiveInteriorPlate())
      {
        double actual = m_designCode.PlateNetArea(1, TopPlateThickness, outerPlateWidth, m_boltGroup.Columns, hole_diameter) +
          m_designCode.PlateNetArea(2, TopPlateThickness, GetTopInteriorFlangePlateWidth(), m_boltGroup.Columns, hole_diameter);
        double limit = m_designCode.PlateNetArea(1, m_member.TfTop, m_member.BfTop, m_boltGroup.Columns, hole_diameter);
        return new SmallDimensionCheckConstrains(actual, limit);
      }
      else
      {
        double actual = m_designCode.PlateNetArea(1, TopPlateThickness, outerPlateWidth, m_boltGroup.Columns, hole_diameter);
        double limit = m_designCode.PlateNetArea(1, m_member.TfTop, m_member.BfTop, m_boltGroup.Columns, hole_diameter);
        return new SmallDimensionCheckConstrains(actual, limit);
      }
    }

    /// <summary>
    /// Bottom counterpart of the area check, using the bottom plate thickness, bottom hole type and
    /// the member's bottom flange width and thickness.
    /// </summary>
    private SmallDimensionCheckConstrains CheckBottomFlangePlateArea()
    {
      double outerPlateWidth = (2 * m_flangePlate.BottomFlangeTransvEdgeDistance + m_boltGroup.TransverseSpacing * (m_boltGroup.Columns - 1));
      double hole_diameter = m_designCode.GetHoleDiaOfHSBolt(m_flangePlate.BottomHoleType, m_boltGroup.Diameter);
      if (ConsiderEffectiveInteriorPlate())
      {
        double actual = m_designCode.PlateNetArea(1, BottomPlateThickness, outerPlateWidth, m_boltGroup.Columns, hole_diameter) +
          m_designCode.PlateNetArea(2, BottomPlateThickness, GetBottomInteriorFlangePlateWidth(), m_boltGroup.Columns, hole_diameter);
        double limit = m_designCode.PlateNetArea(1, m_member.TfBottom, m_member.BfBottom, m_boltGroup.Columns, hole_diameter);
        return new SmallDimensionCheckConstrains(actual, limit);
      }
      else
      {
        double actual = m_designCode.PlateNetArea(1, BottomPlateThickness, outerPlateWidth, m_boltGroup.Columns, hole_diameter);
        double limit = m_designCode.PlateNetArea(1, m_member.TfBottom, m_member.BfBottom, m_boltGroup.Columns, hole_diameter);
        return new SmallDimensionCheckConstrains(actual, limit);
      }
    }

    /// <summary>
    /// One minimum and one maximum, from hole type, bolt diameter and plate thickness, serve both
    /// the transverse and the longitudinal spacing checks.
    /// </summary>
    private SmallDimensionCheckConstrains CheckBoltsTopPlateTransverseSpacing()
    {
      double minimum = m_designCode.MinimumBoltSpacing(m_flangePlate.TopHoleType, m_boltGroup.Diameter);
      double maximum = m_designCode.MaximumBoltSpacing(m_flangePlate.TopHoleType, m_boltGroup.Diameter, TopPlateThickness);
      return new SmallDimensionCheckConstrains(m_boltGroup.TransverseSpacing, minimum, maximum);
    }

    private SmallDimensionCheckConstrains CheckBoltsTopPlateLongitudinalSpacing()
    {
      double minimum = m_designCode.MinimumBoltSpacing(m_flangePlate.TopHoleType, m_boltGroup.Diameter);
      double maximum = m_designCode.MaximumBoltSpacing(m_flangePlate.TopHoleType, m_boltGroup.Diameter, TopPlateThickness);
      return new SmallDimensionCheckConstrains(m_boltGroup.LongitudinalSpacing, minimum, maximum);
    }

    private SmallDimensionCheckConstrains CheckBoltsBottomPlateTransverseSpacing()
    {
      double minimum = m_designCode.MinimumBoltSpacing(m_flangePlate.BottomHoleType, m_boltGroup.Diameter);
      double maximum = m_designCode.MaximumBoltSpacing(m_flangePlate.BottomHoleType, m_boltGroup.Diameter, BottomPlateThickness);
      return new SmallDimensionCheckConstrains(m_boltGroup.TransverseSpacing, minimum, maximum);
    }

    private SmallDimensionCheckConstrains CheckBoltsBottomPlateLongitudinalSpacing()
    {
      double minimum = m_designCode.MinimumBoltSpacing(m_flangePlate.BottomHoleType, m_boltGroup.Diameter);
      double maximum = m_designCode.MaximumBoltSpacing(m_flangePlate.BottomHoleType, m_boltGroup.Diameter, BottomPlateThickness);
      return new SmallDimensionCheckConstrains(m_boltGroup.LongitudinalSpacing, minimum, maximum);
    }

    /// <summary>
    /// The true flag tells the code object this is a longitudinal edge distance, which can have a
    /// different minimum; the maximum depends on plate thickness as well.
    /// </summary>
    private SmallDimensionCheckConstrains CheckTopPlateLongitudinalEdgeDistance()
    {
      double minimum = m_designCode.MinimumEdgeDistance(m_flangePlate.TopHoleType, m_boltGroup.Diameter, true);
      double maximum = m_designCode.MaximumEdgeDistance(m_flangePlate.TopHoleType, m_boltGroup.Diameter, TopPlateThickness);
      return new SmallDimensionCheckConstrains(m_flangePlate.TopFlangeLongitEdgeDistance, minimum, maximum);
    }

    private SmallDimensionCheckConstrains CheckBottomPlateLongitudinalEdgeDistance()
    {
      double minimum = m_designCode.MinimumEdgeDistance(m_flangePlate.BottomHoleType, m_boltGroup.Diameter, true);
      double maximum = m_designCode.MaximumEdgeDistance(m_flangePlate.BottomHoleType, m_boltGroup.Diameter, BottomPlateThickness);
      return new SmallDimensionCheckConstrains(m_flangePlate.BottomFlangeLongitEdgeDistance, minimum, maximum);
    }

    /// <summary>
    /// The false flag requests the transverse minimum edge distance.
    /// </summary>
    private SmallDimensionCheckConstrains CheckTopPlateTransversalEdgeDistance()
    {
      double minimum = m_designCode.MinimumEdgeDistance(m_flangePlate.TopHoleType, m_boltGroup.Diameter, false);
      double maximum = m_designCode.MaximumEdgeDistance(m_flangePlate.TopHoleType, m_boltGroup.Diameter, TopPlateThickness);
      return new SmallDimensionCheckConstrains(m_flangePlate.TopFlangeTransvEdgeDistance, minimum, maximum);
    }


    private SmallDimensionCheckConstrains CheckBottomPlateTransversalEdgeDistance()
    {
      double minimum = m_designCode.MinimumEdgeDistance(m_flangePlate.BottomHoleType, m_boltGroup.Diameter, false);
      double maximum = m_designCode.MaximumEdgeDistance(m_flangePlate.BottomHoleType, m_boltGroup.Diameter, BottomPlateThickness);
      return new SmallDimensionCheckConstrains(m_flangePlate.BottomFlangeTransvEdgeDistance, minimum, maximum);
    }

    /// <summary>
    /// Bearing capacity of a plate under a bolt group: the net area across the first bolt line,
    /// with one hole per first-line bolt, is passed with the plate fu, the first-line bolt count
    /// and the total bolt count to the code's friction bearing formula.
    /// </summary>
    private double? GetBoltGroupBearingCapacity(double PlateWith, double thickness, double fu, HoleTypes holeType, double HSBoltDiameter, int CountOfFirstLineBolt, int BoltCount)
    {
      double hole_diameter = m_designCode.GetHoleDiaOfHSBolt(holeType, HSBoltDiameter);
      double Ans = m_designCode.PlateNetArea(1, thickness, PlateWith, CountOfFirstLineBolt, hole_diameter);
      return m_designCode.PlateFrictionBearingCapacity(Ans, fu, CountOfFirstLineBolt, BoltCount);
    }

    /// <summary>
    /// Bolt group slip capacity: total bolts are columns times rows, with one or two shear planes
    /// and a hole factor set by hole type and slot direction. When the splice length exceeds 15
    /// hole diameters the code's long-joint reduction applies; for a 22 hole the limit is 330, so 6
    /// rows at 70 spacing give 350 and are reduced.
    /// </summary>
    public double? GetTopFlangePlateBeamBoltGroupNvbCapacity()
    {
      int shear_plans = GetNumberOfShearPlanes();

      Bolt bolt = m_boltGroup.Bolt;
      int bolt_count = m_boltGroup.Columns;
      int rows = BoltsRows;
      double hole_factor_k = m_designCode.GetHoleFactorK(m_flangePlate.TopHoleType, m_flangePlate.TopSlotDirection);

      double bolt_group_beam_nvb = m_designCode.GetBoltGroupNvb(bolt_count * rows, bolt, shear_plans, hole_factor_k);
      double this_hole_diameter = m_designCode.BoltHoleDimension(m_boltGroup.Bolt.Diameter, m_flangePlate.TopHoleType, false, m_flangePlate.TopSlotDirection, false);

      double splice_length = GetSpliceLength();
      if (splice_length > 15 * this_hole_diameter)
        return m_designCode.GetReductionBoltNvb(bolt_group_beam_nvb, this_hole_diameter, splice_length);
      return (bolt_group_beam_nvb);
    }

    /// <summary>
    /// Same calculation as the top capacity, but the hole factor and hole dimension use the bottom
    /// plate's hole type and slot direction.
    /// </summary>
    public double? GetBottomFlangePlateBeamBoltGroupNvbCapacity()
    {
      int shear_plans = GetNumberOfShearPlanes();

      Bolt bolt = m_boltGroup.Bolt;
      int bolt_count = m_boltGroup.Columns;
      int rows = BoltsRows;
      double hole_factor_k = m_designCode.GetHoleFactorK(m_flangePlate.BottomHoleType, m_flangePlate.BottomSlotDirection);
      double bolt_group_beam_nvb = m_designCode.GetBoltGroupNvb(bolt_count * rows, bolt, shear_plans, hole_factor_k);
      double this_hole_diameter = m_designCode.BoltHoleDimension(m_boltGroup.Bolt.Diameter, m_flangePlate.BottomHoleType, false, m_flangePlate.BottomSlotDirection, false);

      double splice_length = GetSpliceLength();
      if (splice_length > 15 * this_hole_diameter)
        return m_designCode.GetReductionBoltNvb(bolt_group_beam_nvb, this_hole_diameter, splice_length);
      return (bolt_group_beam_nvb);
    }

    /// <summary>
    /// Plate width is rebuilt from the edge distances and spacing, equal to the outer plate width,
    /// and the first line holds one bolt per column.
    /// </summary>
    private double? GetTopBoltsGroupFlangePlateBearingCapacity()
    {
      double PlateWith = (2 * m_flangePlate.TopFlangeTransvEdgeDistance) + m_boltGroup.TransverseSpacing * (m_boltGroup.Columns - 1);
      return GetBoltGroupBearingCapacity(PlateWith, TopPlateThickness, m_flangePlate.fu, m_flangePlate.TopHoleType, m_boltGroup.Diameter, m_boltGroup.Columns, m_boltGroup.Columns * BoltsRows);
    }

    private double? GetBottomBoltsGroupFlangePlateBearingCapacity()
    {
      double PlateWith = (2 * m_flangePlate.BottomFlangeTransvEdgeDistance) + m_boltGroup.TransverseSpacing * (m_boltGroup.Columns - 1);
      return GetBoltGroupBearingCapacity(PlateWith, BottomPlateThickness, m_flangePlate.fu, m_flangePlate.BottomHoleType, m_boltGroup.Diameter, m_boltGroup.Columns, m_boltGroup.Columns * BoltsRows);
    }

    /// <summary>
    /// Interior plate bearing uses the outer width less twice K1 as the plate width, with the same
    /// bolt counts as the outer plate.
    /// </summary>
    private double? GetTopInteriorBoltsGroupFlangePlateBearingCapacity()
    {
      double PlateWith = (2 * m_flangePlate.TopFlangeTransvEdgeDistance) + m_boltGroup.TransverseSpacing * (m_boltGroup.Columns - 1) - 2 * m_member.K1;
      return GetBoltGroupBearingCapacity(PlateWith, TopPlateThickness, m_flangePlate.fu, m_flangePlate.TopHoleType, m_boltGroup.Diameter, m_boltGroup.Columns, m_boltGroup.Columns * BoltsRows);
    }

    private double? GetBottomInteriorBoltsGroupFlangePlateBearingCapacity()
    {
      double PlateWith = (2 * m_flangePlate.BottomFlangeTransvEdgeDistance) + m_boltGroup.TransverseSpacing * (m_boltGroup.Columns - 1) - 2 * m_member.K1;
      return GetBoltGroupBearingCapacity(PlateWith, BottomPlateThickness, m_flangePlate.fu, m_flangePlate.BottomHoleType, m_boltGroup.Diameter, m_boltGroup.Columns, m_boltGroup.Columns * BoltsRows);
    }

    /// <summary>
    /// Ultimate moment capacity of the cover plates from the combined top net area, the plate fu
    /// and the member depth.
    /// </summary>
    private double? GetCoverPlateUltimateBearingCapacity()
    {
      double A1 = GetCoverPlateTopFlangeNetAreaOuter();
      double A2 = GetCoverPlateTopFlangePlateNetAreaInner();
      return (m_designCode.GetCoverPlateUltimateMomentBearingCapacity(GetCoverPlateNetAreaOuterAndInner(A1, A2), GetPlateFu(), m_member.Depth));
    }

    /// <summary>
    /// All bolts of one side, columns times rows, are counted, with the bolt fu from the design
    /// code and the member depth as the lever arm.
    /// </summary>
    private double? GetBoltGroupUltimateBearingCapacity()
    {
      double shearPlanes = GetNumberOfShearPlanes();
      double boltsCount = m_boltGroup.Columns * BoltsRows;
      double boltArea = m_boltGroup.Area;
      double boltFu = GetBoltFu();
      double distanceBetweenFlangeCoverPlatesCentres = m_member.Depth;
      double tp = TopPlateThickness;
      return (m_designCode.BoltGroupUltimateShearMomentCapacity(shearPlanes, boltsCount, boltArea, boltFu, distanceBetweenFlangeCoverPlatesCentres, tp));
    }

    /// <summary>
    /// Plastic modulus of an H section built from the top flange dimensions, depth and web
    /// thickness, times the member yield strength.
    /// </summary>
    private double GetSectionPlasticBearingCapacity()
    {
      double Wp = m_designCode.GetHSectionWp(m_member.BfTop, m_member.TfTop, m_member.Depth, m_member.Tw);
      double Fy = m_member.Fyn;
      return m_designCode.GetSectionPlasticMomentBearingCapacity(Wp, Fy);
    }

    /// <summary>
    /// Resultant force in the top flange, positive for tension and negative for compression as the
    /// split into tension and compression below reads it. Column splices use the weaker member's
    /// depth, top flange area and section area; beam splices use the member's area, inertia and
    /// plate thicknesses with the weaker member's depth. Any other joint type throws
    /// ArgumentException.
    /// </summary>
    private double GetTopFlangeForce()
    {
      switch (m_jointType)
      {
        case JointType.ColumnSplice:
          return m_designCode.ColumnTopFlangeResultantForce(m_loads.Axial(), m_loads.InPlaneMoment(), m_weakerMember.Depth, m_weakerMember.TfTop * m_weakerMember.BfTop, m_weakerMember.Area);
        case JointType.BeamSplice:
          return m_designCode.BeamTopFlangeResultantForce(m_loads.InPlaneMoment(), m_loads.Axial(), m_member.Area, m_member.Ixx, m_weakerMember.Depth, m_member.TfTop, m_member.TfBottom, m_member.Tw);
        default:
          throw new System.ArgumentException("Unknown joint type");
      }
    }

    private double GetBottomFlangeForce()
    {
      switch (m_jointType)
      {
        case JointType.ColumnSplice:
          return m_designCode.ColumnBottomFlangeResultantForce(m_loads.Axial(), m_loads.InPlaneMoment(), m_weakerMember.Depth, m_weakerMember.TfBottom * m_weakerMember.BfBottom, m_weakerMember.Area);
        case JointType.BeamSplice:
          return m_designCode.BeamBottomFlangeResultantForce(m_loads.InPlaneMoment(), m_loads.Axial(), m_member.Area, m_member.Ixx, m_weakerMember.Depth, m_member.TfTop, m_member.TfBottom, m_member.Tw);
        default:
          throw new System.ArgumentException("Unknown joint type");
      }
    }

    /// <summary>
    /// Switches the static ReferencesStorage.Enabled off while the force is computed and restores
    /// its earlier value in finally, so the setting comes back even when an unknown joint type
    /// throws. Tension is the force clipped at zero: −120 gives 0 and 80 gives 80.
    /// </summary>
    private double GetTopFlangePlateTotalTension()
    {
      bool referencesEnabled = ReferencesStorage.Enabled;
      try
      {
        ReferencesStorage.Enabled = false;
        return Math.Max(GetTopFlangeForce(), 0.0);
      }
      finally
      {
        ReferencesStorage.Enabled = referencesEnabled;
      }
    }

    private double GetBottomFlangePlateTotalTension()
    {
      bool referencesEnabled = ReferencesStorage.Enabled;
      try
      {
        ReferencesStorage.Enabled = false;
        return Math.Max(GetBottomFlangeForce(), 0.0);
      }
      finally
      {
        ReferencesStorage.Enabled = referencesEnabled;
      }

    }

    /// <summary>
    /// Compression is the magnitude of the negative part: −120 gives 120 and 80 gives 0, so for one
    /// flange tension and compression are never both non-zero.
    /// </summary>
    private double GetTopFlangePlateTotalCompression()
    {
      bool referencesEnabled = ReferencesStorage.Enabled;
      try
      {
        ReferencesStorage.Enabled = false;
        return Math.Abs(Math.Min(GetTopFlangeForce(), 0.0));
      }
      finally
      {
        ReferencesStorage.Enabled = referencesEnabled;
      }
    }

    private double GetBottomFlangePlateTotalCompression()
    {
      bool referencesEnabled = ReferencesStorage.Enabled;
      try
      {
        ReferencesStorage.Enabled = false;
        return Math.Abs(Math.Min(GetBottomFlangeForce(), 0.0));
      }
      finally
      {
        ReferencesStorage.Enabled = referencesEnabled;
      }
    }


    /// <summary>
    /// Outer plate tension: the total top flange tension times the outer plate's axial ratio.
    /// </summary>
    private double GetTopFlangePlateTension()
    {
      double alpha = GetTopFlangeAxialRatio();
      return GetTopFlangePlateTotalTension() * alpha;
    }

    private double GetTopFlangePlateCompression()
    {
      double alpha = GetTopFlangeAxialRatio();
      return GetTopFlangePlateTotalCompression() * alpha;
    }

    private double GetBottomFlangePlateTension()
    {
      double alpha = GetBottomFlangeAxialRatio();
      return GetBottomFlangePlateTotalTension() * alpha;
    }

    private double GetBottomFlangePlateCompression()
    {
      double alpha = GetBottomFlangeAxialRatio();
      return GetBottomFlangePlateTotalCompression() * alpha;
    }

    /// <summary>
    /// Interior plates take the interior ratio of the same total force, so outer and interior
    /// demands follow the split set by the plate areas.
    /// </summary>
    private double GetTopInteriorFlangePlateCompression()
    {
      double alpha = GetTopInteriorFlangeAxialRatio();
      return GetTopFlangePlateTotalCompression() * alpha;
    }
    private double GetBottomInteriorFlangePlateCompression()
    {
      double alpha = GetBottomInteriorFlangeAxialRatio();
      return GetBottomFlangePlateTotalCompression() * alpha;
    }

    private double GetTopInteriorFlangePlateTension()
    {
      double alpha = GetTopInteriorFlangeAxialRatio();
      return GetTopFlangePlateTotalTension() * alpha;
    }

    private double GetBottomInteriorFlangePlateTension()
    {
      double alpha = GetBottomInteriorFlangeAxialRatio();
      return GetBottomFlangePlateTotalTension() * alpha;
    }

    /// <summary>
    /// Because only one of tension and compression is non-zero, the maximum picks whichever acts.
    /// </summary>
    private double GetTopInteriorMaximumFlangeForce()
    {
      return Math.Abs(Math.Max(GetTopInteriorFlangePlateTension(), GetTopInteriorFlangePlateCompression()));
    }

    private double GetBottomInteriorMaximumFlangeForce()
    {
      return Math.Abs(Math.Max(GetBottomInteriorFlangePlateTension(), GetBottomInteriorFlangePlateCompression()));
    }
    private double GetTopMaximumFlangeForce()
    {
      return Math.Abs(Math.Max(GetTopFlangePlateTension(), GetTopFlangePlateCompression()));
    }

    private double GetBottomMaximumFlangeForce()
    {
      return Math.Abs(Math.Max(GetBottomFlangePlateTension(), GetBottomFlangePlateCompression()));
    }

    /// <summary>
    /// Demand before splitting between plates, used only for the bolt shear checks.
    /// </summary>
    private double GetTopMaximumFlangeTotleForce()
    {
      return Math.Abs(Math.Max(GetTopFlangePlateTotalTension(), GetTopFlangePlateTotalCompression()));
    }

    private double GetBottomMaximumFlangeTotleForce()
    {
      return Math.Abs(Math.Max(GetBottomFlangePlateTotalTension(), GetBottomFlangePlateTotalCompression()));
    }

    /// <summary>
    /// Larger total flange force of the two flanges; both bolt shear checks use this one demand.
    /// </summary>
    private double GetAbsoluteMaximumFlangeForce()
    {
      return Math.Abs(Math.Max(GetTopMaximumFlangeTotleForce(), GetBottomMaximumFlangeTotleForce()));
    }

    /// <summary>
    /// ReportEnd runs in finally so the subsection opened by ReportBegin is closed even if a check
    /// throws; every report method below uses the same pattern.
    /// </summary>
    private void ReportGeometryConnector()
    {
      m_designer.ReportBegin(EParagraphType.SubSection, LanguageReport.FlangeCoverPlate);
      try
      {
        m_designer.ReportCheck(LanguageReport.BoltDiameter, CheckBoltDiameterWithPlatesThickness, DataType.Length);
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }

    /// <summary>
    /// Six dimension checks on the top plate, in report order: thickness, net area, longitudinal
    /// and transverse spacing, longitudinal and transverse edge distance.
    /// </summary>
    private void ReportGeometryTopConnector()
    {
      m_designer.ReportBegin(EParagraphType.SubSection, LanguageReport.TopFlangePlate(IsVerticallyLoaded()));
      try
      {
        m_designer.ReportCheck(LanguageReport.Thickness, CheckTopFlangePlateThickness, DataType.Length);
        m_designer.ReportCheck(LanguageReport.AreaOfCoverPlate, CheckTopFlangePlateArea, DataType.Area);
        m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, CheckBoltsTopPlateLongitudinalSpacing, DataType.Length);
        m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing, CheckBoltsTopPlateTransverseSpacing, DataType.Length);
        m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, CheckTopPlateLongitudinalEdgeDistance, DataType.Length);
        m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, CheckTopPlateTransversalEdgeDistance, DataType.Length);
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }

    /// <summary>
    /// Bottom-plate counterpart of the top checks; ReportGeometry skips it for column splices.
    /// </summary>
    private void ReportGeometryBottomConnector()
    {
      m_designer.ReportBegin(EParagraphType.SubSection, LanguageReport.BottomFlangePlate(IsVerticallyLoaded()));
      try
      {
        m_designer.ReportCheck(LanguageReport.Thickness, CheckBottomFlangePlateThickness, DataType.Length);
        m_designer.ReportCheck(LanguageReport.AreaOfCoverPlate, CheckBottomFlangePlateArea, DataType.Area);
        m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, CheckBoltsBottomPlateLongitudinalSpacing, DataType.Length);
        m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing, CheckBoltsBottomPlateTransverseSpacing, DataType.Length);
        m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, CheckBottomPlateLongitudinalEdgeDistance, DataType.Length);
        m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, CheckBottomPlateTransversalEdgeDistance, DataType.Length);
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }

    /// <summary>
    /// Subsection titled from the location through LanguageReport.BeamSide.
    /// </summary>
    private void ReportGeometryMember()
    {
      m_designer.ReportBegin(EParagraphType.SubSection, LanguageReport.BeamSide(m_location));
      try
      {
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }

    /// <summary>
    /// Title for the member capacity subsection; beam and column splices get their own titles and
    /// any other joint type throws ArgumentException.
    /// </summary>
    private string GetMemberTitle()
    {
      switch (m_jointType)
      {
        case JointType.ColumnSplice:
          return LanguageReport.Column;
        case JointType.BeamSplice:
          return LanguageReport.Beam;
        default:
          throw new System.ArgumentException("Unknown joint type");
      }
    }

    /// <summary>
    /// The two bolt shear checks share one subsection because they are compared against the same
    /// absolute maximum flange force.
    /// </summary>
    private void ReportBoltsCommonCapacities()
    {
      m_designer.ReportBegin(EParagraphType.SubSectionStatement, LanguageReport.FlangeCoverPlate);
      try
      {
        ReportTopBoltsShearCapacity();
        ReportBottomBoltsShearCapacity();
      }
      finally
      {
        {
          m_designer.ReportEnd();
        }
      }
    }

    private void ReportTopConnectorCapacities()
    {
      m_designer.ReportBegin(EParagraphType.SubSectionStatement, LanguageReport.TopFlangePlate(IsVerticallyLoaded()));
      try
      {
        ReportTopBoltsFlangePlateBearingCapacity();
      }
      finally
      {
        {
          m_designer.ReportEnd();
        }
      }
    }

    private void ReportBottomConnectorCapacities()
    {
      m_designer.ReportBegin(EParagraphType.SubSectionStatement, LanguageReport.BottomFlangePlate(IsVerticallyLoaded()));
      try
      {
        ReportBottomBoltsFlangePlateBearingCapacity();
      }
      finally
      {
        {
          m_designer.ReportEnd();
        }
      }
    }

    private void ReportTopInteriorConnectorCapacities()
    {
      m_designer.ReportBegin(EParagraphType.SubSectionStatement, LanguageReport.TopInteriorFlangePlate(IsVerticallyLoaded()));
      try
      {
        ReportInteriorPlateBearingAtMemberTopFlange();
      }
      finally
      {
        {
          m_designer.ReportEnd();
        }
      }
    }

    private void ReportBottomInteriorConnectorCapacities()
    {
      m_designer.ReportBegin(EParagraphType.SubSectionStatement, LanguageReport.BottomInteriorFlangePlate(IsVerticallyLoaded()));
      try
      {
        ReportInteriorPlateBearingAtMemberBottomFlange();
      }
      finally
      {
        {
          m_designer.ReportEnd();
        }
      }
    }

    private void ReportMemberCapacities()
    {
      m_designer.ReportBegin(EParagraphType.SubSectionStatement, GetMemberTitle());
      try
      {
      }
      finally
      {
        {
          m_designer.ReportEnd();
        }
      }
    }

    /// <summary>
    /// Both ultimate checks are reported only when the flange plate data asks for seismic
    /// provisions.
    /// </summary>
    private void ReportSeismicProvision()
    {
      m_designer.ReportBegin(EParagraphType.SubSectionStatement, LanguageReport.SeismicProvisions);
      try
      {
        ReportCoverPlateUltimateBearingCapacity();
        ReportBoltGroupUltimateBearingCapacity();
      }
      finally
      {
        {
          m_designer.ReportEnd();
        }
      }
    }

    //-----------------------------------------------
    // constructor/destructor
    //-----------------------------------------------
    public FlangeCoverPlateDesign(
      MemberDesignLoadsM3M2AxConnectionsGB loads,
      ConnectionDesigner designer,
      SteelFrameConnectionOptimizer optimizer,
      DesignCodeGB designCode,
      BoltGroupDesignInfo boltGroup,
      FlangePlateDesignInfo flangePlate,
      MemberDesignInfo member,
      WeakerMemberDesignInfo weakerMember,
      FlangeSpliceJointAdditionalInfo jointAdditional,
      int location,
      JointType jointType
      )
    {
      // Stores the inputs without validation; Report tolerates null loads, but the force methods
      // read m_loads directly.
      m_designer = designer;
      m_optimizer = optimizer;
      m_designCode = designCode;
      m_loads = loads;
      m_boltGroup = boltGroup;
      m_flangePlate = flangePlate;
      m_member = member;
      m_weakerMember = weakerMember;
      m_jointAdditional = jointAdditional;
      m_location = location;
      m_jointType = jointType;
    }

    //-----------------------------------------------
    // methods / API
    //-----------------------------------------------
    public void Report()
    {
      // The design code header and a blank line are written first, so even a report without loads
      // names the code. The DesignTemplate then receives this object as the IDesignReport together
      // with the loads' data table and drives the rest of the report.
      m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
      m_designer.ReportText(string.Empty);
      if (m_loads == null)
        return;
      DesignTemplate dt = new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);
      dt.Report();
    }

    /// <summary>
    /// Adds one fixed note to the designer's notes.
    /// </summary>
    public void CollectNotes()
    {
      m_designer.AddNote("Some verifications for this connection are not available in GB50017 and thus, they have been calculated with Jie Dian Shou Ce");
    }

    public void CollectWarnings()
    {
    }

    /// <summary>
    /// Order of the capacity sections: shared bolt shear, top plate, top interior plates if they
    /// count, then bottom plate and bottom interior plates only for splices that are not column
    /// splices, then the member section, then seismic checks if requested.
    /// </summary>
    public void ReportCapacities()
    {
      ReportBoltsCommonCapacities();
      ReportTopConnectorCapacities();
      if (ConsiderEffectiveInteriorPlate())
        ReportTopInteriorConnectorCapacities();

      if (!IsVerticallyLoaded())
      {
        ReportBottomConnectorCapacities();
        if (ConsiderEffectiveInteriorPlate())
          ReportBottomInteriorConnectorCapacities();
      }

      ReportMemberCapacities();
      if (ConsiderSeismicProvisions())
        ReportSeismicProvision();

    }

    /// <summary>
    /// Geometry follows the same top-then-bottom order and also skips the bottom plate for column
    /// splices.
    /// </summary>
    public void ReportGeometry()
    {
      ReportGeometryConnector();
      ReportGeometryTopConnector();
      if (!IsVerticallyLoaded())
        ReportGeometryBottomConnector();
      ReportGeometryMember();
    }

    /// <summary>
    /// The required capacities are the two bolt shear reports. The optimizer reads and writes
    /// BoltsRows through the delegates and may keep adding rows only while BoltsRows is below
    /// MAX_NUMBER_OF_ROWS; the update delegate is passed through unchanged.
    /// </summary>
    public void OptimizeBoltRows(UpdateDataDelegate update)
    {
      CapacityInfo required = new CapacityInfo();
      required.Reset();
      required.AddCapacity(ReportTopBoltsShearCapacity);
      required.AddCapacity(ReportBottomBoltsShearCapacity);

      m_optimizer.OptimizeNRowBolts(update,
        delegate() { return BoltsRows; },
        delegate(int value) { BoltsRows = value; },
        delegate() { return BoltsRows < MAX_NUMBER_OF_ROWS; },
        required);
    }

    /// <summary>
    /// Searches the top plate thickness against the minimum-thickness check only. The three lengths
    /// given to DimensionInfo are in millimetres through the global unit system, and no update
    /// delegate is passed.
    /// </summary>
    public void OptimizeTopPlateThickness()
    {
      CapacityInfo required = new CapacityInfo();
      required.Reset();
      required.AddCheck(CheckTopFlangePlateThickness);

      DimensionInfo optimizedDimension = new DimensionInfo("tp", 50 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm, 10 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm, 2 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm);

      m_optimizer.OptimizeDimension(null,
        delegate() { return TopPlateThickness; },
        delegate(double value) { TopPlateThickness = value; },
        required,
        optimizedDimension);
    }

    /// <summary>
    /// Bottom counterpart, with the same dimension settings and only the bottom minimum-thickness
    /// check.
    /// </summary>
    public void OptimizeBottomPlateThickness()
    {
      CapacityInfo required = new CapacityInfo();
      required.Reset();
      required.AddCheck(CheckBottomFlangePlateThickness);

      DimensionInfo optimizedDimension = new DimensionInfo("tp", 50 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm, 10 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm, 2 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm);

      m_optimizer.OptimizeDimension(null,
        delegate() { return BottomPlateThickness; },
        delegate(double value) { BottomPlateThickness = value; },
        required,
        optimizedDimension);

    }

    //-----------------------------------------------
    // properties
    //-----------------------------------------------

    public int Location { get { return m_location; } }

    /// <summary>
    /// Defaults to 0 until set; bolt counts, splice length and the row optimizer all read this
    /// value.
    /// </summary>
    public int BoltsRows { get; set; }

    /// <summary>
    /// Read on every calculation, so a value written by the thickness optimizer takes effect on the
    /// next check.
    /// </summary>
    public double TopPlateThickness { get; set; }
    public double BottomPlateThickness { get; set; }

    public double TopFlangePlateTotalLength { get; set; }
    public double BottomFlangePlateTotalLength { get; set; }
  }
}
