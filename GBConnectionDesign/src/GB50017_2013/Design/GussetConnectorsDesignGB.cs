using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using GBConnectionDesign.GB50017_2013.DesignCode;
using GBConnectionDesign.GB50017_2013.Design.ClipAngle;
using GBConnectionDesign.GB50017_2013.Design.SinglePlate;
using GBConnectionDesign.Loads;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Plates;

namespace GBConnectionDesign.GB50017_2013.Design
{
    /// <summary>
    /// This class manages the design of the gusset connectors for the GB 50017-2013 code.
    /// </summary>
    public class GussetConnectorsDesignGB : GussetConnectorsDesign, IOptimizationNotification
    {
        #region Private Attributes

        /// <summary>
        /// Reference to the adopted design code.
        /// </summary>
        private readonly DesignCodeGB m_designCode;

        /// <summary>
        /// Delegate to execute when the data changes.
        /// </summary>
        private readonly UpdateDataDelegate m_onUpdateData;

        /// <summary>
        /// This callback may be null. IsContinuous then answers false for every position.
        /// </summary>
        private readonly TOnGetBooleanForIndex m_onIsContinuous;

        /// <summary>
        /// Reference to the designer object.
        /// </summary>
        private readonly ConnectionDesigner m_designer;

        /// <summary>
        /// Reference to the optimizer object.
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;

        /// <summary>
        /// This keeps the GB-typed reference to the same parameters object that is handed to the
        /// base constructor.
        /// </summary>
        private readonly DesignParametersGB m_designParameters;

        #endregion Private Attributes

        #region Private Methods

        private bool IsContinuous(ConnectorPosition Index)
        {
            // A missing callback reads as not continuous, so no position is treated as continuous.
            return m_onIsContinuous != null && m_onIsContinuous(Index);
        }

        #region Shear Connectors

        /// <summary>
        /// Check if the clip angle is connected by means of bolts to the gusset plate.
        /// </summary>
        /// <param name="Index">The connector position.</param>
        /// <returns>True if the clip angle is connected by means of bolts to the gusset plate.</returns>
        private bool IsClipAngleConnectedToGussetPlate(ConnectorPosition Index)
        {
            // Only the two internal shear clip positions count as not bolted to the gusset plate.
            // Every other position, including the internal moment clip positions, returns true.
            return (Index != ConnectorPosition.InternalLeftClipShear) && (Index != ConnectorPosition.InternalRightClipShear);
        }

        /// <summary>
        /// Gets the clip angle geometric limits.
        /// </summary>
        /// <param name="Connector">The clip angle connector object.</param>
        /// <returns>Gets the corresponding geometric limits.</returns>
        private RGeometricLimits GetClipAngleConnectorLimits(TClipAngleConnector Connector)
        {
            // The six limits must reach RGeometricLimits in the same order GetLimits returns them.
            Connector.GetLimits(out double LimitW, out double LimitH, out double LimitAreaW, out double LimitAreaH,
                out double LimitGusset, out double LimitSegment);

            return new RGeometricLimits(LimitW, LimitH, LimitAreaW, LimitAreaH, LimitGusset, LimitSegment);
        }

        /// <summary>
        /// Creates the data structure for the I beam.
        /// </summary>
        /// <param name="Index">The position of the beam.</param>
        /// <param name="Connector">The connector object used to create the beam data structure.</param>
        /// <returns>The data structure compatible with the beam for the design.</returns>
        private BeamIDesignInfo CreateBeamIDesignInfoClipAngle(ConnectorPosition Index, TClipAngleConnector Connector)
        {
            // The four internal positions describe the beam by its rolled section with the top
            // flange as reference. Every other position is a plate given only by length and
            // thickness.
            return (Index == ConnectorPosition.InternalLeftClipShear) ||
                   (Index == ConnectorPosition.InternalRightClipShear) ||
                   (Index == ConnectorPosition.InternalLeftClipMoment) ||
                   (Index == ConnectorPosition.InternalRightClipMoment)
                ? new BeamIDesignInfo(Connector.BeamPlate.Section, Connector.BeamPlate.Material, Connector.SlopeAngle, Connector.SkewAngle,
                BuiltUpIFlangePosition.Top, false, 0, 0, Connector.Material)
                : new BeamIDesignInfo(true, Connector.BeamPlate.L, Connector.BeamPlate.tp, Connector.Material);
        }

        /// <summary>
        /// Creates the clip angle design data structure for the design of custom clip angles for shear connections.
        /// Assumes that the clip angles are connect to the gusset plate.
        /// </summary>
        /// <param name="connector">The connector model.</param>
        /// <returns>The data structure ready for the clip angle design.</returns>
        private ClipAngleOptimizableDesignInfo CreateOptimizableParametersDesignInfo(TClipAngleConnector connector)
        {
            // The values are positional: beam rows and columns come before support rows and
            // columns, then the beam weld before the support weld.
            return new ClipAngleOptimizableDesignInfo(
                connector.AngleBeam.Section,
                connector.AngleBeamNrow,
                connector.AngleBeamNcol,
                connector.AngleSupportNrow,
                connector.AngleSupportNcol,
                connector.AngleBeam.WeldD,
                connector.AngleSupport.WeldD,
                connector.UserLength);
        }

        /// <summary>
        /// The support-side bolt group carries the support angle spacings and gage. The beam-side
        /// builder uses the beam angle values.
        /// </summary>
        private ClipAngle.BoltGroupDesignInfo CreateSupportBoltDesignInfo(TClipAngleConnector connector)
        {
            return new ClipAngle.BoltGroupDesignInfo(
                connector.BoltsSupport,
                connector.AngleSupport.SpaV, connector.AngleSupport.SpaH,
                connector.AngleSupportGage);
        }

        private ClipAngle.WeldDesignInfo CreateSupportWeldDesignInfo(TClipAngleConnector connector)
        {
            return new ClipAngle.WeldDesignInfo(
                connector.WeldSupport,
                connector.AngleSupport.FilletType, connector.AngleSupport.Weld.Fexx,
                connector.AngleSupport.SideFillet, connector.AngleSupport.TopFillet, connector.AngleSupport.BottomFillet);
        }

        private ClipAngle.BoltGroupDesignInfo CreateBeamBoltDesignInfo(TClipAngleConnector connector)
        {
            // The beam side bolt group passes 0 for the gage, while the support side passes
            // AngleSupportGage.
            return new ClipAngle.BoltGroupDesignInfo(
                connector.BoltsBeam,
                connector.AngleBeam.SpaV, connector.AngleBeam.SpaH,
                0);
        }

        private ClipAngle.WeldDesignInfo CreateBeamWeldDesignInfo(TClipAngleConnector connector)
        {
            return new ClipAngle.WeldDesignInfo(
                connector.WeldBeam,
                connector.AngleBeam.FilletType, connector.AngleBeam.Weld.Fexx,
                connector.AngleBeam.SideFillet, connector.AngleBeam.TopFillet, connector.AngleBeam.BottomFillet);
        }

        private ClipAngleDesignInfo CreateClipAngleDesignInfo(ConnectorPosition index, TClipAngleConnector connector)
        {
            // The gusset connection flag is worked out from the position, not read from the
            // connector. The arguments are positional, so their order must match the constructor.
            return new ClipAngleDesignInfo(
                connector.AngleBeam.Material,
                IsClipAngleConnectedToGussetPlate(index),
                connector.DoubleConnector,
                connector.ShortSideOnBeam,
                connector.BeamConnectionType,
                connector.SupportConnectionType,
                connector.AngleBeamLeV,
                connector.AngleBeamLeH,
                connector.AngleSupportLeV,
                connector.AngleSupportLeH,
                connector.AngleSupport.GravityCenterX,
                connector.BeamHoleType,
                connector.SupportHoleType,
                connector.AngleBeamVertSlot,
                connector.AngleSupportVertSlot,
                connector.GetMaxAngleLength(),
                connector.DistTopEdge,
                connector.ConcentratedForceToMemberEndDistance);
        }

        /// <summary>
        /// The support section enters twice: wrapped in SupportIDesignInfo together with the
        /// position, and on its own.
        /// </summary>
        private ClipAngle.SupportDesignInfo CreateClipAngleSupportDesignInfo(ConnectorPosition index, TClipAngleConnector connector)
        {
            return new ClipAngle.SupportDesignInfo(
                new SupportIDesignInfo(connector.SupportPlate.Section, connector.SupportPlate.Material, connector.SupportingMemberFlangePosition, index),
                connector.SupportPlate.Section,
                connector.SupportElementType,
                connector.SupportHoleType,
                connector.SupportVertSlot,
                connector.SupportPlate.LeV,
                connector.SupportPlate.LeH);
        }

        /// <summary>
        /// Creates the beam design information for the brace connection.
        /// </summary>
        /// <param name="index">Index of the brace to create its data structure.</param>
        /// <param name="connector">The connector model.</param>
        /// <returns>The data structure for the brace design.</returns>
        private BeamDesignInfo CreateClipAngleBeamDesignInfo(ConnectorPosition index, TClipAngleConnector connector)
        {
            // Both structs keep their all-zero default unless the position is internal. For brace
            // positions, BeamDesignInfo therefore receives zero geometry and zero section
            // properties.
            SectionDimensionsInfo geometryInfo = default(SectionDimensionsInfo);
            SectionPropertiesInfo propertiesInfo = default(SectionPropertiesInfo);

            if ((index == ConnectorPosition.InternalLeftClipShear) ||
                 (index == ConnectorPosition.InternalRightClipShear) ||
                 (index == ConnectorPosition.InternalLeftClipMoment) ||
                 (index == ConnectorPosition.InternalRightClipMoment))
            {
                // The section is read with the bottom flange as the reference flange.
                SectionIInfo e = new SectionIInfo(connector.BeamPlate.Section, SteelFrameConnectionElements.BuiltUpIFlangePosition.Bottom);
                geometryInfo = new SectionDimensionsInfo(e.d, e.bfTop, e.bfBot, e.tfTop, e.tfBot, e.kTop, e.kBot, e.k1, e.tw, e.T);
                // The shape is always ROLLED_I, whatever section BeamPlate holds.
                propertiesInfo = new SectionPropertiesInfo(SectionShapes.IBeam, e.Area, e.Ixx, e.SxxTop, e.SxxBot, e.SyyTop, e.SyyBot, e.Zxx, e.Zyy);
            }

            // LeH is passed before LeV, and the eccentricity comes from BeamPlate. The single
            // plate builder uses BoltsEccentricity instead.
            return new BeamDesignInfo(
                connector.BeamPlate.Material,
                geometryInfo,
                propertiesInfo,
                connector.SkewAngle,
                connector.SlopeAngle,
                connector.BeamPlate.LeH,
                connector.BeamPlate.LeV,
                connector.BeamPlate.L, connector.BeamPlate.tp,
                connector.BeamPlate.Material.Fy, connector.BeamPlate.Material.Fu,
                connector.DistTopGirder,
                connector.BeamPlate.Setback,
                connector.BeamPlate.Eccentricity,
                connector.HorizontalEccentricity,
                connector.BeamPlate.HoleType,
                connector.BeamPlate.VertSlot,
                connector.GirderBeamAlignment);
        }

        private CopedDesignInfo CreateCopedDesignInfo(TClipAngleConnector connector)
        {
            return new CopedDesignInfo(
                connector.BeamPlate.CopedDc1,
                connector.BeamPlate.CopedDc2,
                connector.BeamPlate.CopedCt,
                connector.BeamPlate.CopedCb);
        }

        #endregion Shear Connectors

        #region SinglePlate Connectors

        /// <summary>
        /// Check if the single plate is connected by means of bolts to the gusset plate.
        /// </summary>
        /// <param name="Index">The connector position.</param>
        /// <returns>True if the single plate is connected by means of bolts to the gusset plate.</returns>
        private bool IsSinglePlateConnectedToGussetPlate(ConnectorPosition Index)
        {
            // This uses the same position rule as the clip angle check. The two internal shear
            // clip positions are the only ones not connected to the gusset plate.
            return (Index != ConnectorPosition.InternalLeftClipShear) && (Index != ConnectorPosition.InternalRightClipShear);
        }

        /// <summary>
        /// Gets the single plate geometric limits.
        /// </summary>
        /// <param name="Connector">The single plate connector object.</param>
        /// <returns>Gets the corresponding geometric limits.</returns>
        private RGeometricLimits GetSinglePlateConnectorLimits(TSinglePlateConnector Connector)
        {
            // The six limits must reach RGeometricLimits in the same order GetLimits returns them.
            Connector.GetLimits(out double LimitW, out double LimitH, out double LimitAreaW, out double LimitAreaH,
                out double LimitGusset, out double LimitSegment);

            return new RGeometricLimits(LimitW, LimitH, LimitAreaW, LimitAreaH, LimitGusset, LimitSegment);
        }

        /// <summary>
        /// Creates the data structure for the I beam.
        /// </summary>
        /// <param name="Index">The position of the beam.</param>
        /// <param name="Connector">The connector object used to create the beam data structure.</param>
        /// <returns>The data structure compatible with the beam for the design.</returns>
        private BeamIDesignInfo CreateBeamIDesignInfoSinglePlate(ConnectorPosition Index, TSinglePlateConnector Connector, bool isGussetConnected)
        {
            // The caller's flag chooses the plate: BeamPlate dimensions when connected to the
            // gusset plate, otherwise ShearPlateBeam dimensions. Internal positions ignore the
            // flag and use the member section.
            return (Index == ConnectorPosition.InternalLeftClipShear) ||
                   (Index == ConnectorPosition.InternalRightClipShear) ||
                   (Index == ConnectorPosition.InternalLeftClipMoment) ||
                   (Index == ConnectorPosition.InternalRightClipMoment)
                ? new BeamIDesignInfo(Connector.BeamPlate.Section, Connector.BeamPlate.Material, Connector.SlopeAngle, Connector.SkewAngle,
                BuiltUpIFlangePosition.Top, false, 0, 0, Connector.Material)
                : new BeamIDesignInfo(true,
                isGussetConnected ? Connector.BeamPlate.L : Connector.ShearPlateBeam.L,
                isGussetConnected ? Connector.BeamPlate.tp : Connector.ShearPlateBeam.tp,
                Connector.Material);
        }

        private SinglePlate.OptimizableDesignInfo CreateSinglePlateOptimizableDesignInfo(TSinglePlateConnector connector)
        {
            // The support weld size comes before the beam weld size. Rows, columns and thickness
            // all come from ShearPlateBeam.
            return new SinglePlate.OptimizableDesignInfo(
                connector.ShearPlateSupport.WeldD, connector.ShearPlateBeam.WeldD,
                connector.ShearPlateBeam.nrow, connector.ShearPlateBeam.ncol,
                connector.ShearPlateBeam.tp);
        }

        private SinglePlate.BoltGroupDesignInfo CreateSinglePlateBoltDesignInfo(TSinglePlateConnector connector)
        {
            return new SinglePlate.BoltGroupDesignInfo(
                connector.ShearPlateBolt,
                connector.ShearPlateBeam.SpaV, connector.ShearPlateBeam.SpaH);
        }

        private SinglePlate.WeldDesignInfo CreateSinglePlateWeldDesignInfo(TSinglePlateConnector connector)
        {
            // Only the support-side fillet settings are passed. Unlike the clip angle weld, no
            // weld strength value is given.
            return new SinglePlate.WeldDesignInfo(
                connector.ShearPlateWeld,
                connector.ShearPlateSupport.FilletType,
                connector.ShearPlateSupport.SideFillet, connector.ShearPlateSupport.TopFillet, connector.ShearPlateSupport.BottomFillet);
        }

        private SinglePlate.SupportDesignInfo CreateSinglePlateSupportDesignInfo(ConnectorPosition index, TSinglePlateConnector connector)
        {
            return new SinglePlate.SupportDesignInfo(
                connector.SupportPlate.Section, connector.SupportingMemberFlangePosition, connector.SupportPlate.Material, connector.SupportElementType, index);
        }

        /// <summary>
        /// Creates the beam design information for the brace connection.
        /// </summary>
        /// <param name="index">Index of the brace to create its data structure.</param>
        /// <param name="connector">The connector model.</param>
        /// <returns>The data structure for the brace design.</returns>
        private BeamDesignInfo CreateSinglePlateBeamDesignInfo(ConnectorPosition index, TSinglePlateConnector connector)
        {
            // Both structs keep their all-zero default unless the position is internal. For brace
            // positions, BeamDesignInfo therefore receives zero geometry and zero section
            // properties.
            SectionDimensionsInfo geometryInfo = default(SectionDimensionsInfo);
            SectionPropertiesInfo propertiesInfo = default(SectionPropertiesInfo);

            if ((index == ConnectorPosition.InternalLeftClipShear) ||
                 (index == ConnectorPosition.InternalRightClipShear) ||
                 (index == ConnectorPosition.InternalLeftClipMoment) ||
                 (index == ConnectorPosition.InternalRightClipMoment))
            {
                SectionIInfo e = new SectionIInfo(connector.BeamPlate.Section, SteelFrameConnectionElements.BuiltUpIFlangePosition.Bottom);
                geometryInfo = new SectionDimensionsInfo(e.d, e.bfTop, e.bfBot, e.tfTop, e.tfBot, e.kTop, e.kBot, e.k1, e.tw, e.T);
                propertiesInfo = new SectionPropertiesInfo(SectionShapes.IBeam, e.Area, e.Ixx, e.SxxTop, e.SxxBot, e.SyyTop, e.SyyBot, e.Zxx, e.Zyy);
            }

            // For the internal shear positions, length, thickness, Fy and Fu come from
            // ShearPlateBeam instead of BeamPlate. The other arguments always come from BeamPlate
            // or the connector.
            return new BeamDesignInfo(
                connector.BeamPlate.Material,
                geometryInfo,
                propertiesInfo,
                connector.SkewAngle,
                connector.SlopeAngle,
                connector.BeamPlate.LeH,
                connector.BeamPlate.LeV,
                IsSinglePlateConnectedToGussetPlate(index) ? connector.BeamPlate.L : connector.ShearPlateBeam.L,
                IsSinglePlateConnectedToGussetPlate(index) ? connector.BeamPlate.tp : connector.ShearPlateBeam.tp,
                IsSinglePlateConnectedToGussetPlate(index) ? connector.BeamPlate.Material.Fy : connector.ShearPlateBeam.Material.Fy,
                IsSinglePlateConnectedToGussetPlate(index) ? connector.BeamPlate.Material.Fu : connector.ShearPlateBeam.Material.Fu,
                connector.DistTopGirder,
                connector.BeamPlate.Setback,
                connector.BoltsEccentricity,
                connector.HorizontalEccentricity,
                connector.BeamPlate.HoleType,
                connector.BeamPlate.VertSlot,
                connector.GirderBeamAlignment);
        }

        #endregion SinglePlate Connectors

        #endregion Private Methods

        #region Public Methods

        /// <summary>
        /// Request an update of the data.
        /// </summary>
        protected override void UpdateData()
        {
            // The delegate is called with no null check, so a null OnUpdateData makes this throw a
            // NullReferenceException.
            m_onUpdateData();
        }
        #endregion Public Methods

        #region GussetObjects Members

        /// <summary>
        /// A clip angle between the gusset (or, at the internal positions, the beam) and its
        /// support, designed as a clip angle connection from the connector's own parts, with the
        /// connector's limits, compatibility and fit.
        /// </summary>
        protected override object CreateClipAngleReport(ConnectorPosition Index, TClipAngleConnector Connector)
        {
            return new ClipAngleDesignGB(GetConnectorLoad(Index) as SupportBeamDesignLoadsShearConnectionsGB, m_designer, m_optimizer, m_designCode,
                CreateClipAngleBeamDesignInfo(Index, Connector), CreateClipAngleSupportDesignInfo(Index, Connector), CreateClipAngleDesignInfo(Index, Connector),
                CreateBeamWeldDesignInfo(Connector), CreateBeamBoltDesignInfo(Connector), CreateSupportWeldDesignInfo(Connector), CreateSupportBoltDesignInfo(Connector),
                CreateOptimizableParametersDesignInfo(Connector), Connector.SupportPositionType, m_designParameters, GetClipAngleConnectorLimits(Connector),
                Connector.CheckMembersCompatibility, Connector.CheckConnectorFitInBeam, IsContinuous(Index), Connector.Location);
        }

        /// <summary>
        /// Design not implemented.
        /// </summary>
        /// <param name="Index">The connector position for the SinglePlate report.</param>
        /// <param name="Connector">The SinglePlate connector model for the report.</param>
        protected override object CreateSinglePlateReport(ConnectorPosition Index, TSinglePlateConnector Connector)
        {
            // No single plate report is produced, so callers always receive null.
            return null;
        }

        /// <summary>
        /// Design not implemented.
        /// </summary>
        /// <param name="Index">The connector position for the DirectlyWeldedPlate report.</param>
        /// <param name="Connector">The DirectlyWeldedPlate connector model for the report.</param>
        /// <param name="Brace">The Brace model for the report</param>
        protected override object CreateDirectlyWeldedPlateReport(ConnectorPosition Index, TDirectlyWeldedPlateConnector Connector, TBrace Brace)
        {
            // No directly welded plate report is produced, so callers always receive null.
            return null;
        }

        /// <summary>
        /// Design not implemented.
        /// </summary>
        /// <param name="Index">The connector position for the BoltedEndPlate report.</param>
        /// <param name="Connector">The BoltedEndPlate connector model for the report.</param>
        protected override object CreateBoltedEndPlateReport(ConnectorPosition Index, BoltedEndPlateConnector Connector)
        {
            // No bolted end plate report is produced, so callers always receive null.
            return null;
        }

        #endregion GussetObjects Members

        #region Public Methods

        /// <summary>
        /// Create a GussetConnectorsDesignGB object for the GB 50017-2013 code.
        /// </summary>
        /// <param name="Loads">The loads of the frame.</param>
        /// <param name="Designer">The ConnectionDesigner object.</param>
        /// <param name="Optimizer">The SteelFrameConnectionOptimizer object.</param>
        /// <param name="DesignCodeGB">The DesignCodeGB object.</param>
        /// <param name="Braces">The structure with the model for the braces.</param>
        /// <param name="Connectors">The structure with the DXFs for the connectors.</param>
        /// <param name="DesignParameters">The parameters for the connection desings.</param>
        /// <param name="OnUpdateData">The function to execute when the data is updated.</param>
        public GussetConnectorsDesignGB(
            TGussetUFMLoadsGB Loads,
            ConnectionDesigner Designer,
            SteelFrameConnectionOptimizer Optimizer,
            DesignCodeGB DesignCodeGB,
            EnumDictionary<BracePosition, TBraceDXF> Braces,
            EnumDictionary<ConnectorPosition, TConnectorDXF> Connectors,
            DesignParametersGB DesignParameters,
            UpdateDataDelegate OnUpdateData,
            TOnGetBooleanForIndex OnIsContinuos)
            : base(Loads, Designer, Optimizer,Braces, Connectors, DesignParameters)
        {
            m_designer = Designer;
            m_optimizer = Optimizer;
            m_designCode = DesignCodeGB;
            m_onUpdateData = OnUpdateData;
            // A null value is allowed here and makes IsContinuous return false.
            m_onIsContinuous = OnIsContinuos;
            m_designParameters = DesignParameters;

            // CreateObjects runs last, after every field is assigned, so any override reached from
            // it sees them set.
            CreateObjects();
        }
        #endregion Public Methods

        #region IOptimizationNotification Members

        /// <summary>
        /// This class only stores the handler and never raises it.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }

        #endregion IOptimizationNotification Members
    }
}
