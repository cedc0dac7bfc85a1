/*
 * Connector design for a gusset whose data update and continuity callbacks are supplied by an
 * RGussetInfo. It adds a geometry adjustment step and a seismic joint check hook.
 */
using GBConnectionDesign.Loads;
using ConnectionDesignFramework.Database;
using GBConnectionDesign.GB50017_2013.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;

namespace GBConnectionDesign.GB50017_2013.Design.GussetBrace
{
    public class ColumnBeamBracesConnectorsDesignGB : GussetConnectorsDesignGB
    {
        private RGussetInfo m_gussetInfo;
        
        /// <summary>
        /// Passes GussetInfo's OnUpdateData and OnIsContinuous to the base, so GussetInfo must be
        /// non-null.
        /// </summary>
        public ColumnBeamBracesConnectorsDesignGB(TGussetUFMLoadsGB Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer,
            DesignCodeGB DesignCodeGB, EnumDictionary<BracePosition, TBraceDXF> Braces, EnumDictionary<ConnectorPosition, TConnectorDXF> Connectors,
            RGussetInfo GussetInfo, DesignParametersGB DesignParameters) 
            : 
            base(Loads, Designer, Optimizer, DesignCodeGB, Braces, Connectors, DesignParameters, GussetInfo.OnUpdateData, GussetInfo.OnIsContinuous)
        {
            m_gussetInfo = GussetInfo;
        }

        /// <summary>
        /// Called by GussetBeamBracesBaseDesignGB.Optimize after the base optimization.
        /// </summary>
        public void AdjustGeometry()
        {
            m_gussetInfo.OnAdjustGeometry();
        }

        /// <summary>
        /// Returns null here. The value is handed to the designer's AddWarning by
        /// GussetBeamBracesBaseDesignGB.CollectWarnings.
        /// </summary>
        public virtual int? CheckKSeismicJoint()
        {
            return null;
        }         
    }
}
