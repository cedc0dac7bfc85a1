/*
 * Passes every input it gets (loads, designer, optimizer, design code, beam, support, angle, weld,
 * bolt, coping and optimizable info, joint type, parameters, continuity and location) to the
 * ClipAngleDesignGB base, and also keeps its own references to the designer and the loads. Report
 * is the only behaviour it adds: it builds a SimpleDesignTemplate from those two references and
 * this design object, then runs it.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Joint;
using GBConnectionDesign.GB50017_2013.DesignCode;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using GBConnectionDesign.Loads;

namespace GBConnectionDesign.GB50017_2013.Design.ClipAngle
{
    class ClipAngleSimpleDesignGB : ClipAngleDesignGB
    {
        /// <summary>
        /// Kept so that Report can hand the same designer given to the base on to the report
        /// template.
        /// </summary>
        readonly ConnectionDesigner m_designer;

        /// <summary>
        /// Source of the DataTable used by Report; if it is null, Report produces nothing.
        /// </summary>
        readonly SupportBeamDesignLoadsShearConnectionsGB m_loads;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="loads">Container of the input internal loads.</param>
        /// <param name="designer">软件的连接设计模块.</param>
        /// <param name="optimizer">优化器.</param>
        /// <param name="designCodeGB">设计规范.</param>
        /// <param name="limits">计算节点板的位置及单元轴线起始点的最小距离.</param>
        /// <param name="beamInfo">A container of beam-related info and methods.</param>
        /// <param name="supportInfo">A container of support properties and methods.</param>
        /// <param name="angleInfo">与腹板相连的角钢的设计信息.</param>
        public ClipAngleSimpleDesignGB(SupportBeamDesignLoadsShearConnectionsGB loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
            DesignCodeGB designCodeGB,
            BeamDesignInfo beamInfo, SupportDesignInfo supportInfo,
            ClipAngleDesignInfo angleInfo, WeldDesignInfo beamWeldInfo,
            BoltGroupDesignInfo beamBoltInfo,
            WeldDesignInfo supportWeldInfo,
            BoltGroupDesignInfo supportBoltInfo,
            CopedDesignInfo copedDesignInfo,
            ClipAngleOptimizableDesignInfo optimizableDesignInfo,
            JointType jointType, DesignParametersGB designParameters, RGeometricLimits limits, GetBooleanDelegate compatibilityMethod,
            GetBooleanDelegate fitInBeamMethod,
            bool isContinuous, int location) :
           base(loads, designer, optimizer, designCodeGB, beamInfo, supportInfo, angleInfo, beamWeldInfo,
               beamBoltInfo, supportWeldInfo, supportBoltInfo, copedDesignInfo, optimizableDesignInfo, jointType,
               designParameters, isContinuous, location)

        {
            this.m_designer = designer;
            this.m_loads = loads;
        }

        /// <summary>
        /// Produce calculation sheets.
        /// </summary>
        public override void Report()
        {
            // Without loads there is no data table to report from, so the call returns with no
            // output.
            if (this.m_loads == null) return;

            // A new template is built on each call, so every report reads the loads' current
            // DataTable.
            SimpleDesignTemplate reporter = new SimpleDesignTemplate(this.m_designer, this, this.m_loads.DataTable);
            reporter.Report();
        }
    }
}
