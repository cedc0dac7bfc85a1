/*
 * Builds the design object for a joint where braces meet a gusset at a column base plate.
 * CreateDesigner fills per-case gusset loads from the joint's loads table and wraps them in
 * uniform-force-method interface loads. It then builds the braces and connectors reporters from
 * those loads, and a base plate designer that turns the same table and interface loads into axial,
 * major-axis shear and moment per load case. Finally it joins all three reporters in one gusset
 * design. The fields are read-only references set once by the constructor, and every object built
 * shares them.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using General.Core;
using GBConnectionDesign.Connections;
using GBConnectionDesign.GB50017_2013.DesignCode;
using GBConnectionDesign.GB50017_2013.Design;
using GBConnectionDesign.GB50017_2013.Design.GussetBrace;
using GBConnectionDesign.Loads;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.Optimization;

namespace GBConnectionDesign.Builders
{
    /// <summary>
    /// Gusset with braces design code GB.
    /// </summary>
    public class GussetBasePlateBracesDesignerBuilder
    {
        /// <summary>
        /// Gusset base plate braces joint.
        /// </summary>
        private readonly GussetBasePlateBracesJoint m_joint;
        /// <summary>
        /// GB design code.
        /// </summary>
        private readonly DesignCodeGB m_designCodeGB;
        /// <summary>
        /// Loads.
        /// </summary>
        private readonly LoadsCAxCV2CV3CM2CM3BrAx1BrAx2 m_loads;
        /// <summary>
        /// Gusset with braces designer.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Optimization.
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Parameters.
        /// </summary>
        private readonly DesignParametersGB m_designParameters;
        /// <summary>
        /// Load cursor initialized.
        /// </summary>
        private readonly LoadsCursor m_loadsCursor;

        #region Gusset with braces design

        /// <summary>
        /// Create gusset with braces loads.
        /// </summary>
        /// <param name="InterfacesLoads">Gusset interfaces loads</param>
        /// <returns></returns>
        private TLocationLoadsBracesColumnFiller CreateLocationLoads(TGussetInterfacesLoads InterfacesLoads)
        {
            #region Location loads.
            // Location loads combine the converted loads table with the interface loads, the
            // braces and the column offsets; the last argument is true only when the column web is
            // perpendicular to the front axis.
            TLocationLoadsBracesColumnFiller locationLoads = new TLocationLoadsBracesColumnFiller(
                   m_designer, GBLoadConversor.ConvertLoadsCAxCV2CV3CM2CM3BrAx1BrAx2(m_loadsCursor, m_loads),
                   InterfacesLoads, m_joint.GetBraces(), m_joint.ColumnTransversalOffset, m_joint.ColumnLongitudinalOffset,
                   m_joint.ColumnOrientation == SupportOrientation.WebPerpendicularToFrontAxis);
            // The loads are calculated before the object is returned, so CreateBasePlateLoads
            // receives location loads that already hold results.
            locationLoads.CalculateLoads();
            #endregion

            return locationLoads;
        }

        /// <summary>
        /// Fills one gusset-load row per cursor position and builds the uniform-force-method loads
        /// over those rows; the rows also go back through the out parameter because the braces
        /// reporter and the final design use them directly.
        /// </summary>
        public TGussetUFMLoadsGB CreateGussetUFMLoads(ILoadsCursor LoadsCursor, RGussetInfo GussetInfo, out GussetCBBDesignLoadsGB GussetLoads)
        {
            #region Gusset Loads.
            GussetLoads = new GussetCBBDesignLoadsGB(LoadsCursor);
            for (int count = 0; count < LoadsCursor.Count; count++)
            {
                // The row index is the cursor position, but the table is read at the cursor's ID;
                // with a cursor of three positions whose IDs are 5, 7 and 9, rows 0 to 2 are
                // filled from table entries 5, 7 and 9.
                int selectedID = LoadsCursor.ID(count);
                // Only column axial, column V2 and the axial forces of braces 1 and 2 come from
                // the table; every other value in the row is zero, and each row is marked as a
                // design load.
                GussetLoads.Assign(count, m_loads.Description[selectedID], 0, 0, 0, 0, 0, 0,
                                   m_loads.ColAxial[selectedID].ToDouble(), m_loads.ColV2[selectedID].ToDouble(), m_loads.Brace1Axial[selectedID].ToDouble(), m_loads.Brace2Axial[selectedID].ToDouble(), 0, 0, DesignLoadType.Design);
            }
            #endregion
            // Built after the loop because the uniform-force-method loads are derived from the
            // gusset loads, which must be filled first.
            return new TGussetUFMLoadsGB(GussetLoads, m_designer, m_designCodeGB, m_joint.GetBraces(), GussetInfo);
        }

        /// <summary>
        /// Create base plate loads accord column base plate design parameters.
        /// </summary>
        /// <param name="baseLocationLoads">Base location loads.</param>
        /// <returns>Base plate loads object.</returns>
        private BasePlateLoadsBase CreateBasePlateLoads(TLocationLoadsBracesColumnFiller baseLocationLoads)
        {
            // The normal and transposed geometry are both handed to the uniaxial loads, which take
            // the seismic provisions from the design parameters.
            BasePlateBaseAnalysisGeometryInfo basePlateAnalysisInfo = m_joint.BasePlateJointData.BasePlateAnalysisInfo();
            BasePlateBaseAnalysisGeometryInfo basePlateTrasposeAnalysisInfo = m_joint.BasePlateJointData.BasePlateTrasposeAnalysisInfo();
            BasePlateLoadsBase basePlateLoads = new BasePlateUniaxialLoads(baseLocationLoads, m_designParameters.SeismicProvisions, basePlateAnalysisInfo, basePlateTrasposeAnalysisInfo, GetAnalysisInfo());
            return basePlateLoads;
        }

        /// <summary>
        /// Get analysis information.
        /// </summary>
        /// <returns>Analysis information.</returns>
        private BasePlateAnalysisInfo GetAnalysisInfo()
        {
            // Bearing uses the support's Fc, and the two elastic moduli come from the anchor and
            // support materials; pressure follows a brick-stress distribution and the design axis
            // is always calculated.
            BasePlateAnalysisInfo analysisInfo = new BasePlateAnalysisInfo(GetBasePlateEffectiveInfo(), m_joint.SupportMaterial.Fc, m_joint.AnchorMaterial.E, m_joint.SupportMaterial.E,
                                                                           BasePlatePressureDistributionTypes.BrickStress, BasePlateDesignAxisOption.CalculateAlways, false);
            return analysisInfo;
        }

        /// <summary>
        /// Get base plate effective information.
        /// </summary>
        /// <returns>Base plate effective information.</returns>
        private BasePlateEffectiveInfo GetBasePlateEffectiveInfo()
        {
            // Effective plate data depend on the column's section shape and its connected depth
            // and width.
            return m_joint.BasePlateJointData.GetBasePlateEffectiveInfo(m_joint.SupportInfo.SectionShape, m_joint.SupportInfo.ConnectedDepth, m_joint.SupportInfo.ConnectedWidth);
        }

        /// <summary>
        /// Create column base plate design.
        /// </summary>
        /// <param name="InterfacesLoads">Gusset interfaces loads.</param>
        private BasePlateDesignGB CreateBasePlateDesigner(TGussetInterfacesLoads InterfacesLoads)
        {
            // Location loads must exist before base plate loads, which are computed from them.
            TLocationLoadsBracesColumnFiller baseLocationLoads = this.CreateLocationLoads(InterfacesLoads);
            BasePlateLoadsBase basePlateLoads = this.CreateBasePlateLoads(baseLocationLoads);
            #region Loads.
            ColumnBaseDesignLoadsGB basePlateDesignLoad = new ColumnBaseDesignLoadsGB(m_loadsCursor);
            // Unlike CreateGussetUFMLoads, each row here takes its description from the cursor by
            // position rather than from the table by ID.
            for (int baseCount = 0; baseCount < m_loadsCursor.Count; baseCount++)
            {
                // Only the major axis is read for shear and moment, so each row holds axial,
                // major-axis shear and major-axis moment.
                basePlateDesignLoad.Assign(baseCount, m_loadsCursor.Description(baseCount),
                                           basePlateLoads.Axial(baseCount), basePlateLoads.Shear(BasePlateAxis.MajorAxis, baseCount), basePlateLoads.Moment(BasePlateAxis.MajorAxis, baseCount));
            }
            #endregion
            #region Design.

            // Both weld data sets are wrapped by CreateWeldInfoAlert before use; the
            // concrete-to-plate area ratio is passed with the joint's flag that says whether it
            // overrides the computed value.
            return new BasePlateDesignGB(basePlateDesignLoad, m_designer, m_optimizer, m_designCodeGB, m_designParameters, m_joint.BasePlateJointData.DesignInfoBasePlate,
                                         DefinitionsWeldsBuilder.CreateWeldInfoAlert(m_joint.BasePlateJointData.BasePlateWeldData), m_joint.BasePlateJointData.DesignInfoConcreteSupport, m_joint.ColumnInfo, m_joint.BasePlateJointData.DesignInfoShearLug,
                                         DefinitionsWeldsBuilder.CreateWeldInfoAlert(m_joint.BasePlateJointData.ShearLugWeldData), m_joint.BasePlateJointData.DesignInfoAnchorWithRowsAndColumns, m_joint.OverrideConcreteAreaPlateAreaRatio,
                                         m_joint.ConcreteAreaPlateAreaRatio, 25,
                                         m_joint.OptimizationParameters);
            #endregion
        }
        #endregion

        /// <summary>
        /// The gusset's loads and the uniform force method's interface loads come first; the
        /// braces, their connectors to the gusset and to the column, and the base plate (loaded
        /// by the column and gusset interface forces at its location) are each designed by their
        /// reporter, and the gusset design runs them.
        /// </summary>
        public IDesign CreateDesigner()
        {
            RGussetInfo gussetInfo = m_joint.GussetInfo;
            GussetCBBDesignLoadsGB gussetLoads;
            // One call yields both load sets; gussetLoads goes to the braces reporter and the
            // final design, and ufmLoads goes to the connectors, the base plate and the final
            // design.
            TGussetUFMLoadsGB ufmLoads = CreateGussetUFMLoads(m_loadsCursor, gussetInfo, out gussetLoads);
            var braces = m_joint.GetBraces();
            var connectors = m_joint.GetConnectors();
            var reporterBraces = new GussetBracesDesignGB(gussetLoads, m_designer, m_optimizer, m_designCodeGB, braces, m_designParameters, m_joint.BracesJointType);
            var reporterConnectors = new ColumnBeamBracesConnectorsDesignGB(ufmLoads, m_designer, m_optimizer, m_designCodeGB, braces, connectors, gussetInfo, m_designParameters);
            // Each call builds fresh location loads from ufmLoads, so the base plate follows the
            // current loads table.
            BasePlateDesignGB reporterBasePlate = CreateBasePlateDesigner(ufmLoads);
            // The gusset info's OnUpdateData is handed to the design so that the design can report
            // updates back through it.
            return new GussetBracesBasePlateDesignGB(gussetLoads, ufmLoads, m_designer, m_optimizer, m_designCodeGB, braces, connectors,
                                                     reporterBraces, reporterConnectors, reporterBasePlate, gussetInfo.OnUpdateData, m_designParameters);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="Joint">Gusset with base plate and braces joint.</param>
        /// <param name="DesignCode">Design code.</param>
        /// <param name="Loads">Loads.</param>
        /// <param name="Designer">Designer.</param>
        /// <param name="Optimizer">Optimizer.</param>
        /// <param name="DesignParameters">Design parameters.</param>
        /// <param name="LoadsCursor">Load cursor initialized.</param>
        public GussetBasePlateBracesDesignerBuilder(GussetBasePlateBracesJoint Joint, DesignCodeGB DesignCode, LoadsCAxCV2CV3CM2CM3BrAx1BrAx2 Loads, ConnectionDesigner Designer,
                                                    SteelFrameConnectionOptimizer Optimizer, DesignParametersGB DesignParameters,LoadsCursor LoadsCursor)
        {
            // References are stored as given with no checks; the cursor is expected to be
            // initialized already, since every load loop reads its Count.
            m_joint = Joint;
            m_designCodeGB = DesignCode;
            m_loads = Loads;
            m_designer = Designer;
            m_optimizer = Optimizer;
            m_designParameters = DesignParameters;
            m_loadsCursor = LoadsCursor;
        }
    }
}
