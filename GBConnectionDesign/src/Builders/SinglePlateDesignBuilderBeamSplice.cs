/*
 * Builds a GB single plate beam splice design from one joint. The constructor only stores the
 * configuration, loads, joint and design parameters, and CreateDesigner does all the work. It
 * wraps the loads in a cursor, derives the GB design objects and the converted loads from that
 * cursor, and reads the left and right beam, plate, weld, bolt and optimizable values from the
 * joint through two helpers. The joint is both input and output: a callback on the returned design
 * copies the optimized thickness, bolt rows and weld sizes back into it. The joint therefore
 * changes only when the design fires that callback.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using GBConnectionDesign.Connections;
using GBConnectionDesign.GB50017_2013.Design;
using GBConnectionDesign.GB50017_2013.Design.SinglePlate;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;

namespace GBConnectionDesign.Builders
{
    /// <summary>
    /// The single plate of a beam splice: one side per beam (left is location 1, right 2), each
    /// with the beam, its part of the plate, the plate's weld to the beam where it is welded, its
    /// bolts and the values the optimizer may change, as SinglePlateDesignBuilder builds the
    /// beam-to-support plate's.
    /// </summary>
    class SinglePlateDesignBuilderBeamSplice
    {
        private readonly DesignConfiguration m_configuration;

        private readonly LoadsV2 m_loads;

        private readonly BSShearPlateJoint m_joint;

        private readonly DesignParametersGB m_designParameters;

        /// <summary>
        /// Stores references only. Nothing is read from the joint until CreateDesigner, so joint
        /// edits made in between are still used.
        /// </summary>
        public SinglePlateDesignBuilderBeamSplice(DesignConfiguration configuration, LoadsV2 loads, BSShearPlateJoint joint, DesignParametersGB designParameters)
        {
            m_configuration = configuration;
            m_loads = loads;
            m_joint = joint;
            m_designParameters = designParameters;
        }

        /// <summary>
        /// Copies the I-section's dimensions and properties into the design info and adds the
        /// joint-wide setback, eccentricities and alignment. Left and right beams therefore differ
        /// only in section, flange position, material, edge distances, hole type and slot.
        /// CenteredMembers true gives centerline alignment; false gives UpperAligned. The parameter
        /// order here is leH then leV, the reverse of CreatePlateDesignInfo.
        /// </summary>
        private BeamDesignInfo CreateBeamDesignInfo(Section section, BuiltUpIFlangePosition flangePosition, Material material, double leH, double leV, HoleTypes holeType, SlotDirection vertSlot)
        {
            var sectionInfo = new SectionIInfo(section, flangePosition);
            var dimensions = new SectionDimensionsInfo(sectionInfo.d, sectionInfo.bfTop, sectionInfo.bfBot, sectionInfo.tfTop,
                sectionInfo.tfBot, sectionInfo.kTop, sectionInfo.kBot, sectionInfo.k1, sectionInfo.tw, sectionInfo.T);
            var properties = new SectionPropertiesInfo(SectionShapes.IBeam, sectionInfo.Area, sectionInfo.Ixx,
                sectionInfo.SxxTop, sectionInfo.SxxBot, sectionInfo.SyyTop, sectionInfo.SyyBot, sectionInfo.Zxx, sectionInfo.Zyy);
            return new BeamDesignInfo(material, dimensions, properties, 0, 0, leH, leV, 0, 0, 0, 0, 0, m_joint.Setback,
                m_joint.VerticalEccentricity, m_joint.HorizontalEccentricity, holeType, vertSlot,
                m_joint.CenteredMembers ? GirderBeamAlignment.Beam_Centerline_with_Column_Centerline : GirderBeamAlignment.UpperAligned);
        }

        /// <summary>
        /// Plate material, position, eccentricity, top edge distance and the double plate flag come
        /// from the joint and are the same for both sides. The connection type and leH are each
        /// passed twice, once for each constructor slot that takes them.
        /// </summary>
        private SinglePlateDesignInfo CreatePlateDesignInfo(ConnectionTypes beamConnectionType, HoleTypes holeType, SlotDirection vertSlot, double leV, double leH, double plateWidth)
        {
            return new SinglePlateDesignInfo(0, default(SinglePlateTypes), m_joint.PlateMaterial, holeType, vertSlot, m_joint.PosOfConnection,
                beamConnectionType, beamConnectionType, leV, leH, leH, m_joint.VerticalEccentricity, m_joint.DistTopEdge, plateWidth,
                false, m_joint.DoublePlate, false);
        }

        public IDesign CreateDesigner()
        {
            // One cursor feeds both the design objects and the load conversion, so a given load
            // index names the same description in each. The cursor gets each description through
            // the lambda, by index into m_loads.Description.
            var cursor = GBLoadConversor.CreateLoadCursor(m_loads.Count, loadIndex => m_loads.Description[loadIndex]);
            var designObjects = new GB50017_DesignObjects(m_configuration, cursor);
            var loads = GBLoadConversor.ConvertLoadsV2(cursor, m_loads, 0);

            // Every side-specific argument comes as a left-then-right pair in the same order:
            // beams, plates, welds, bolt groups, optimizable infos. Both optimizable infos carry
            // the single PlateThickness, and each passes its side's weld size twice.
            var design = new SinglePlateBSDesignGB(loads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, m_designParameters, m_joint.SupportPositionType,
                CreateBeamDesignInfo(m_joint.LeftBeamSection, m_joint.LeftBeamFlangePosition, m_joint.LeftBeamMaterial, m_joint.LeftPlateBeamLeH, m_joint.LeftPlateBeamLeV, m_joint.LeftBeamHoleType, m_joint.LeftBeamVertSlot),
                CreateBeamDesignInfo(m_joint.RightBeamSection, m_joint.RightBeamFlangePosition, m_joint.RightBeamMaterial, m_joint.RightPlateBeamLeH, m_joint.RightPlateBeamLeV, m_joint.RightBeamHoleType, m_joint.RightBeamVertSlot),
                CreatePlateDesignInfo(m_joint.LeftBeamConnectionType, m_joint.LeftPlateBeamHoleType, m_joint.LeftPlateBeamVertSlot, m_joint.LeftPlateBeamLeV, m_joint.LeftPlateBeamLeH, m_joint.LeftPlateWidth),
                CreatePlateDesignInfo(m_joint.RightBeamConnectionType, m_joint.RightPlateBeamHoleType, m_joint.RightPlateBeamVertSlot, m_joint.RightPlateBeamLeV, m_joint.RightPlateBeamLeH, m_joint.RightPlateWidth),
                new WeldDesignInfo(m_joint.LeftBeamWeld, FilletArrangeType.None, m_joint.LeftShearPlateBeamLength, 0, 0),
                new WeldDesignInfo(m_joint.RightBeamWeld, FilletArrangeType.None, m_joint.RightShearPlateBeamLength, 0, 0),
                new BoltGroupDesignInfo(m_joint.LeftBeamBolts, m_joint.LeftPlateBeamSpaV, m_joint.LeftPlateBeamSpaH),
                new BoltGroupDesignInfo(m_joint.RightBeamBolts, m_joint.RightPlateBeamSpaV, m_joint.RightPlateBeamSpaH),
                new OptimizableDesignInfo(m_joint.LeftBeamWeldD, m_joint.LeftBeamWeldD, m_joint.LeftPlateBeamNrow, m_joint.LeftPlateBeamNcol, m_joint.PlateThickness),
                new OptimizableDesignInfo(m_joint.RightBeamWeldD, m_joint.RightBeamWeldD, m_joint.RightPlateBeamNrow, m_joint.RightPlateBeamNcol, m_joint.PlateThickness),
                null, null);

            // The optimized plate, bolt rows and weld sizes go back to the joint.
            design.AfterOptimization = () =>
            {
                m_joint.PlateThickness = design.PlateThickness;
                m_joint.LeftPlateBeamNrow = design.LeftBoltRows;
                m_joint.RightPlateBeamNrow = design.RightBoltRows;
                // If the optimized size is fractional, the cast drops the fraction, so 6.8 is
                // stored as 6. Bolt rows are written back here, but bolt columns are not.
                m_joint.LeftBeamWeldD = (int)design.LeftBeamWeldSize;
                m_joint.RightBeamWeldD = (int)design.RightBeamWeldSize;
            };
            return design;
        }
    }
}
