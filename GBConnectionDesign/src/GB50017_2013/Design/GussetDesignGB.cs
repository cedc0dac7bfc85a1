/*
 * Drives a gusset-plate connection through either an optimization pass or a reporting pass over
 * its braces and their web and flange connectors. Optimize and ReportGusset each point the shared
 * GussetBracesDesignGB reporter's callbacks at one set of handlers and then call
 * ExecuteDesignObjects, which builds a new executer over that reporter. The callbacks must
 * therefore be set before that call. Optimization handlers call Optimize on the report object for
 * the brace position, while report handlers first write a heading and then call Report.
 */
namespace GBConnectionDesign.GB50017_2013.Design
{
	using System;
	using SteelFrameConnectionElements;
	using SteelFrameConnectionElements.Connector;
	using SteelFrameConnectionElements.Optimization;
	using ConnectionDesignFramework.Reports;
	using ConnectionDesignFramework.Design;
	using global::GBConnectionDesign.GB50017_2013.DesignCode;
	using global::GBConnectionDesign.Loads;
	using global::GBConnectionDesign.LanguageStrings;
	using General.DataRepository;
	
	public class GussetDesignGB : ConnectionDesignFramework.Framework.IOptimizationNotification
	{
		
		#region Private Fields

		private IGussetDesignLoadsGB m_loads;
		/// <summary>
		/// This reporter is shared with the executer, and each Optimize or ReportGusset call
		/// overwrites its callback properties, so the most recent call decides which handlers run.
		/// </summary>
		private readonly GussetBracesDesignGB m_reporter;
		/// <summary>
		/// This may be null, in which case no interface-force equations are reported.
		/// </summary>
		private readonly TGussetUFMLoadsGB m_UFMLoads;
		private readonly ConnectionDesigner m_designer;

		#endregion Private Fields
		
		#region Report Events

		private void POnReportBrace(BracePosition Index)
		{
			m_reporter.ReportBraceHeading(Index);
			m_reporter.BraceReport(Index).Report();
		}

		private void POnReportFlangeConnector(BracePosition Index)
		{
			m_reporter.ReportFlangeConnectorHeading(Index);
			m_reporter.FlangeConnectorReport(Index).Report();
		}

		private void POnReportWebConnector(BracePosition Index)
		{
			m_reporter.ReportWebConnectorHeading(Index);
			m_reporter.WebConnectorReport(Index).Report();
		}
		
		/// <summary>
		/// Opens one detail paragraph titled with the brace interface forces and writes the UFM
		/// equations for this brace once per load case; with a Count of 3, ReportEquations runs for
		/// indices 0, 1 and 2.
		/// </summary>
		private void POnReportLoadEquations(BracePosition Index)
		{
			if (m_UFMLoads == null) return;
			
			m_designer.ReportBegin(EParagraphType.Detail, LanguageReport.BraceInterfaceForces);
			// The finally block closes the paragraph even if an equation report throws, keeping
			// ReportBegin and ReportEnd paired; the null return above happens before any paragraph
			// is opened.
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
		
		#endregion Report Events
		
		#region Optimization Events
		private void POnOptimizeBrace(BracePosition Index)
		{
			m_reporter.BraceReport(Index).Optimize();
		}

		private void POnOptimizeFlangeConnector(BracePosition Index)
		{
			m_reporter.FlangeConnectorReport(Index).Optimize();
		}

		private void POnOptimizeWebConnector(BracePosition Index)
		{
			m_reporter.WebConnectorReport(Index).Optimize();
		}
		#endregion Optimization Events

		/// <summary>
		/// This method is overridable so a subclass can run a different executer while reusing the
		/// callback setup in Optimize and ReportGusset.
		/// </summary>
		protected virtual void ExecuteDesignObjects()
		{
			new TGussetBracesExecuter(m_reporter).Execute();
		}

		#region Constructors

		public GussetDesignGB(	IGussetDesignLoadsGB Loads,
		                      	TGussetUFMLoadsGB UFMLoads,
		                      	ConnectionDesigner Designer,
		                      	SteelFrameConnectionOptimizer Optimizer,
		                      	DesignCodeGB DesignCodeGB,
		                      	EnumDictionary<BracePosition, TBraceDXF> Braces,
		                      	GussetBracesDesignGB Reporter,
		                      	ConnectionDesignFramework.Joint.DesignParametersGB DesignParameters
		                      )
		{
			m_loads = Loads;
			m_reporter = Reporter;
			m_designer = Designer;
			m_UFMLoads = UFMLoads;
		}

		#endregion Constructors

		#region Virtual Methods

		public virtual void Optimize()
		{
			m_reporter.OnExecuteBrace = this.POnOptimizeBrace;
			m_reporter.OnExecuteWebConnector = this.POnOptimizeWebConnector;
			m_reporter.OnExecuteFlangeConnector = this.POnOptimizeFlangeConnector;
			ExecuteDesignObjects();
		}
		
		public virtual void ReportGusset()
		{
			m_reporter.OnExecuteBrace = this.POnReportBrace;
			m_reporter.OnExecuteWebConnector = this.POnReportWebConnector;
			m_reporter.OnExecuteFlangeConnector = this.POnReportFlangeConnector;
			m_reporter.OnExecuteLoadEquations = this.POnReportLoadEquations;
			
			ExecuteDesignObjects();
		}
		#endregion Virtual Methods


		#region IOptimizationNotification Members

		public ConnectionDesignFramework.Framework.AfterOptimizationEvent AfterOptimization { set; get; }

		#endregion
	}
}
