/*
 * Builds a FlangeCoverPlateCSDesign for a column splice from a FlangePlateCSJoint, its loads, the
 * designer, the optimizer and the GB design code settings. Private helpers turn the joint's
 * geometry into the input bundles the design object needs: bolt groups, flange plates, members,
 * the weaker member, extra splice data and the values open to optimization. CreateDesigner builds
 * all of these in one call. It also subscribes to AfterOptimization, so the optimized plate
 * thickness and bolt row counts are written back into m_joint.
 */
using ConnectionDesignFramework.Joint;
using GBConnectionDesign.GB50017_2013.Design.FlangeCoverPlate;
using GBConnectionDesign.GB50017_2013.DesignCode;
using GBConnectionDesign.Loads;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using System;

namespace GBConnectionDesign.Builders
{
    /// <summary>
    /// Reads the joint held in m_joint and changes it only in the AfterOptimization handler set up
    /// by CreateDesigner.
    /// </summary>
    internal class FlangeCoverPlateCSDesignBuilder
    {
        private readonly FlangePlateCSJoint m_joint;
        private readonly MemberDesignLoadsM3M2AxConnectionsGB m_loads;
        private readonly ConnectionDesignFramework.Design.ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeGB m_designCode;
        private readonly DesignParametersGB m_designParameters;
        private int m_location;

        private SectionIInfo GetTopColumnSectionInfo()
        {
            // The top section takes its flange position from the joint, while the bottom section
            // below always uses BuiltUpIFlangePosition.None.
            return new SectionIInfo(m_joint.TopColumnSection, m_joint.TopColumnFlangePosition);
        }
        private SectionIInfo GetBottomColumnSectionInfo()
        {
            return new SectionIInfo(m_joint.BottomColumnSection, BuiltUpIFlangePosition.None);
        }
        private double GetTopPackingThickness()
        {
            // Packing fills half the depth difference on each flange side, so only the shallower
            // column gets packing. For example, with bottom d = 400 and top d = 350, the top
            // packing is 25 and the bottom packing, from the method below, is 0.
            return 0.5 * Math.Max(m_joint.BottomColumnSection.d - m_joint.TopColumnSection.d, 0);
        }
        private double GetBottomPackingThickness()
        {
            return 0.5 * Math.Max(m_joint.TopColumnSection.d - m_joint.BottomColumnSection.d, 0);
        }
        private double GetExtremeBoltSpacing()
        {
            // The distance between the outermost bolts across the splice is both end distances
            // plus the setback gap.
            return m_joint.TopLongDistToEdge + m_joint.BottomLongDistToEdge + m_joint.Setback;
        }
        private double GetBiggerMemberDepth()
        {
            return Math.Max(m_joint.TopColumnSection.d, m_joint.BottomColumnSection.d);
        }
        private bool MembersOfSameSerialSize()
        {
            // Depth between the flanges is d minus both flange thicknesses. Sections with d = 400,
            // tf = 20 and d = 380, tf = 10 both give 360, so they count as the same serial size
            // within the tolerance of IsApproximatelyEqual.
            double topInteriorFlangeZoneDepth = m_joint.TopColumnSection.d - m_joint.TopColumnSection.tfTop - m_joint.TopColumnSection.tfBot;
            double bottomInteriorFlangeZoneDepth = m_joint.BottomColumnSection.d - m_joint.BottomColumnSection.tfTop - m_joint.BottomColumnSection.tfBot;
            return topInteriorFlangeZoneDepth.IsApproximatelyEqual(bottomInteriorFlangeZoneDepth);
        }
        private bool EqualFlangePlatesWidths()
        {
            double topPlateWidth = (m_joint.TopColumnPlateNCol - 1) * m_joint.TopColumnPlateSpaH + 2 * m_joint.TopPlateLeH;
            double bottomPlateWidth = (m_joint.BottomColumnPlateNCol - 1) * m_joint.BottomColumnPlateSpaH + 2 * m_joint.BottomPlateLeH;
            return topPlateWidth.IsApproximatelyEqual(bottomPlateWidth);
        }
        private double GetTopFlangePlateWidth()
        {
            // Plate width spans the bolt columns plus an edge distance on each side. For example,
            // NCol = 2, SpaH = 100 and LeH = 40 give 180.
            return (m_joint.TopColumnPlateNCol - 1) * m_joint.TopColumnPlateSpaH + 2 * m_joint.TopPlateLeH;
        }
        private double GetBottomFlangePlateWidth()
        {
            return (m_joint.BottomColumnPlateNCol - 1) * m_joint.BottomColumnPlateSpaH + 2 * m_joint.BottomPlateLeH;
        }
        private double GetTopInteriorFlangePlateWidth()
        {
            // The width of each inner plate piece is half of what is left after removing 2k from
            // the full plate width. For example, 180 with k = 30 gives 60. The top uses kTop of
            // the top section and the bottom uses kBot of the bottom section.
            return 0.5 * (GetTopFlangePlateWidth() - 2 * m_joint.TopColumnSection.kTop);
        }
        private double GetBottomInteriorFlangePlateWidth()
        {
            return 0.5 * (GetBottomFlangePlateWidth() - 2 * m_joint.BottomColumnSection.kBot);
        }
        private BoltGroupDesignInfo CreateTopBoltGroupDesignInfo()
        {
            // Both bolt groups use the same BoltsColumn diameter, area and grade, and differ only
            // in their column count and spacings.
            return new BoltGroupDesignInfo(m_joint.TopColumnPlateNCol, m_joint.BoltsColumn.Diameter, m_joint.BoltsColumn.Area,
                                           m_joint.TopColumnPlateSpaV, m_joint.TopColumnPlateSpaH, m_joint.BoltsColumn.Grade, m_joint.BoltsColumn);
        }
        private BoltGroupDesignInfo CreateBottomBoltGroupDesignInfo()
        {
            return new BoltGroupDesignInfo(m_joint.BottomColumnPlateNCol, m_joint.BoltsColumn.Diameter, m_joint.BoltsColumn.Area,
                                           m_joint.BottomColumnPlateSpaV, m_joint.BottomColumnPlateSpaH, m_joint.BoltsColumn.Grade, m_joint.BoltsColumn);
        }
        private FlangePlateDesignInfo CreateTopFlangePlateDesignInfo()
        {
            // Each edge distance, hole type and slot value is passed twice, once for each side of
            // the plate. The last two long edge distances are always the top one followed by the
            // bottom one, in the bottom plate too.
            return new FlangePlateDesignInfo(m_joint.PlateMaterial, m_joint.TopPlateLeH, m_joint.TopPlateLeH, m_joint.TopPlateLeV, m_joint.TopPlateLeV,
                                             m_joint.TopLongDistToEdge, m_joint.TopLongDistToEdge, m_joint.TopLongDistToEdge, m_joint.BottomLongDistToEdge,
                                             m_joint.TopPlateHoleType, m_joint.TopPlateVertSlot, m_joint.TopPlateHoleType, m_joint.TopPlateVertSlot,
                                             m_joint.HasDoublePlate, m_designParameters.ShearedEdges, m_designParameters.SeismicProvisions);

        }               
        private FlangePlateDesignInfo CreateBottomFlangePlateDesignInfo()
        {
            return new FlangePlateDesignInfo(m_joint.PlateMaterial, m_joint.BottomPlateLeH, m_joint.BottomPlateLeH, m_joint.BottomPlateLeV, m_joint.BottomPlateLeV,
                                             m_joint.BottomLongDistToEdge, m_joint.BottomLongDistToEdge, m_joint.TopLongDistToEdge, m_joint.BottomLongDistToEdge,
                                             m_joint.BottomPlateHoleType, m_joint.BottomPlateVertSlot, m_joint.BottomPlateHoleType, m_joint.BottomPlateVertSlot,
                                             m_joint.HasDoublePlate, m_designParameters.ShearedEdges, m_designParameters.SeismicProvisions);
        }
        private MemberDesignInfo CreateTopMemberDesignInfo()
        {
            // Both members share the joint's column hole type, vertical slot and setback, and
            // differ only in section and material.
            return new MemberDesignInfo(GetTopColumnSectionInfo(), m_joint.TopColumnMaterial, m_joint.ColumnHoleType, m_joint.ColumnVertSlot, m_joint.Setback);
        }
        private MemberDesignInfo CreateBottomMemberDesignInfo()
        {
            return new MemberDesignInfo(GetBottomColumnSectionInfo(), m_joint.BottomColumnMaterial, m_joint.ColumnHoleType, m_joint.ColumnVertSlot, m_joint.Setback);
        }
        private WeakerMemberDesignInfo CreateWeakerMemberDesignInfo()
        {
            // The weaker member is the shallower column. Top is chosen only when its depth is
            // strictly less within tolerance, so equal depths choose the bottom column.
            if (m_joint.TopColumnSection.d.IsLessThan(m_joint.BottomColumnSection.d))
                return new WeakerMemberDesignInfo(GetTopColumnSectionInfo(), m_joint.TopColumnMaterial);
            else
                return new WeakerMemberDesignInfo(GetBottomColumnSectionInfo(), m_joint.BottomColumnMaterial);
        }
        private FlangeSpliceJointAdditionalInfo CreateJointAdditionalDesignInfo()
        {
            return new FlangeSpliceJointAdditionalInfo(GetTopPackingThickness(), GetBottomPackingThickness(),
                                                       GetExtremeBoltSpacing(), GetBiggerMemberDepth(),
                                                       GetTopInteriorFlangePlateWidth(), GetBottomInteriorFlangePlateWidth(),
                                                       MembersOfSameSerialSize());
        }
        private FlangeCoverPlateOptimizableDesignInfo CreateOptimizableParameters()
        {
            // The single joint plate thickness is supplied for both plates, and the bottom row
            // count is passed before the top row count.
            return new FlangeCoverPlateOptimizableDesignInfo(m_joint.PlateThickness, m_joint.PlateThickness, m_joint.BottomColumnPlateNrow, m_joint.TopColumnPlateNrow);
        }

        public FlangeCoverPlateCSDesignBuilder(FlangePlateCSJoint joint, MemberDesignLoadsM3M2AxConnectionsGB loads,
                                               ConnectionDesignFramework.Design.ConnectionDesigner designer, SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer optimizer,
                                               DesignCodeGB designCode, DesignParametersGB designParameters, int location)
        {
            m_joint = joint;
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_location = location;
        }
        public FlangeCoverPlateCSDesign CreateDesigner()
        {
            // Each call builds a new design object from fresh input bundles and attaches its own
            // handler, so several calls leave several designs that can all write into the same
            // joint.
            FlangeCoverPlateCSDesign flangeCoverPlateDesign = new FlangeCoverPlateCSDesign(m_loads, m_designer, m_optimizer, m_designCode,
                                                                                           CreateTopBoltGroupDesignInfo(), CreateBottomBoltGroupDesignInfo(),
                                                                                           CreateTopFlangePlateDesignInfo(), CreateBottomFlangePlateDesignInfo(),
                                                                                           CreateTopMemberDesignInfo(), CreateBottomMemberDesignInfo(),
                                                                                           CreateWeakerMemberDesignInfo(), CreateJointAdditionalDesignInfo(),
                                                                                           CreateOptimizableParameters(), false);
            flangeCoverPlateDesign.AfterOptimization += (() =>
            {
                // The optimized plate thickness and row counts overwrite the joint, and one
                // thickness applies to both plates.
                m_joint.PlateThickness = flangeCoverPlateDesign.PlateThickness;
                m_joint.TopColumnPlateNrow = flangeCoverPlateDesign.TopBoltsRows;
                m_joint.BottomColumnPlateNrow = flangeCoverPlateDesign.BottomBoltsRows;
            });
            return flangeCoverPlateDesign;
        }
    }
}
