/*
 * Builds a FlangeCoverPlateBSDesign for a beam splice with flange cover plates, taking the joint,
 * loads, designer, optimizer, code and parameters from the caller. CreateDesigner gathers bolt,
 * plate, member, weaker member, extra geometry and optimizable infos, each read from the joint at
 * call time. The extra geometry is derived here: extreme bolt spacing, member depth and interior
 * plate width, with packing fixed at zero. After optimization, the top and bottom plate
 * thicknesses and the bolt row count are written back to the joint.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using GBConnectionDesign.GB50017_2013.Design.FlangeCoverPlate;
using GBConnectionDesign.GB50017_2013.DesignCode;
using GBConnectionDesign.Loads;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

namespace GBConnectionDesign.Builders
{
    class FlangeCoverPlateBSDesignBuilder
    {
        readonly ConnectionDesignFramework.Joint.FlangePlateBSJoint m_joint;

        readonly MemberDesignLoadsM3M2AxConnectionsGB m_loads;

        readonly ConnectionDesigner m_designer;

        readonly SteelFrameConnectionOptimizer m_optimizer;

        readonly DesignCodeGB m_designCode;

        readonly DesignParametersGB m_designParameters;
        int m_location;

        SectionIInfo GetBeamIBeam()
        {
            return new SectionIInfo(this.m_joint.BeamSection, this.m_joint.BeamFlangePosition);
        }

        /// <summary>
        /// Both spliced members share the beam section, so the weaker member is the beam itself.
        /// </summary>
        SectionIInfo GetWeakerMemberSectionInfo()
        {
            return GetBeamIBeam();
        }

        double GetTopExtremeBoltSpacing()
        {
            // This is the distance between the outermost bolts across the splice: one edge
            // distance on each side plus the setback gap. For example, 40 and 10 give 2·40 + 10 =
            // 90.
            return 2 * this.m_joint.TopLongDistToEdge + this.m_joint.Setback;
        }

        double GetBottomExtremeBoltSpacing()
        {
            return 2 * this.m_joint.BottomLongDistToEdge + this.m_joint.Setback;
        }

        double GetBiggerMemberDepth()
        {
            return this.m_joint.BeamSection.d;
        }

        double GetFlangePlateWidth()
        {
            // Bolt columns times spacing plus two edge distances. For example, 4 columns at 60
            // with TopPlateLeH = 40 give 3·60 + 80 = 260. The top edge distance is used for both
            // plates.
            return (m_joint.BeamPlateNCol - 1) * this.m_joint.BeamPlateSpaH + 2 * this.m_joint.TopPlateLeH;
        }

        double GetInteriorFlangePlateWidth()
        {
            // Half of the plate width left after removing 2·k1. For example, 260 and k1 = 20 give
            // 0.5·(260 − 40) = 110.
            return .5 * (GetFlangePlateWidth() - 2 * this.m_joint.BeamSection.k1);
        }

        double GetTopPackingThickness()
        {
            // No packing is modelled, so both packing thicknesses are 0.
            return 0;
        }

        double GetBottomPackingThickness()
        {
            return 0;
        }
        
        BoltGroupDesignInfo CreateBoltGroupDesignInfo()
        {
            // The bolt group takes its column count and spacings from the beam plate and its bolt
            // data from BoltsBeam.
            return new BoltGroupDesignInfo(
                m_joint.BeamPlateNCol,
                m_joint.BoltsBeam.Diameter,
                m_joint.BoltsBeam.Area,
                this.m_joint.BeamPlateSpaV,
                this.m_joint.BeamPlateSpaH,
                m_joint.BoltsBeam.Grade, m_joint.BoltsBeam);
        }

        FlangePlateDesignInfo CreateFlangePlateDesignInfo()
        {
            // Each long edge distance is passed twice, once into each of two parameter slots.
            return new FlangePlateDesignInfo(
                m_joint.PlateMaterial,
                m_joint.TopPlateLeH,
                m_joint.BottomPlateLeH,
                m_joint.TopPlateLeV,
                m_joint.BottomPlateLeV,
                m_joint.TopLongDistToEdge,
                m_joint.BottomLongDistToEdge,
                m_joint.TopLongDistToEdge,
                m_joint.BottomLongDistToEdge,
                m_joint.TopPlateHoleType,
                m_joint.TopPlateVertSlot,
                m_joint.BottomPlateHoleType,
                m_joint.BottomPlateVertSlot,
                m_joint.HasDoublePlate,
                m_designParameters.ShearedEdges,
                m_designParameters.SeismicProvisions);
        }

        MemberDesignInfo CreateMemberDesignInfo()
        {

            return new MemberDesignInfo(
                GetBeamIBeam(),
                m_joint.BeamMaterial,
                m_joint.BeamHoleType,
                m_joint.BeamVertSlot,
                m_joint.Setback);
        }

        WeakerMemberDesignInfo CreateWeakerMemberDesignInfo()
        {
            return new WeakerMemberDesignInfo(
                GetWeakerMemberSectionInfo(),
                this.m_joint.BeamMaterial);
        }

        FlangeSpliceJointAdditionalInfo CreateJointAdditionalDesignInfo()
        {
            // The same interior plate width is passed for both the top and bottom slots.
            return new FlangeSpliceJointAdditionalInfo(
                GetTopPackingThickness(),
                GetBottomPackingThickness(),
                GetTopExtremeBoltSpacing(),
                GetBottomExtremeBoltSpacing(),
                GetBiggerMemberDepth(),
                GetInteriorFlangePlateWidth(),
                GetInteriorFlangePlateWidth(),
                  true);
        }

        FlangeCoverPlateOptimizableDesignInfo CreateOptimizableParameters()
        {
            // BeamPlateNrow is the start value for both bolt row counts, and only BoltsRows is
            // written back.
            return new FlangeCoverPlateOptimizableDesignInfo(
                this.m_joint.TopPlateThickness,
                this.m_joint.BottomPlateThickness,
                this.m_joint.BeamPlateNrow,
                this.m_joint.BeamPlateNrow);
        }

        public FlangeCoverPlateBSDesignBuilder(FlangePlateBSJoint joint, MemberDesignLoadsM3M2AxConnectionsGB loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeGB designCode, DesignParametersGB designParameters, int location)
        {
            this.m_joint = joint;
            this.m_loads = loads;
            this.m_designer = designer;
            this.m_optimizer = optimizer;
            this.m_designCode = designCode;
            this.m_designParameters = designParameters;
            this.m_location = location;
        }
        public FlangeCoverPlateBSDesign CreateDesigner()
        {
            var flangeCoverPlateBSDesign = new FlangeCoverPlateBSDesign(
                m_loads,
                m_designer,
                m_optimizer,
                m_designCode,
                CreateBoltGroupDesignInfo(),
                CreateFlangePlateDesignInfo(),
                CreateMemberDesignInfo(),
                CreateWeakerMemberDesignInfo(),
                CreateJointAdditionalDesignInfo(),
                CreateOptimizableParameters());
            // The handler is added with += rather than assigned. Each call subscribes a new
            // handler on that call's own design object.
            flangeCoverPlateBSDesign.AfterOptimization += () =>
            {
                m_joint.TopPlateThickness = flangeCoverPlateBSDesign.TopPlateThickness;
                m_joint.BottomPlateThickness = flangeCoverPlateBSDesign.BottomPlateThickness;
                m_joint.BeamPlateNrow = flangeCoverPlateBSDesign.BoltsRows;
            };
            return flangeCoverPlateBSDesign;
        }
    }
}
