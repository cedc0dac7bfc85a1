/*
 * Designs a beam splice made of two single plates by building one SinglePlateSpliceDesignGB per
 * side. Both sides share the loads, designer, optimizer, design code and parameters, and each side
 * gets its own beam, plate, weld, bolt and optimizable info. Optimize runs the left side and then
 * the right side. Report writes the design-code header and, when loads exist, passes both side
 * designs to a DesignTemplate. The legacy properties forward bolt and weld values to the matching
 * side, and PlateThickness reports the larger of the two plates.
 */
using System;
using System.Linq;
using MathExtensions;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using GBConnectionDesign.Loads;
using GBConnectionDesign.GB50017_2013.DesignCode;
using GBConnectionDesign.GB50017_2013.Design.SinglePlate;
using GBConnectionDesign.LanguageStrings;

namespace GBConnectionDesign.GB50017_2013.Design
{
    public class SinglePlateBSDesignGB: IDesign
    {
        private readonly DesignCodeGB m_designCode;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Per-side designs; the constructor creates both, and every other member of this class
        /// works through them.
        /// </summary>
        private readonly SinglePlateSpliceDesignGB m_leftDesign;
        private readonly SinglePlateSpliceDesignGB m_rightDesign;
        private readonly SupportBeamDesignLoadsShearConnectionsGB m_loads;
        public SinglePlateBSDesignGB(SupportBeamDesignLoadsShearConnectionsGB Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer,
            DesignCodeGB DesignCode, DesignParametersGB DesignParameters,
            JointType jointType, BeamDesignInfo leftBeamInfo, BeamDesignInfo rightBeamInfo, SinglePlateDesignInfo leftPlateInfo, SinglePlateDesignInfo rightPlateInfo,
            WeldDesignInfo lefWeldInfo, WeldDesignInfo rightWeldInfo, BoltGroupDesignInfo leftBoltInfo, BoltGroupDesignInfo rightBoltInfo, OptimizableDesignInfo leftOptimizableInfo, OptimizableDesignInfo rightOptimizableInfo,
            GetBooleanDelegate fitInLeftBeamMethod, GetBooleanDelegate fitInRightBeamMethod)
        {
            m_designCode = DesignCode;
            m_designer = Designer;
            m_optimizer = Optimizer;
            m_loads = Loads;
            // Neither side gets caller data for the support or cope: each receives a new
            // SupportDesignInfo and a default CopedDesignInfo. Besides the side's own infos, only
            // the trailing 1 or 2 differs between the two calls.
            m_leftDesign = new SinglePlateSpliceDesignGB(Loads, Designer, Optimizer, DesignCode, DesignParameters, jointType, leftBeamInfo, new SupportDesignInfo(), leftPlateInfo, default(CopedDesignInfo), lefWeldInfo, leftBoltInfo, leftOptimizableInfo, 1);
            m_rightDesign = new SinglePlateSpliceDesignGB(Loads, Designer, Optimizer, DesignCode, DesignParameters, jointType, rightBeamInfo, new SupportDesignInfo(), rightPlateInfo, default(CopedDesignInfo), rightWeldInfo, rightBoltInfo, rightOptimizableInfo, 2);
        }

        public void Report()
        {
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);
            
            // Without loads there is no DataTable to give the template, so only the design-code
            // header and a blank line are written.
            if (m_loads == null) return;
            // Both side designs go in as one array in left-then-right order, together with the
            // load table and a fresh nomenclature.
            new DesignTemplate(m_designer, new IDesignReport[] {m_leftDesign, m_rightDesign}, new EquationNomenclature(), m_loads.DataTable).Report();
        }
        public void Optimize()
        {
            // Each side is optimized in turn with its own info, and nothing here passes values
            // from one side to the other.
            m_leftDesign.Optimize();
            m_rightDesign.Optimize();
        }
        public AfterOptimizationEvent AfterOptimization { get; set; }

        #region Only applicable due to legacy code
        /// <summary>
        /// The splice reports a single thickness, taken as the larger of the two sides; for
        /// example, plates of 8 and 10 give 10.
        /// </summary>
        public double PlateThickness => Math.Max(m_leftDesign.PlateThickness, m_rightDesign.PlateThickness);

        /// <summary>
        /// These left-side getters and setters pass straight through to the left design, and this
        /// class keeps no copy.
        /// </summary>
        public int LeftBoltRows
        {
            get => m_leftDesign.BoltRows;
            set => m_leftDesign.BoltRows = value;
        }
        public int LeftBoltColumns
        {
            get => m_leftDesign.BoltColumns;
            set => m_leftDesign.BoltColumns = value;
        }
        public double LeftBeamWeldSize
        {
            get => m_leftDesign.BeamWeldSize;
            set => m_leftDesign.BeamWeldSize = value;
        }

        /// <summary>
        /// These right-side accessors work the same way against the right design.
        /// </summary>
        public int RightBoltRows
        {
            get => m_rightDesign.BoltRows;
            set => m_rightDesign.BoltRows = value;
        }
        public int RightBoltColumns
        {
            get => m_rightDesign.BoltColumns;
            set => m_rightDesign.BoltColumns = value;
        }
        public double RightBeamWeldSize
        {
            get => m_rightDesign.BeamWeldSize;
            set => m_rightDesign.BeamWeldSize = value;
        }
        #endregion
    }
}
