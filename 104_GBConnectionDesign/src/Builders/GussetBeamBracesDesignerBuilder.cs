using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using GBConnectionDesign.Connections;
using GBConnectionDesign.GB50017_2013.DesignCode;
using GBConnectionDesign.GB50017_2013.Design;
using GBConnectionDesign.Loads;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Optimization;

namespace GBConnectionDesign.Builders
{
    /// <summary>
    /// Gusset with beam and braces builder.
    /// </summary>
    public class GussetBeamBracesDesignerBuilder
    {
        /// <summary>
        /// Gusset Beam Braces Joint.
        /// </summary>
        private readonly GussetBeamBracesJoint m_joint;
        /// <summary>
        /// GB design code.
        /// </summary>
        private readonly DesignCodeGB m_designCodeGB;
        /// <summary>
        /// Loads.
        /// </summary>
        private readonly LoadsCBB m_loads;
        /// <summary>
        /// Connection designer.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Optimizer.
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Design parameters.
        /// </summary>
        private readonly DesignParametersGB m_designParameters;
        /// <summary>
        /// Load cursor.
        /// </summary>
        private readonly LoadsCursor m_loadsCursor;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="Joint">End plate joint.</param>
        /// <param name="DesignCodeGB">Design code to apply (Get from designer).</param>
        /// <param name="Loads">Loads corresponding to joint.</param>
        /// <param name="Designer">Designer.</param>
        /// <param name="Optimizer">Optimizer.</param>
        /// <param name="DesignParameters">Design parameters.</param>
        /// <param name="LoadsCursor">Load cursor initialized.</param>
        public GussetBeamBracesDesignerBuilder(GussetBeamBracesJoint Joint, DesignCodeGB DesignCodeGB, LoadsCBB Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, 
                                               DesignParametersGB DesignParameters, LoadsCursor LoadsCursor)
        {
            // Stores the dependencies as passed without validation. The cursor is expected to be
            // initialized already, and the loads object is expected to correspond to this joint,
            // as the parameter descriptions state.
            m_joint = Joint;
            m_designCodeGB = DesignCodeGB;
            m_loads = Loads;
            m_designer = Designer;
            m_optimizer = Optimizer;
            m_designParameters = DesignParameters;
            m_loadsCursor = LoadsCursor;
        }
    }
}
