/*
 * Builds a single plate shear-connection designer for one of three cases: beam to column flange,
 * beam to column web, or beam to girder. Each public CreateDesigner method makes a loads cursor
 * over its own loads table and converts that table to shear-connection loads using the joint's
 * slope angle. It then hands both to CreateBaseDesigner, which gathers beam, support, plate, cope,
 * weld, bolt group and optimizable data from the joint. When the joint is a standard single plate,
 * the result is a design whose after-optimization callback writes plate thickness, weld size, bolt
 * rows, bolt columns and bolt eccentricity back into the joint. Any other joint gets null, which
 * callers must handle.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using General.Core;
using GBConnectionDesign.Connections;
using GBConnectionDesign.GB50017_2013.Design;
using GBConnectionDesign.GB50017_2013.Design.SinglePlate;
using GBConnectionDesign.Loads;
using System;

namespace GBConnectionDesign.Builders
{
    /// <summary>
    /// Single plate designer builder.
    /// </summary>
    internal class SinglePlateDesignBuilder
    {
        /// <summary>
        /// Design config.
        /// </summary>
        private DesignConfiguration m_configuration;
        /// <summary>
        /// Beam to column flange loads.
        /// </summary>
        private readonly LoadsV2Ax m_loadsBCF;
        /// <summary>
        /// Beam to column web loads.
        /// </summary>
        private readonly LoadsV2Ax m_loadsBCW;
        /// <summary>
        /// Beam to girder flange loads.
        /// </summary>
        private readonly LoadsV2Ax m_loadsBG;
        /// <summary>
        /// Single plate joint.
        /// </summary>
        private readonly SinglePlateJoint m_joint;
        /// <summary>
        /// Design parameters.
        /// </summary>
        private readonly DesignParametersGB m_designParameters;

        /// <summary>
        /// Create support beam loads for beam to column flange.
        /// </summary>
        /// <param name="loadsCursor">Load Cursor.</param>
        /// <returns>SupportBeamDesignLoadsGB.</returns>
        private SupportBeamDesignLoadsShearConnectionsGB CreateSupportBeamLoadsBCF(LoadsCursor loadsCursor)
        {
            // The three load builders differ only in the table they read; each uses the joint's
            // slope angle in the conversion.
            return GBLoadConversor.ConvertLoadsV2Ax(loadsCursor, this.m_loadsBCF, this.m_joint.SlopeAngle);
        }

        /// <summary>
        /// Create support beam loads for beam to column web.
        /// </summary>
        /// <param name="loadsCursor">Load Cursor.</param>
        /// <returns>SupportBeamDesignLoadsGB.</returns>
        private SupportBeamDesignLoadsShearConnectionsGB CreateSupportBeamLoadsBCW(LoadsCursor loadsCursor)
        {
            return GBLoadConversor.ConvertLoadsV2Ax(loadsCursor, this.m_loadsBCW, this.m_joint.SlopeAngle);
        }

        /// <summary>
        /// Create support beam loads for beam to girder.
        /// </summary>
        /// <param name="loadsCursor">Load Cursor.</param>
        /// <returns>SupportBeamDesignLoadsGB.</returns>
        private SupportBeamDesignLoadsShearConnectionsGB CreateSupportBeamLoadsBG(LoadsCursor loadsCursor)
        {
            return GBLoadConversor.ConvertLoadsV2Ax(loadsCursor, this.m_loadsBG, this.m_joint.SlopeAngle);
        }

        /// <summary>
        /// Create beam design information.
        /// </summary>
        /// <returns>BeamDesignInfo.</returns>
        private BeamDesignInfo CreateBeamIDesignInfo()
        {
            // The default object is returned unchanged for beam shapes other than I-beam and
            // channel.
            BeamDesignInfo designInfo = new BeamDesignInfo();

            if (m_joint.BeamSection.Shape == SectionShapes.IBeam)
            {
                // Built with the beam flange position, so the top and bottom flange widths,
                // thicknesses, k values and section moduli may differ.
                SteelFrameConnectionElements.Design.SectionIInfo beamIInfo = new SteelFrameConnectionElements.Design.SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition);
                SectionDimensionsInfo beamDimensions = new SectionDimensionsInfo(beamIInfo.d, beamIInfo.bfTop, beamIInfo.bfBot, beamIInfo.tfTop, beamIInfo.tfBot, beamIInfo.kTop, beamIInfo.kBot, beamIInfo.k1, beamIInfo.tw, beamIInfo.T);
                SectionPropertiesInfo beamProperties = new SectionPropertiesInfo(SectionShapes.IBeam, beamIInfo.Area, beamIInfo.Ixx, beamIInfo.SxxTop, beamIInfo.SxxBot, beamIInfo.SyyTop, beamIInfo.SyyBot, beamIInfo.Zxx, beamIInfo.Zyy);
                // Sizes, cope geometry, edge distances, setback, eccentricities and hole data come
                // straight from the joint; the I-beam and channel branches pass the same arguments
                // after the section data.
                designInfo = new BeamDesignInfo(m_joint.BeamMaterial, beamDimensions, beamProperties, m_joint.SkewAngle, m_joint.SlopeAngle, m_joint.BeamLeH, m_joint.BeamLeV, 0, 0, 0, 0, m_joint.DistTopGirder, m_joint.Setback, 
                                                m_joint.BoltsEccentricity, m_joint.HorizontalEccentricity, m_joint.BeamHoleType, m_joint.BeamVertSlot,m_joint.CenteredMembers);
            }
            else if (this.m_joint.BeamSection.Shape == SectionShapes.Channel)
            {
                // A channel has one flange size, so the top and bottom slots repeat bf, tf and k,
                // and T is derived as d − 2k; with d = 300 and k = 20, T = 260.
                SectionDimensionsInfo SectionDimensions = new SectionDimensionsInfo(m_joint.BeamSection.d, m_joint.BeamSection.bf, m_joint.BeamSection.bf, m_joint.BeamSection.tf, m_joint.BeamSection.tf, m_joint.BeamSection.k, m_joint.BeamSection.k, m_joint.BeamSection.tw, m_joint.BeamSection.tw, m_joint.BeamSection.d - 2 * m_joint.BeamSection.k);
                // Top and bottom section moduli both use the single Sxx and Syy of the channel.
                SectionPropertiesInfo SectionProperties = new SectionPropertiesInfo(SectionShapes.Channel, m_joint.BeamSection.Area, m_joint.BeamSection.Ixx, m_joint.BeamSection.Sxx, m_joint.BeamSection.Sxx, m_joint.BeamSection.Syy, m_joint.BeamSection.Syy, m_joint.BeamSection.Zxx, m_joint.BeamSection.Zyy);
                designInfo = new BeamDesignInfo(m_joint.BeamMaterial, SectionDimensions, SectionProperties, m_joint.SkewAngle, m_joint.SlopeAngle, m_joint.BeamLeH, m_joint.BeamLeV, 0, 0, 0, 0, m_joint.DistTopGirder, m_joint.Setback,
                                                m_joint.BoltsEccentricity, m_joint.HorizontalEccentricity, m_joint.BeamHoleType, m_joint.BeamVertSlot, m_joint.CenteredMembers);
            }

            return designInfo;
        }

        /// <summary>
        /// Create support design information.
        /// </summary>
        /// <returns>SupportDesignInfo.</returns>
        private SupportDesignInfo CreateSupportDesignInfo()
        {
            // The support is described by section, flange position, material and element type,
            // with the connector position left at its default.
            return new SupportDesignInfo(m_joint.SupportSection, m_joint.SupportFlangePosition, m_joint.SupportMaterial, m_joint.SupportElementType, SteelFrameConnectionElements.ConnectorPosition.DefaultValue);
        }

        /// <summary>
        /// Create single plate design information.
        /// </summary>
        /// <returns>SinglePlateDesignInfo.</returns>
        private SinglePlateDesignInfo CreateSinglePlateDesignInfo()
        {
            // Plate data combine type, material, hole and slot settings, connection types on both
            // sides, edge distances, bolt-line-to-weld distance, eccentricity, top edge distance,
            // width, the double plate flag and the beveled edge setting.
            return new SinglePlateDesignInfo(m_joint.EccentrictyCalcMethod, m_joint.SinglePlateType, m_joint.Material, m_joint.SinglePlateHoleType, m_joint.SinglePlateVertSlot, m_joint.PosOfConnection, 
                                             m_joint.BeamConnectionType, m_joint.SupportConnectionType, m_joint.SinglePlateLeV, m_joint.SinglePlateLeH, m_joint.DistanceBoltLineWeldLine, 
                                             m_joint.BoltsEccentricity, m_joint.DistTopEdge, m_joint.PlateWidth,false,m_joint.DoublePlate,m_joint.SinglePlateBeveledEdge);
        }

        /// <summary>
        /// Create coped design information.
        /// </summary>
        /// <returns>CopedDesignInfo.</returns>
        private CopedDesignInfo CreateCopedDesignInfo()
        {
            return new CopedDesignInfo(m_joint.TopCopeDepth, m_joint.BottomCopeDepth, m_joint.TopCopeLength, m_joint.BottomCopeLength);
        }

        /// <summary>
        /// Create weld design information.
        /// </summary>
        /// <returns>WeldDesignInfo.</returns>
        private GB50017_2013.Design.SinglePlate.WeldDesignInfo CreateWeldDesignInfo()
        {
            // Fillet arrangement is fixed to None here; the side, top and bottom fillets come from
            // the joint.
            return new GB50017_2013.Design.SinglePlate.WeldDesignInfo(m_joint.SinglePlateWeld, SteelFrameConnectionElements.FilletArrangeType.None, m_joint.SideFillet, m_joint.TopFillet, m_joint.BottomFillet);
        }

        /// <summary>
        /// Create bolt group design information.
        /// </summary>
        /// <returns>BoltGroupDesignInfo.</returns>
        private BoltGroupDesignInfo CreateBoltGroupDesignInfo()
        {
            // The bolt group is defined by the plate's bolts and its vertical and horizontal
            // spacing.
            return new BoltGroupDesignInfo(m_joint.BoltsPlate, m_joint.SinglePlateSpaV, m_joint.SinglePlateSpaH);
        }

        /// <summary>
        /// Create optimizable design information.
        /// </summary>
        /// <returns>OptimizableDesignInfo.</returns>
        private OptimizableDesignInfo CreateOptimizableDesignInfo()
        {
            // These are the values the optimizer may change; the joint's single weld size fills
            // both weld-size slots, followed by bolt rows, bolt columns and plate thickness.
            return new OptimizableDesignInfo(m_joint.SinglePlateWeldSize, m_joint.SinglePlateWeldSize, m_joint.SinglePlateNrow, m_joint.SinglePlateNcol, m_joint.SinglePlateTp);
        }

        /// <summary>
        /// Get connector geometric limits.
        /// </summary>
        /// <returns></returns>
        private SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits GetConnectorLimits()
        {
            double GeometricLimitConnLeft;
            double GeometricLimitConnRight;
            double GeometricLimitConnBottom;
            double GeometricLimitConnTop;
            double GeometricLimitConstruLeft;
            double GeometricLimitConstruRight;
            // GetLimits returns six limits through out parameters: left, right, bottom and top for
            // the connection, then left and right for construction; they are passed on in that
            // order.
            this.m_joint.GetLimits(out GeometricLimitConnLeft, out GeometricLimitConnRight, out GeometricLimitConnBottom, out GeometricLimitConnTop, out GeometricLimitConstruLeft, out GeometricLimitConstruRight);
            return new SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits(GeometricLimitConnLeft, GeometricLimitConnRight, GeometricLimitConnBottom, GeometricLimitConnTop, GeometricLimitConstruLeft, GeometricLimitConstruRight);
        }

        /// <summary>
        /// Create base designer.
        /// </summary>
        /// <param name="loads">Support beam design loads.</param>
        /// <param name="loadsCursor">Load Cursor.</param>
        /// <returns>IDesign.</returns>
        private IDesign CreateBaseDesigner(SupportBeamDesignLoadsShearConnectionsGB loads, LoadsCursor loadsCursor)
        {
            // Designer, optimizer and design code for the design are created here from the
            // configuration and the case's own cursor.
            GB50017_DesignObjects designObjects = new GB50017_DesignObjects(this.m_configuration, loadsCursor);

            // Only a standard single plate gets a design; any other joint falls through to null.
            if (this.m_joint.IsStandardSinglePlate)
            {
                var design = new SinglePlateDesignGB(loads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, m_designParameters,
                                                     m_joint.SupportPositionType, CreateBeamIDesignInfo(), CreateSupportDesignInfo(), CreateSinglePlateDesignInfo(),
                                                     CreateCopedDesignInfo(), CreateWeldDesignInfo(), new GB50017_2013.Design.SinglePlate.WeldDesignInfo(), CreateBoltGroupDesignInfo(), CreateOptimizableDesignInfo(), m_joint.IsBeamEndInsideSupport, m_joint.Location);
                // The callback captures both the design and the joint, so after optimization the
                // joint holds the optimized plate thickness, weld size, bolt counts and
                // eccentricity.
                design.AfterOptimization = () =>
                {
                    this.m_joint.SinglePlateTp = design.PlateThickness;
                    this.m_joint.SinglePlateWeldSize = design.SupportWeldSize;
                    this.m_joint.SinglePlateNrow = design.BoltRows;
                    this.m_joint.SinglePlateNcol = design.BoltColumns;
                    m_joint.BoltsEccentricity = design.ManualBoltEccentricity;
                };
                return design;
            }

            return null;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="configuration">Design config.</param>
        /// <param name="loadsBCF">Beam to column flange loads.</param>
        /// <param name="loadsBCW">Beam to column web loads.</param>
        /// <param name="loadsBG">Beam to girder flange loads.</param>
        /// <param name="joint">Single plate joint.</param>
        /// <param name="designParameters">Design parameters.</param>
        public SinglePlateDesignBuilder(DesignConfiguration configuration, LoadsV2Ax loadsBCF, LoadsV2Ax loadsBCW, LoadsV2Ax loadsBG, SinglePlateJoint joint, DesignParametersGB designParameters)
        {
            // The three load tables are kept separately; each public CreateDesigner method reads
            // only its own table.
            this.m_configuration = configuration;
            this.m_loadsBCF = loadsBCF;
            this.m_loadsBCW = loadsBCW;
            this.m_loadsBG = loadsBG;
            this.m_joint = joint;
            this.m_designParameters = designParameters;
        }

        /// <summary>
        /// Create beam to column flange designer.
        /// </summary>
        /// <returns>IDesign.</returns>
        public IDesign CreateDesignerBCF()
        {
            // The cursor covers every entry of the flange table, and each load index maps to that
            // table's description.
            GBLoadConversor.StringDelegate LoadDescription = (int loadIndex) => { return m_loadsBCF.Description[loadIndex]; };
            LoadsCursor loadsCursor = GBLoadConversor.CreateLoadCursor(m_loadsBCF.Count, LoadDescription);

            // The same cursor is used for load conversion and for the design objects, so load rows
            // and load cases match.
            return CreateBaseDesigner(CreateSupportBeamLoadsBCF(loadsCursor), loadsCursor);
        }

        /// <summary>
        /// Create beam to column web designer.
        /// </summary>
        /// <returns>IDesign.</returns>
        public IDesign CreateDesignerBCW()
        {
            // Same steps as CreateDesignerBCF, but over the column-web table.
            GBLoadConversor.StringDelegate LoadDescription = (int loadIndex) => { return m_loadsBCW.Description[loadIndex]; };
            LoadsCursor loadsCursor = GBLoadConversor.CreateLoadCursor(m_loadsBCW.Count, LoadDescription);
            GB50017_DesignObjects designObjects = new GB50017_DesignObjects(this.m_configuration, loadsCursor);

            return CreateBaseDesigner(CreateSupportBeamLoadsBCW(loadsCursor), loadsCursor);
        }

        /// <summary>
        /// Create beam to girder flange designer.
        /// </summary>
        /// <returns>IDesign.</returns>
        public IDesign CreateDesignerBG()
        {
            // Same steps again over the girder table; the loads are converted with the joint's
            // slope angle like the other two cases.
            GBLoadConversor.StringDelegate LoadDescription = (int loadIndex) => { return m_loadsBG.Description[loadIndex]; };
            LoadsCursor loadsCursor = GBLoadConversor.CreateLoadCursor(m_loadsBG.Count, LoadDescription);

            return CreateBaseDesigner(CreateSupportBeamLoadsBG(loadsCursor), loadsCursor);
        }
    }
}
