/*
 * Gusset brace support design that hooks a ColumnBeamBracesConnectorsDesignGB into the warning
 * collection and optimization. The connector's seismic joint check becomes a designer warning. Its
 * geometry is adjusted after the base optimization finishes.
 */
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements;
using GBConnectionDesign.Loads;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using GBConnectionDesign.GB50017_2013.DesignCode;

namespace GBConnectionDesign.GB50017_2013.Design.GussetBrace
{
    public class GussetBeamBracesBaseDesignGB : GussetSupportDesignGB
    {
        private readonly ColumnBeamBracesConnectorsDesignGB m_reporterConnectors;
        private readonly ConnectionDesigner m_designer;
        
        /// <summary>
        /// Derived classes that override this call it first, so the seismic joint warning comes
        /// before their own warnings.
        /// </summary>
        public virtual void CollectWarnings()
        {
            m_designer.AddWarning(this, m_reporterConnectors.CheckKSeismicJoint(), WarningTypes.Designer);
        }

        public GussetBeamBracesBaseDesignGB(GussetCBBDesignLoadsGB Loads, TGussetUFMLoadsGB UFMLoads, ConnectionDesigner Designer, 
            SteelFrameConnectionOptimizer Optimizer, DesignCodeGB DesignCodeGB, EnumDictionary<BracePosition, TBraceDXF> Braces,
            EnumDictionary<ConnectorPosition, TConnectorDXF> Connectors, GussetBracesDesignGB ReporterBraces,
            ColumnBeamBracesConnectorsDesignGB ReporterConnectors, DesignParametersGB DesignParameters)
            :
            base(Loads, UFMLoads, Designer, Optimizer, DesignCodeGB, Braces, ReporterBraces, ReporterConnectors, DesignParameters)
        {
            m_designer = Designer;
            m_reporterConnectors = ReporterConnectors;
        }

        /// <summary>
        /// Geometry is adjusted only after base.Optimize, so it works from the optimized connector
        /// values rather than the initial ones.
        /// </summary>
        public override void Optimize()
        {
            base.Optimize();
            m_reporterConnectors.AdjustGeometry();
          }

    }
}
