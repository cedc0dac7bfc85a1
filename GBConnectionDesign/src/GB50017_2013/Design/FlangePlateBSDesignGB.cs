namespace GBConnectionDesign.GB50017_2013.Design
{
	using ConnectionDesignFramework;
	using SteelFrameConnectionElements.Connector;
	using SteelFrameConnectionElements.Definitions.Elements;
	using global::GBConnectionDesign.GB50017_2013.DesignCode;
	using ConnectionDesignFramework.Design;
	using ConnectionDesignFramework.Framework;
	using global::GBConnectionDesign.LanguageStrings;
	using ConnectionDesignFramework.Joint;
	using global::GBConnectionDesign.Loads;
	using SteelFrameConnectionElements.Design;
	using SteelFrameConnectionElements.Optimization;

    /// <summary>
    /// Flange plate design beam side.
    /// </summary>
    public class FlangePlateBSDesignGB : IDesign
	{
		#region private fields

		/// <summary>
		/// All optimization and report content is delegated to this inner design. This class only
		/// adds the code header.
		/// </summary>
		private readonly FlangePlateDesignBaseGB m_symmetricDesign;

		private readonly ConnectionDesigner m_designer;

		private readonly SupportBeamDesignLoadsMomentConnectionsGB m_loads;

		private readonly DesignCodeGB m_designCode;

		#endregion

		#region constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="FlangePlateBSDesignGB" /> class.
		/// </summary>
		/// <param name="Loads">Design loads.</param>
		/// <param name="Designer">Connection designer.</param>
		/// <param name="Optimizer">Optimization class.</param>
		/// <param name="DesignCodeGB">The design code.</param>
		/// <param name="FlangePlate">The flange plate.</param>
		/// <param name="DesignParameters">The design parameters.</param>
		/// <param name="limits">The geometric limits.</param>
		/// <param name="compatibilityMethod">The compatibility method.</param>
		/// <param name="fitInBeamMethod">The fit in beam method.</param>
		public FlangePlateBSDesignGB(SupportBeamDesignLoadsMomentConnectionsGB Loads,
			ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer,
			DesignCodeGB DesignCodeGB,
			ConnectorInfoObsolete FlangePlate,
			DesignParametersGB DesignParameters, 
			RGeometricLimits limits, GetBooleanDelegate compatibilityMethod, GetBooleanDelegate fitInBeamMethod)
		{

			this.m_designer = Designer;

			m_loads = Loads;

			//create internal object

			this.m_symmetricDesign = new FlangePlateDesignBaseGB(Loads, Designer, Optimizer, DesignCodeGB, FlangePlate, DesignParameters, limits, compatibilityMethod, fitInBeamMethod);
			// The design code is used only by Report, for the header text.
			m_designCode = DesignCodeGB;
		}

		#endregion

		#region public methods

		/// <summary>
		/// Optimizes this design.
		/// </summary>
		public void Optimize()
		{
			this.m_symmetricDesign.Optimize();
		}

		/// <summary>
		/// Reports this design.
		/// </summary>
		public void Report()
		{
			//report the header
			m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, this.m_designCode.Description));

			// The blank line separates the header from the body. Both are written even when loads
			// are null.
			this.m_designer.ReportText(string.Empty);

			//write report
			if (m_loads == null)
				return;

			new DesignTemplate(this.m_designer, this.m_symmetricDesign, new EquationNomenclature(), this.m_loads.DataTable).Report();
		}

		#endregion
	}
}
