namespace GBConnectionDesign.GB50017_2013.Design
{
	using SteelFrameConnectionElements.Connector;
	using global::GBConnectionDesign.GB50017_2013.DesignCode;
	using ConnectionDesignFramework.Design;
	using ConnectionDesignFramework.Framework;
	using global::GBConnectionDesign.LanguageStrings;
	using ConnectionDesignFramework.Joint;
	using global::GBConnectionDesign.Loads;
	using SteelFrameConnectionElements.Design;
	using SteelFrameConnectionElements.Optimization;

    /// <summary>
    /// Flange plate design connection to column web.
    /// </summary>
    public class FlangePlateCSDesignGB : IDesign
	{
		#region private fields

		private readonly FlangePlateBaseCSDesignGB mTopDesign;

		private readonly FlangePlateBaseCSDesignGB mBottomDesign;

		private readonly ConnectionDesigner mDesigner;

		private readonly SupportBeamDesignLoadsMomentConnectionsGB mLoads;

		private readonly DesignCodeGB mDesignCode;

		#endregion

		#region constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="FlangePlateCSDesignGB"/> class.
		/// </summary>
		/// <param name="loads">Design loads.</param>
		/// <param name="Designer">Connection designer.</param>
		/// <param name="Optimizer">The convergence control.</param>
		/// <param name="DesignCodeGB">The design code.</param>
		/// <param name="TopFlangePlate">The top flange plate.</param>
		/// <param name="BottomFlangePlate">The bottom flange plate.</param>
		/// <param name="DesignParameters">Design parameters.</param>
		public FlangePlateCSDesignGB(SupportBeamDesignLoadsMomentConnectionsGB loads,
			ConnectionDesigner Designer,
			SteelFrameConnectionOptimizer Optimizer,
			DesignCodeGB DesignCodeGB,
			TFlangePlateConnectorICS TopFlangePlate,
			TFlangePlateConnectorICS BottomFlangePlate,
			DesignParametersGB DesignParameters)
		{
			this.mDesigner = Designer;

			// Report reads mLoads.DataTable without checking for null, so loads must be set before
			// reporting.
			this.mLoads = loads;

			// The top and bottom plates get separate designs that share the same loads, designer,
			// optimizer and parameters.
			this.mTopDesign = new FlangePlateBaseCSDesignGB(loads, Designer, Optimizer, DesignCodeGB, TopFlangePlate, DesignParameters);

			this.mBottomDesign = new FlangePlateBaseCSDesignGB(loads, Designer, Optimizer, DesignCodeGB, BottomFlangePlate, DesignParameters);

			this.mDesignCode = DesignCodeGB;
		}

		#endregion

		#region public methods

		/// <summary>
		/// Reports this design.
		/// </summary>
		public void Report()
		{
			//report the header
			this.mDesigner.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, this.mDesignCode.Description));

			// The template reports the top design before the bottom one, in array order.
			this.mDesigner.ReportText(string.Empty);

			//write report
			new DesignTemplate(this.mDesigner, new IDesignReport[]{this.mTopDesign, this.mBottomDesign}, new EquationNomenclature(), this.mLoads.DataTable).Report();


		}

		/// <summary>
		/// Optimizes this instance.
		/// </summary>
		public void Optimize()
		{
			// Each plate is optimized on its own, top first.
			this.mTopDesign.Optimize();
			this.mBottomDesign.Optimize();
		}

		#endregion
	}
}
