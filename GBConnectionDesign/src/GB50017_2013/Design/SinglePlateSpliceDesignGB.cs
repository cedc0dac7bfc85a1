/*
 * Designs and reports one side of a single-plate beam splice, building on the general single-plate
 * design in SinglePlateDesignGB. The constructor hands all of its inputs to the base class. It
 * also keeps its own references to the designer, optimizer, design code, parameters, joint type,
 * and the beam, plate and bolt info. The one override changes only the beam-side connector
 * capacity section of the report. That section opens a level-3 heading, reports plate bolt shear
 * when the plate's beam side is bolted, and then closes the heading, so the rest of the report
 * flow stays with the base class.
 */
using MathExtensions;
using GBConnectionDesign.Loads;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Optimization;
using GBConnectionDesign.GB50017_2013.Design.SinglePlate;
using GBConnectionDesign.GB50017_2013.DesignCode;
using static GBConnectionDesign.LanguageStrings.LanguageReport;

namespace GBConnectionDesign.GB50017_2013.Design
{
    /// <summary>
    /// One side of a single-plate beam splice.
    /// </summary>
    public class SinglePlateSpliceDesignGB: SinglePlateDesignGB
    {
        private readonly ConnectorInfoObsolete m_connector;
        private readonly DesignCodeGB m_designCode;
        private readonly ConnectionDesigner m_designer;
        private SteelFrameConnectionOptimizer m_optimizer;
        private DesignParametersGB m_designParameters;
        private readonly JointType m_jointType;
        private readonly BeamDesignInfo m_beamInfo;
        /// <summary>
        /// Its BeamSideConnectionType decides whether the beam-side capacity section includes the
        /// plate bolt shear check.
        /// </summary>
        private readonly SinglePlateDesignInfo m_plateInfo;
        private readonly BoltGroupDesignInfo m_boltInfo;

        /// <summary>
        /// The heading is closed in finally so report nesting stays balanced even if capacity
        /// reporting throws. Only a bolted beam side reports bolt shear; a welded one leaves an
        /// empty heading.
        /// </summary>
        protected override void ReportConnectorBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.Heading3, ShearPlate);
            try
            {
                if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
                {
                    ReportPlateBeamBoltShearCapacity();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }


        /// <summary>
        /// The support, cope and optimizable info and the location reach only the base class. The
        /// same weldInfo fills both weld arguments of the base constructor.
        /// </summary>
        public SinglePlateSpliceDesignGB(SupportBeamDesignLoadsShearConnectionsGB Loads, ConnectionDesigner Designer,  SteelFrameConnectionOptimizer Optimizer,
            DesignCodeGB DesignCodeGB, DesignParametersGB DesignParameters, JointType jointType, BeamDesignInfo beamInfo, SupportDesignInfo supportInfo, SinglePlateDesignInfo plateInfo, CopedDesignInfo copeInfo, WeldDesignInfo weldInfo, BoltGroupDesignInfo boltInfo, OptimizableDesignInfo optimizableInfo, int location)
            :base(Loads, Designer, Optimizer, DesignCodeGB, DesignParameters, jointType, beamInfo, supportInfo, plateInfo, copeInfo, weldInfo, weldInfo, boltInfo, optimizableInfo, false, location)
        {
            // Kept alongside the base class for this side's own reporting.
            m_designer = Designer;
            m_optimizer = Optimizer;
            m_designCode = DesignCodeGB;
            m_designParameters = DesignParameters;
            m_jointType = jointType;
            m_beamInfo = beamInfo;
            m_plateInfo = plateInfo;
            m_boltInfo = boltInfo;
        }
    }
}
