/*
 * Turns a clip angle joint, its load table and the design configuration into a ready
 * ClipAngleDesignGB and returns it as IDesign. CreateDesigner builds one load cursor and uses it
 * for two things: the GB50017 designer, optimizer and code bundle, and the conversion of the
 * loads. It then calls the Create helpers, which copy the current joint values into the info
 * objects the design takes. The joint is shared state: the AfterOptimization callback later writes
 * the optimized section, bolt rows, weld sizes and angle length back into it.
 */
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Design;
using GBConnectionDesign.Loads;
using GBConnectionDesign.Connections;
using GBConnectionDesign.GB50017_2013.Design.ClipAngle;
using GBConnectionDesign.GB50017_2013.Design;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Definitions.Elements;
using ConnectionDesignFramework.Framework;
using static ConnectionDesignFramework.Database.SectionShapes;
using ConnectionDesignFramework.Forces.G;

namespace GBConnectionDesign.Builders
{
    /// <summary>
    /// The builder holds its inputs only by reference, so every Create call reads the joint as it
    /// is at that moment.
    /// </summary>
    class ClipAngleDesignBuilder
    {
        private readonly DesignConfiguration m_configuration;
        
        private readonly LoadsV2Ax m_loads;

        private readonly ClipAngleJoint m_joint;

        private readonly DesignParametersGB m_designParameters;
        
        public ClipAngleDesignBuilder(DesignConfiguration configuration, LoadsV2Ax loads, ClipAngleJoint joint, DesignParametersGB designParameters)
        {
            m_configuration = configuration;
            m_loads = loads;
            m_joint = joint;
            m_designParameters = designParameters;
        }

        private SupportBeamDesignLoadsShearConnectionsGB CreateSupportBeamLoads(LoadsCursor loadsCursor)
        {
            // Loads are read through the cursor built in CreateDesigner, and the joint's slope
            // angle goes into the conversion.
            return GBLoadConversor.ConvertLoadsV2Ax(loadsCursor, m_loads, m_joint.SlopeAngle);
        }

        private BeamDesignInfo CreateBeamIDesignInfo()
        {
            var designInfo = new BeamDesignInfo();
            if (m_joint.BeamSection.Shape == IBeam)
            {
                // SectionIInfo resolves the flange position into separate top and bottom values,
                // so unequal flanges keep their own widths, thicknesses and k values.
                var sectionInfo = new SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition);
                var dimensions = new SectionDimensionsInfo(sectionInfo.d, sectionInfo.bfTop, sectionInfo.bfBot, sectionInfo.tfTop,
                    sectionInfo.tfBot, sectionInfo.kTop, sectionInfo.kBot, sectionInfo.k1, sectionInfo.tw, sectionInfo.T);
                var properties = new SectionPropertiesInfo(ConnectionDesignFramework.Database.SectionShapes.IBeam, sectionInfo.Area, sectionInfo.Ixx,
                     sectionInfo.SxxTop, sectionInfo.SxxBot, sectionInfo.SyyTop, sectionInfo.SyyBot, sectionInfo.Zxx, sectionInfo.Zyy);

                // Both branches pass the same joint geometry. Only the dimensions and properties
                // differ between shapes.
                designInfo = new BeamDesignInfo(m_joint.BeamMaterial, dimensions, properties, m_joint.SkewAngle,
                    m_joint.SlopeAngle, m_joint.BeamLeH, m_joint.BeamLeV, 0, 0, 0, 0, m_joint.DistTopGirder, m_joint.Setback,
                    m_joint.Eccentricity, m_joint.HorizontalEccentricity, m_joint.BeamHoleType, m_joint.BeamVertSlot, m_joint.CenteredMembers);
            }
            else if (m_joint.BeamSection.Shape == Channel)
            {
                // A channel has one flange width, thickness and k, so the same value is passed for
                // top and bottom. The last argument is d - 2k; for example, d = 200 and k = 20
                // give 160.
                var dimensions = new SectionDimensionsInfo(m_joint.BeamSection.d, m_joint.BeamSection.bf, m_joint.BeamSection.bf, m_joint.BeamSection.tf,
                    m_joint.BeamSection.tf, m_joint.BeamSection.k, m_joint.BeamSection.k,  m_joint.BeamSection.tw, m_joint.BeamSection.tw, m_joint.BeamSection.d - (2 * m_joint.BeamSection.k));
                // The channel's Sxx and Syy each fill both the top and bottom modulus slots.
                var properties = new SectionPropertiesInfo(Channel, m_joint.BeamSection.Area, m_joint.BeamSection.Ixx,
                     m_joint.BeamSection.Sxx, m_joint.BeamSection.Sxx, m_joint.BeamSection.Syy, m_joint.BeamSection.Syy, m_joint.BeamSection.Zxx, m_joint.BeamSection.Zyy);

                designInfo = new BeamDesignInfo(m_joint.BeamMaterial, dimensions, properties, m_joint.SkewAngle,
                    m_joint.SlopeAngle, m_joint.BeamLeH, m_joint.BeamLeV, 0, 0, 0, 0, m_joint.DistTopGirder, m_joint.Setback,
                    m_joint.Eccentricity, m_joint.HorizontalEccentricity, m_joint.BeamHoleType, m_joint.BeamVertSlot, m_joint.CenteredMembers);
            }
            return designInfo;

        }
        
        private SupportDesignInfo CreateSupportIDesignInfo()
        {
            // The support connector is always placed on the right panel.
            var sectionInfo = new SupportIDesignInfo(m_joint.SupportSection, m_joint.SupportMaterial, m_joint.SupportFlangePosition,
                SteelFrameConnectionElements.ConnectorPosition.RightPanel);

            return new SupportDesignInfo(sectionInfo, m_joint.SupportSection, m_joint.SupportElementType,
                m_joint.SupportHoleType, m_joint.SupportVertSlot, m_joint.SupportLeV, m_joint.SupportLeH);
        }

        private ClipAngleDesignInfo CreateClipAngleDesignInfo()
        {
            // The second argument is fixed to false. All other values come from the joint as it
            // stands now.
            return new ClipAngleDesignInfo(m_joint.Material, false, m_joint.DoubleAngle, m_joint.ShortSideOnBeam,
                m_joint.BeamConnectionType, m_joint.SupportConnectionType, m_joint.AngleBeamLeV,
                m_joint.AngleBeamLeH, m_joint.AngleSupportLeV, m_joint.AngleSupportLeH, m_joint.GravityCenterX,
                m_joint.AngleBeamHoleType, m_joint.AngleSupportHoleType, m_joint.AngleBeamVertSlot,
                m_joint.AngleSupportVertSlot, m_joint.MaxAngleLength, m_joint.GetDistTopEdge(), m_joint.ConcentratedForceToMemberEndDistance);
        }

        private BoltGroupDesignInfo CreateBeamBoltInfo()
        {
            // The beam-side bolt group gets a gage of 0, while the support side gets
            // AngleSupportGage.
            return new BoltGroupDesignInfo(m_joint.BoltsBeam, m_joint.AngleBeamSpaV, m_joint.AngleBeamSpaH, 0);
        }

        private BoltGroupDesignInfo CreateSupportBoltInfo()
        {
            return new BoltGroupDesignInfo(m_joint.BoltsSupport, m_joint.AngleSupportSpaV, m_joint.AngleSupportSpaH, m_joint.AngleSupportGage);
        }

        private WeldDesignInfo CreateBeamWeldInfo()
        {
            // Both weld infos are empty defaults. The weld sizes reach the design through the
            // optimizable info instead (BeamWeldD, SupportWeldD).
            return new WeldDesignInfo();
        }

        private WeldDesignInfo CreateSupportWeldInfo()
        {
            return new WeldDesignInfo();
        }

        private CopedDesignInfo CreateCopedInfo()
        {
            return new CopedDesignInfo(m_joint.TopCopeDepth, m_joint.BottomCopeDepth, m_joint.TopCopeLength,
                m_joint.BottomCopeLength);
        }

        private ClipAngleOptimizableDesignInfo CreateOptimizableInfo()
        {
            // These are the starting values the optimizer may change. AfterOptimization copies
            // most of them back into the joint.
            return new ClipAngleOptimizableDesignInfo(m_joint.Section, m_joint.AngleBeamNrow, m_joint.AngleBeamNcol,
                m_joint.AngleSupportNrow, m_joint.AngleSupportNcol, m_joint.BeamWeldD, m_joint.SupportWeldD, m_joint.AngleLength);
        }

        private RGeometricLimits GetConnectorLimits()
        {
            double firstLimit, secondLimit, thirdLimit, fourthLimit, fifthLimit, sixthLimit;
            // The six out values are passed to RGeometricLimits in the same order that GetLimits
            // returns them.
            m_joint.GetLimits(out firstLimit, out secondLimit, out thirdLimit, out fourthLimit, out fifthLimit, out sixthLimit);
            return new RGeometricLimits(firstLimit, secondLimit, thirdLimit, fourthLimit, fifthLimit, sixthLimit);
        }

        public IDesign CreateDesigner()
        {
            // The cursor covers m_loads.Count rows and labels each index with that row's
            // description.
            var cursor = GBLoadConversor.CreateLoadCursor(m_loads.Count, loadIndex => m_loads.Description[loadIndex]);
            // The same cursor goes to the design objects and to CreateSupportBeamLoads, so both
            // refer to the same load indices.
            var designObjects = new GB50017_DesignObjects(m_configuration, cursor);
            var design = new ClipAngleDesignGB(
                CreateSupportBeamLoads(cursor), designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, CreateBeamIDesignInfo(),
                CreateSupportIDesignInfo(), CreateClipAngleDesignInfo(), CreateBeamWeldInfo(), CreateBeamBoltInfo(),
                CreateSupportWeldInfo(), CreateSupportBoltInfo(), CreateCopedInfo(), CreateOptimizableInfo(),
                m_joint.SupportPositionType, m_designParameters, false, m_joint.Location);

            // Each assignment replaces this callback, and the callback captures design. When it
            // runs, it overwrites the joint's section, bolt rows, weld sizes and angle length with
            // the optimized results.
            design.AfterOptimization = () =>
            {
                m_joint.Section = design.AngleSection;
                m_joint.AngleBeamNrow = design.BeamBoltsRows;
                m_joint.AngleSupportNrow = design.SupportBoltsRows;
                m_joint.BeamWeldD = design.BeamWeldD;
                m_joint.SupportWeldD = design.SupportWeldD;
                m_joint.AngleLength = design.AngleUserLength;
			};
            return design;
        }
    }
}
