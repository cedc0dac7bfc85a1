/*
 * Gusset brace design that adds a restraint warning to the inherited warnings. It also writes the
 * full report: the design code line, the loads, the gusset checks, the maximum ratio, notes,
 * nomenclature and other references. When no loads are present, only the design code line and a
 * blank line are written.
 */
using System;
using SteelFrameConnectionElements.Connector;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using GBConnectionDesign.Loads;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using GBConnectionDesign.GB50017_2013.DesignCode;

namespace GBConnectionDesign.GB50017_2013.Design.GussetBrace
{
    public class GussetBeamBracesDesignGB : GussetBeamBracesBaseDesignGB, IDesign
    {
        private readonly bool m_hasRestraint;
        private readonly ConnectionDesigner m_designer;
        private readonly GussetCBBDesignLoadsGB m_loads;
        private readonly DesignCodeGB m_designCode;

        /// <summary>
        /// Produces warning code 15 when the restraint flag given to the constructor is true, and
        /// null otherwise.
        /// </summary>
        private int? CheckHasRestraint()
        {
            return m_hasRestraint ? 15 : (int?)null;
        }
        
        /// <summary>
        /// The base seismic joint warning is added as a Designer warning, followed by the restraint
        /// warning as a Code warning.
        /// </summary>
        public override void CollectWarnings()
        {
            base.CollectWarnings();
            m_designer.AddWarning(this, CheckHasRestraint(), WarningTypes.Code);
        }

        public GussetBeamBracesDesignGB(GussetCBBDesignLoadsGB Loads, TGussetUFMLoadsGB UFMLoads, ConnectionDesigner Designer, 
            SteelFrameConnectionOptimizer Optimizer,DesignCodeGB DesignCodeGB, EnumDictionary<BracePosition, TBraceDXF> Braces,
            EnumDictionary<ConnectorPosition, TConnectorDXF> Connectors, GussetBracesDesignGB ReporterBraces,
            ColumnBeamBracesConnectorsDesignGB ReporterConnectors, DesignParametersGB DesignParameters, bool HasRestraint)
            :
            base(Loads, UFMLoads, Designer, Optimizer, DesignCodeGB, Braces, Connectors, ReporterBraces, ReporterConnectors, DesignParameters)
        {
            m_loads = Loads;
            m_hasRestraint = HasRestraint;
            m_designer = Designer;
            m_designCode = DesignCodeGB;
        }

        public void Report()
        {
            m_designer.ReportText(String.Format("\t{0}: {1}",LanguageStrings.LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);

            // Without loads there is no data table to print, so the report stops after the design
            // code line.
            if (m_loads == null)
            {
                return;
            }
            
            m_designer.ReportDataTable(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Loads, m_loads.DataTable);
            ReportGusset();
            m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);
            m_designer.ReportNotes(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Notes);
            // The same nomenclature instance serves both the nomenclature listing and the other
            // references.
            EquationNomenclature reportNomeclature = new EquationNomenclature();
            m_designer.ReportEquationNomenclature(reportNomeclature);
            m_designer.ReportOtherReferences(SteelFrameConnectionElements.LanguageStrings.LanguageReport.OtherReferences, reportNomeclature);
        }
    }    
}
