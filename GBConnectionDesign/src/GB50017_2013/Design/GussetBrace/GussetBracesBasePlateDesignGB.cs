/*
 * Gusset brace design over a base plate in which the left and right gusset connectors, when they
 * are directly welded plates, have their weld sizes coordinated with the base plate optimization.
 * Optimize runs the gusset optimization, remembers the resulting weld sizes, and raises them to at
 * least the middle allowed size. It then optimizes the base plate and finally keeps the larger of
 * the remembered and current sizes. The update callback is invoked before each of the two
 * optimization stages. Report covers the gusset and the base plate interface under one maximum
 * ratio.
 */
using System;
using SteelFrameConnectionElements.Connector;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using GBConnectionDesign.Loads;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using GBConnectionDesign.GB50017_2013.DesignCode;
using Math = System.Math;

namespace GBConnectionDesign.GB50017_2013.Design.GussetBrace
{
    public class GussetBracesBasePlateDesignGB : GussetBeamBracesBaseDesignGB, IDesign
    {
        private readonly ConnectionDesigner m_designer;
        private readonly BasePlateDesignGB m_reporterBasePlate;
        private readonly TDirectlyWeldedPlateConnector m_leftGussetConnector;
        private readonly TDirectlyWeldedPlateConnector m_rightGussetConnector;

        private readonly DesignCodeGB m_designCode;
        private readonly UpdateDataDelegate m_onUpdateData;

        /// <summary>
        /// Invokes the update callback only when one was supplied to the constructor.
        /// </summary>
        private void DoUpdateData()
        {
            if (m_onUpdateData != null)
            { 
                m_onUpdateData();
            }
        }

        /// <summary>
        /// Picks the middle entry of the allowed weld sizes: with 5 sizes that is index 2, and with
        /// 4 sizes it is also index 2, the upper of the two middle entries. An empty array makes
        /// the index throw. A weld is only ever raised to this size, never lowered.
        /// </summary>
        private void AssignMiddleWeldSize()
        {
            double[] allowableWeldSizes = m_designCode.AllowedWeldSizes();
            double middleWeldSize = allowableWeldSizes[allowableWeldSizes.Length/2];
            

            if (m_rightGussetConnector != null)
            {
                m_rightGussetConnector.WeldSize = Math.Max(middleWeldSize, m_rightGussetConnector.WeldSize);
            }

            if (m_leftGussetConnector != null)
            {
                m_leftGussetConnector.WeldSize = Math.Max(middleWeldSize, m_leftGussetConnector.WeldSize);
            }
            
        }
        
        
        
        public GussetBracesBasePlateDesignGB(GussetCBBDesignLoadsGB Loads, TGussetUFMLoadsGB UFMLoads, ConnectionDesigner Designer,
            SteelFrameConnectionOptimizer Optimizer, DesignCodeGB DesignCodeGB, EnumDictionary<BracePosition, TBraceDXF> Braces,
            EnumDictionary<ConnectorPosition, TConnectorDXF> Connectors, GussetBracesDesignGB ReporterBraces,
            ColumnBeamBracesConnectorsDesignGB ReporterConnectors, BasePlateDesignGB ReporterBasePlate,
            UpdateDataDelegate OnUpdateData, DesignParametersGB DesignParameters)
            :
            base(Loads, UFMLoads, Designer, Optimizer, DesignCodeGB, Braces, Connectors, ReporterBraces, ReporterConnectors, DesignParameters)
        {
            m_designer = Designer;
            m_reporterBasePlate = ReporterBasePlate;
            m_onUpdateData = OnUpdateData;
            m_designCode = DesignCodeGB;

            // Only connectors of type TDirectlyWeldedPlateConnector are kept. Otherwise the field
            // stays null and every weld step below skips that side.
            TConnectorDXF rightGusset = Connectors[ConnectorPosition.BasePlateRight];
            if (rightGusset is TDirectlyWeldedPlateConnector)
            {
                m_rightGussetConnector = (TDirectlyWeldedPlateConnector)rightGusset;
            }

            TConnectorDXF leftGusset = Connectors[ConnectorPosition.BasePlateLeft];
            if (leftGusset is TDirectlyWeldedPlateConnector)
            {
                m_leftGussetConnector = (TDirectlyWeldedPlateConnector)leftGusset;
            }
            
        }

        /// <summary>
        /// Unlike the other report, this one has no loads check, and the base plate report is
        /// placed under its own title between the gusset checks and the overall ratio.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText(String.Format("\t{0}: {1}", LanguageStrings.LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);

            ReportGusset();

            m_designer.ReportTitle(LanguageStrings.LanguageReport.BasePlateGussetInterface, ETitleType.Top);
            m_reporterBasePlate.Report();

            m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);
            m_designer.ReportNotes(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Notes);
            EquationNomenclature reportNomeclature = new EquationNomenclature();
            m_designer.ReportEquationNomenclature(reportNomeclature);
            m_designer.ReportOtherReferences(SteelFrameConnectionElements.LanguageStrings.LanguageReport.OtherReferences, reportNomeclature);
        }

        /// <summary>
        /// Order matters here: the data is updated before each optimization stage. Example: gusset
        /// optimization gives a right weld of 6 and the middle allowed size is 8, so the weld is
        /// set to 8. If the base plate step raises it to 10, the result is max(6, 10) = 10. If it
        /// drops to 5, the result is max(6, 5) = 6.
        /// </summary>
        public override void Optimize()
        {
            DoUpdateData();
            base.Optimize();
            // These stay 0 for an absent connector, in which case they are never applied.
            double rightGussetWeldSize = 0;
            double leftGussetWeldSize = 0;

            if (m_rightGussetConnector != null)
            {
                rightGussetWeldSize = m_rightGussetConnector.WeldSize;
            }

            if (m_leftGussetConnector != null)
            {
                leftGussetWeldSize = m_leftGussetConnector.WeldSize;
            }
            
            // Raising the welds before the base plate optimization means the base plate is sized
            // against at least the middle weld.
            AssignMiddleWeldSize();
            DoUpdateData();
            m_reporterBasePlate.Optimize();

            // Restores at least the gusset-optimized weld size in case the base plate step reduced
            // it.
            if (m_rightGussetConnector != null)
            {
                m_rightGussetConnector.WeldSize = Math.Max(rightGussetWeldSize, m_rightGussetConnector.WeldSize);
            }

            if (m_leftGussetConnector != null)
            {
                m_leftGussetConnector.WeldSize = Math.Max(leftGussetWeldSize, m_leftGussetConnector.WeldSize);
            }
        }
    }
}
