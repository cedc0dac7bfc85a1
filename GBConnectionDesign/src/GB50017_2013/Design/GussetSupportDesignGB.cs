/*
 * Extends the gusset design so that each run also covers the support-side connectors, which are
 * reported or optimized per ConnectorPosition. The Optimize and ReportGusset overrides first set
 * the connector reporter's callbacks and then call the base method. The base method sets the brace
 * callbacks and calls ExecuteDesignObjects. Because ExecuteDesignObjects is overridden here, a
 * TGussetConnectorsExecuter built over both reporters runs instead of the brace-only one.
 */
namespace GBConnectionDesign.GB50017_2013.Design
{
	using System;
	
	using SteelFrameConnectionElements;
	using SteelFrameConnectionElements.Connector;
	using SteelFrameConnectionElements.Optimization;
	
	using ConnectionDesignFramework.Design;
	using General.DataRepository;
	
	using global::GBConnectionDesign.GB50017_2013.DesignCode;
	using global::GBConnectionDesign.Loads;
	using global::GBConnectionDesign.LanguageStrings;
	using ConnectionDesignFramework.Reports;

	public abstract class GussetSupportDesignGB : GussetDesignGB
	{
		
		#region Private Fields

		/// <summary>
		/// The base class keeps its designer, UFM loads and brace reporter in private fields, so
		/// this class stores the same references again.
		/// </summary>
		private readonly GussetBracesDesignGB m_reporterBraces;
		private readonly GussetConnectorsDesignGB m_reporterConnectors;
		private readonly ConnectionDesigner m_designer;		
		private readonly TGussetUFMLoadsGB m_UFMLoads;

		#endregion Private Fields
		
		#region Report, Optimization Events

		private void POnReportConnector(ConnectorPosition Index)
		{
			m_reporterConnectors.CalculateConnectorLoads(Index);
			m_reporterConnectors.ReportConnectorHeading(Index);
			m_reporterConnectors.ConnectorReport(Index).Report();
		}

		/// <summary>
		/// Connector loads are calculated for the position before the report object optimizes, and
		/// the after-optimization delegate runs only when that report object implements
		/// IOptimizationNotification.
		/// </summary>
		private void POnOptimizeConnector(ConnectorPosition Index)
		{			
			m_reporterConnectors.CalculateConnectorLoads(Index);
			m_reporterConnectors.ConnectorReport(Index).Optimize();
			
			if (m_reporterConnectors.ConnectorReport(Index) is ConnectionDesignFramework.Framework.IOptimizationNotification)
				((ConnectionDesignFramework.Framework.IOptimizationNotification)m_reporterConnectors.ConnectorReport(Index)).AfterOptimization();
		}
		
		/// <summary>
		/// This follows the base class's brace version but is keyed by connector position: nothing
		/// happens when UFM loads are absent, and otherwise one paragraph holds one equation set
		/// per load case and is closed by the finally block even on an exception.
		/// </summary>
		private void POnReportLoadEquations(ConnectorPosition Index)
		{
			if (m_UFMLoads == null) return;
			
			m_designer.ReportBegin(EParagraphType.Detail, LanguageReport.BraceInterfaceForces);
			try
			{
				for (int i = 0; i < m_designer.LoadsCursor.Count; i++)
				{
					m_UFMLoads.ReportEquations(Index, i);
				}				
			}
			finally 
			{
				m_designer.ReportEnd(); 
			}		
		}
		
		#endregion Report, Optimization Events
				
		protected override void ExecuteDesignObjects()
		{
			new TGussetConnectorsExecuter(m_reporterBraces, m_reporterConnectors).Execute();
		}		
		
		#region Constructors

		public GussetSupportDesignGB(
			IGussetDesignLoadsGB Loads,
			TGussetUFMLoadsGB UFMLoads,
			ConnectionDesigner Designer,
			SteelFrameConnectionOptimizer Optimizer,
			DesignCodeGB DesignCodeGB,
			EnumDictionary<BracePosition, TBraceDXF> Braces,
			GussetBracesDesignGB ReporterBraces,
			GussetConnectorsDesignGB ReporterConnectors,
			ConnectionDesignFramework.Joint.DesignParametersGB DesignParameters )
			: base(Loads, UFMLoads, Designer, Optimizer, DesignCodeGB, Braces, ReporterBraces, DesignParameters)
		{
			m_designer = Designer;
			m_reporterBraces = ReporterBraces;
			m_reporterConnectors = ReporterConnectors;
			m_UFMLoads = UFMLoads;
		}

		#endregion Constructors
		
		public override void Optimize()
		{
			m_reporterConnectors.OnExecuteConnector = this.POnOptimizeConnector;
			base.Optimize();
		}
		
		/// <summary>
		/// The connector callbacks are set before base.ReportGusset so they are already in place
		/// when the overridden ExecuteDesignObjects builds the executer.
		/// </summary>
		public override void ReportGusset()
		{
			m_reporterConnectors.OnExecuteLoadEquations = this.POnReportLoadEquations;
			m_reporterConnectors.OnExecuteConnector = this.POnReportConnector;
			base.ReportGusset();
		}
	}
}
