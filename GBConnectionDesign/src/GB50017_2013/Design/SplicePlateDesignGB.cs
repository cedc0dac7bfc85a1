/*
 * Checks a bolted splice plate connection under axial load against the GB design code object and
 * writes the checks and capacities through the shared ConnectionDesigner. Each capacity getter
 * returns a nullable value and is not called directly; a matching Report method hands it to
 * ReportCapacity with the amplified load delegate and the connector location. Report passes this
 * object as an IDesignReport to SimpleDesignTemplate, which leads to the geometry checks and the
 * capacity paragraphs. Several getters call Transpose(true) on a plate before computing and again
 * in a finally block. Optimize runs the plate step, then the bolt step, then the optimizer.
 */
namespace GBConnectionDesign.GB50017_2013.Design
{
	using MathExtensions;
	using ConnectionDesignFramework.Database;
	using ConnectionDesignFramework.Design;
	using ConnectionDesignFramework.Framework;
	using global::GBConnectionDesign.LanguageStrings;
	using global::GBConnectionDesign.Loads;
	using SteelFrameConnectionElements.Connector;
	using SteelFrameConnectionElements.Design;
	using SteelFrameConnectionElements.Optimization;
	using global::GBConnectionDesign.GB50017_2013.DesignCode;
	using ConnectionDesignFramework.Joint;
	using ConnectionDesignFramework.Reports;
	using General.Core;

	/// <summary>
	/// Splice plate design.
	/// </summary>
	public partial class SplicePlateDesignGB : IDesign, IDesignReport
	{
		#region private members
		private const int BLOCK_SHEAR_OUTSIDE = 0;
		private const int BLOCK_SHEAR_INSIDE = 1;
		private readonly AxialDesignLoadsGB m_loads;
		private readonly ConnectionDesigner m_designer;
		private readonly SteelFrameConnectionOptimizer m_optimizer;
		private readonly DesignCodeGB m_designCode;
		private readonly TSplicePlateConnector m_connector;
		private readonly DesignParametersGB m_designParameters;

		/// <summary>
		/// All six Report helpers share this shape: a capacity delegate, a load delegate (full
		/// axial or tension only) and the connector location go to ReportCapacity.
		/// </summary>
		private RCapacity ReportBoltCapacity()
		{
			return m_designer.ReportCapacity(this.GetBoltShearCapacity, this.m_loads.AmplifiedAxial, 39, ((TConnector)this.m_connector).Location);
		}

		private RCapacity ReportSplicePlateTensionYielding()
		{
			return m_designer.ReportCapacity(this.GetSplicePlateTensionYielding, this.m_loads.AmplifiedAxialTension, 41, ((TConnector)this.m_connector).Location);
		}

		private RCapacity ReportSplicePlateTensionRupture()
		{
			return m_designer.ReportCapacity(GetSplicePlateTensionRupture, this.m_loads.AmplifiedAxialTension, 40, ((TConnector)this.m_connector).Location);
		}

		private RCapacity ReportSplicePlateBearing()
		{
			return m_designer.ReportCapacity(GetSplicePlateBearing, this.m_loads.AmplifiedAxial, 38, ((TConnector)this.m_connector).Location);
		}

		private RCapacity ReportGussetPlateBearing()
		{
			return m_designer.ReportCapacity(GetGussetPlateBearing, this.m_loads.AmplifiedAxial, 55, ((TConnector)this.m_connector).Location);
		}

		private RCapacity ReportBracePlateBearing()
		{
			return m_designer.ReportCapacity(GetBracePlateBearing, this.m_loads.AmplifiedAxial, 4, ((TConnector)this.m_connector).Location);
		}
		#endregion

		#region methods

		/// <summary>
		/// Each plate has nrow holes across the section, so a double connector counts two plates;
		/// for example, nrow = 3 doubled gives 6 holes.
		/// </summary>
		private int GetNofHoles()
		{
			if (((TConnector)this.m_connector).DoubleConnector)
			{
				return 2 * this.m_connector.SplicePlate.nrow;
			}
			return this.m_connector.SplicePlate.nrow;
		}

		/// <summary>
		/// The gross area is tp * Width times the number of plates. The design code then subtracts
		/// holes of size d, using the hole count from GetNofHoles.
		/// </summary>
		private double GetAn()
		{
			double d = m_designCode.BoltHoleDimension(m_connector.SplicePlate.Bolt.Diameter, m_connector.SplicePlate.HoleType, false, m_connector.SplicePlate.VertSlot, true);
			return m_designCode.GetSectionNetArea(m_connector.SplicePlate.tp* m_connector.SplicePlate.Width * GetConnectorNumber(), m_connector.SplicePlate.tp, d, GetNofHoles());
		}

		/// <summary>
		/// Each edge distance and spacing check passes the current value, a code minimum and a code
		/// maximum; the weld check passes null for the upper bound, so only a minimum applies.
		/// </summary>
		private SmallDimensionCheckConstrains CheckPlateLeH()
		{
			return new SmallDimensionCheckConstrains(m_connector.SplicePlate.LeH, m_designCode.GetMinLeH(m_connector.SplicePlate, m_designParameters.ShearedEdges), m_designCode.MaximumEdgeDistance(m_connector.SplicePlate.HoleType, m_connector.SplicePlate.Bolt.Diameter, m_connector.SplicePlate.tp));
		}

		private SmallDimensionCheckConstrains CheckPlateLeV()
		{
			return new SmallDimensionCheckConstrains(m_connector.SplicePlate.LeV, m_designCode.GetMinLeV(m_connector.SplicePlate, m_designParameters.ShearedEdges), m_designCode.MaximumEdgeDistance(m_connector.SplicePlate.HoleType, m_connector.SplicePlate.Bolt.Diameter, m_connector.SplicePlate.tp));
		}

		private SmallDimensionCheckConstrains CheckPlateSpaH()
		{
			return new SmallDimensionCheckConstrains(m_connector.SplicePlate.SpaH, m_designCode.GetRecommendedSpacing(m_connector.SplicePlate.Bolt), m_designCode.GetMaximumBoltSpacing(m_connector.SplicePlate, m_connector.SplicePlate.Bolt));
		}

		private SmallDimensionCheckConstrains CheckPlateSpaV()
		{
			return new SmallDimensionCheckConstrains(m_connector.SplicePlate.SpaV,m_designCode.GetRecommendedSpacing(m_connector.SplicePlate.Bolt), m_designCode.GetMaximumBoltSpacing(m_connector.SplicePlate, m_connector.SplicePlate.Bolt));
		}
		
		private SmallDimensionCheckConstrains CheckPlateWeldMinLength()
		{
			return new SmallDimensionCheckConstrains(m_connector.SplicePlate.WeldLength, this.m_designCode.MinimumWeldLength(m_connector.SplicePlate.WeldD), null);
		}
		
		/// <summary>
		/// A double connector means two splice plates, which doubles areas and bolt group capacity.
		/// </summary>
		private int GetConnectorNumber()
		{
			if (!((TConnector)this.m_connector).DoubleConnector)
				return 1;
			return 2;
		}

		private bool IsBraceBlockShearApplicable()
		{
			var b1 = ((TConnector)this.m_connector).BeamPlate.Section.Shape != SectionShapes.Pipe;
			var b2 = ((TConnector)this.m_connector).BeamPlate.nrow > 1;
			return b1 || b2;
		}

		/// <summary>
		/// This is the span between the first and last bolt columns, (ncol - 1) * SpaH; a single
		/// column gives 0, so no long-joint reduction applies.
		/// </summary>
		private double GetEffctiveLength()
		{
			var result = 0.0;
			result = ((m_connector.SplicePlate.ncol - 1) * m_connector.SplicePlate.SpaH);
			return result;
		}

		/// <summary>
		/// The Transpose(true) here is paired with the call in finally, which runs even if the
		/// calculation throws, so each evaluation makes two Transpose calls on the plate.
		/// </summary>
		private double? GetBoltShearCapacity()
		{
			m_connector.SplicePlate.Transpose(true);
			try
			{
				int connectorNumber = GetConnectorNumber();
				Bolt bolt = m_connector.SplicePlate.Bolt;
				int ncol = m_connector.SplicePlate.ncol;
				int nrow = m_connector.SplicePlate.nrow;
				double holeFactorK = this.m_designCode.GetHoleFactorK(this.m_connector.HoleType, this.m_connector.VertSlot);
				// The group capacity covers all ncol * nrow bolts, scaled by the plate count and
				// the hole factor.
				double boltGroupNvb = this.m_designCode.GetBoltGroupNvb(ncol * nrow, bolt, connectorNumber, holeFactorK);
				var boltHoleDimension = this.m_designCode.BoltHoleDimension(this.m_connector.Bolt.Diameter, this.m_connector.HoleType, false, m_connector.SplicePlate.VertSlot, false);
				var effctiveLength = GetEffctiveLength();
				// Long joints get a reduced capacity. For example, ncol = 6 and SpaH = 80 give
				// 400, and a hole dimension of 22 gives a limit of 330, so the reduction is used.
				if (effctiveLength > 15.0 * boltHoleDimension)
				{
					return new double? (this.m_designCode.GetReductionBoltNvb(boltGroupNvb, boltHoleDimension, effctiveLength));
				}
				return new double?(boltGroupNvb);
			}
			finally
			{
				m_connector.SplicePlate.Transpose(true);
			}
		}

		private double? GetSplicePlateTensionYielding()
		{
			// When the amplified tension is below MathEx.ZERO, the member is not in tension and
			// the getter returns an empty value instead of a capacity.
			if (this.m_loads.AmplifiedAxialTension() < MathEx.ZERO)
				return new double?();
			double steelStrengthF = this.m_designCode.GetSteelStrengthF(this.m_connector.SplicePlate.tp, this.m_connector.SplicePlate.Material.Fu);
			// The yielding area is the gross plate section tp * Width, with strength f from the
			// plate thickness and Fu, multiplied by the plate count.
			return new double?(this.m_designCode.TensileYielding(steelStrengthF, this.m_connector.SplicePlate.tp * this.m_connector.SplicePlate.Width, (double)GetConnectorNumber()));
		}

		private double? GetSplicePlateTensionRupture()
		{
			if (this.m_loads.AmplifiedAxialTension() < MathEx.ZERO)
				return new double?();
			int ncol = this.m_connector.SplicePlate.ncol;
			int nrow = this.m_connector.SplicePlate.nrow;
			// Bearing-type bolts use plain net-section rupture; other slip classes use the
			// friction formula, which also takes the column count and the total bolt count.
			if (this.m_connector.Bolt.SlipClass == BoltSlipClass.Bearing)
			{
				return new double? (this.m_designCode.TensileRupture(this.m_connector.SplicePlate.Material.Fu, this.GetAn()));
			}
			return new double? (this.m_designCode.TensileRuptureFrictionConnection(this.m_connector.SplicePlate.Material.Fu, this.GetAn(), ncol, ncol * nrow));
		}

		private double? GetSplicePlateBearing()
		{
			m_connector.SplicePlate.Transpose(true);
			try
			{
				// Bearing per bolt depends on bolt diameter, plate thickness and a bearing
				// strength derived from the plate Fu.
				return new double? (this.m_designCode.GetBoltBearing(this.m_connector.SplicePlate.Bolt.Diameter, this.m_connector.SplicePlate.tp, this.m_designCode.GetBoltFc(this.m_connector.SplicePlate.Material.Fu)));
			}
			finally
			{
				m_connector.SplicePlate.Transpose(true);
			}
		}

		/// <summary>
		/// This mirrors GetSplicePlateBearing but reads the support plate of the connector.
		/// </summary>
		private double? GetGussetPlateBearing()
		{
			((TConnector)this.m_connector).SupportPlate.Transpose(true);
			try
			{
				return new double? (this.m_designCode.GetBoltBearing(((TConnector)this.m_connector).SupportPlate.Bolt.Diameter, ((TConnector)this.m_connector).SupportPlate.tp, this.m_designCode.GetBoltFc(((TConnector)this.m_connector).SupportPlate.Material.Fu)));
			}
			finally
			{
				((TConnector)m_connector).SupportPlate.Transpose(true);
			}
		}

		/// <summary>
		/// This uses the beam plate of the connector; its report passes its own report number.
		/// </summary>
		private double? GetBracePlateBearing()
		{
			((TConnector)this.m_connector).BeamPlate.Transpose(true);
			try
			{
				return new double? (this.m_designCode.GetBoltBearing(((TConnector)this.m_connector).BeamPlate.Bolt.Diameter, ((TConnector)this.m_connector).BeamPlate.tp, this.m_designCode.GetBoltFc(((TConnector)this.m_connector).BeamPlate.Material.Fu)));
			}
			finally
			{
				((TConnector)m_connector).BeamPlate.Transpose(true);
			}
		}
		
		/// <summary>
		/// ReportBegin and ReportEnd bracket a report paragraph; the finally block closes the
		/// paragraph even if a check throws.
		/// </summary>
		void ReportGeometryConnector()
		{
			m_designer.ReportBegin(EParagraphType.Connector, LanguageReport.SplicePlates);
			try
			{
				this.m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, CheckPlateLeV, DataType.Length);
				this.m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, CheckPlateLeH, DataType.Length);
				this.m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, CheckPlateSpaH, DataType.Length);
				this.m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing, CheckPlateSpaV, DataType.Length);
				// A weld length check is added only when the plate has a weld length above zero.
				if (this.m_connector.SplicePlate.WeldLength > 0.0)
					this.m_designer.ReportCheck(LanguageReport.MinimumWeldLength, this.CheckPlateWeldMinLength, DataType.Length);
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		/// <summary>
		/// Shear, yielding and rupture are always listed. Plate bearing appears only for
		/// bearing-type bolts, matching the same condition in GetSplicePlateTensionRupture.
		/// </summary>
		void ReportConnectorBeamSideCapacities()
		{
			m_designer.ReportBegin(EParagraphType.Capacity, LanguageReport.SplicePlates);
			try
			{
				this.ReportBoltCapacity();
				this.ReportSplicePlateTensionYielding();
				this.ReportSplicePlateTensionRupture();
				if (this.m_connector.Bolt.SlipClass == BoltSlipClass.Bearing)
					this.ReportSplicePlateBearing();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}
		
		void ReportBeamSideCapacities()
		{
			m_designer.ReportBegin(EParagraphType.Capacity, LanguageReport.BeamSide(((TConnector)this.m_connector).Location));
			try
			{
				// Brace plate bearing is reported only for bearing-type bolts; otherwise the
				// paragraph is empty.
				if (this.m_connector.Bolt.SlipClass == BoltSlipClass.Bearing)
					this.ReportBracePlateBearing();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		/// <summary>
		/// This opens and closes a support side paragraph with no checks inside it.
		/// </summary>
		void ReportSupportSideCapacities()
		{
			m_designer.ReportBegin(EParagraphType.Capacity, LanguageReport.SupportSide(((TConnector)this.m_connector).Location));
			try
			{
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}
#endregion
		#region public methods
		/// <summary>
		/// Initializes a new instance of the <see cref="SplicePlateDesignGB"/> class.
		/// </summary>
		/// <param name="Loads">Design loads.</param>
		/// <param name="Designer">Connection designer.</param>
		/// <param name="Optimizer">Optimizer design.</param>
		/// <param name="DesignCodeGB">The design code GB.</param>
		/// <param name="SplicePlate">The splice plate connector.</param>
		/// <param name="DesignParameters">design parameters.</param>
		public SplicePlateDesignGB(AxialDesignLoadsGB Loads,
			ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer,
			DesignCodeGB DesignCodeGB,
			TSplicePlateConnector SplicePlate,
			DesignParametersGB DesignParameters)
		{
			m_loads = Loads;
			m_designer = Designer;
			m_optimizer = Optimizer;
			m_designCode = DesignCodeGB;
			m_connector = SplicePlate;
			m_designParameters = DesignParameters;
		}

		/// <summary>
		/// Optimizes the decision variables in the bolted plate connection.
		/// </summary>
		public void Optimize()
		{
			// The order is fixed: plate variables first, then bolts, then the optimizer run that
			// evaluates them together.
			this.OptimizePlate();
			this.OptimizeBolts();
			((ConnectionOptimizer)this.m_optimizer).Run();
		}

		/// <summary>
		/// Reports the design.
		/// </summary>
		public void Report()
		{
			// Without loads there are no demands to compare against, so nothing is reported.
			if (m_loads == null)
				return;

			new SimpleDesignTemplate(m_designer, this, m_loads.DataTable).Report();
		}

		void IDesignReport.ReportGeometry()
		{
			this.ReportGeometryConnector();
		}

		/// <summary>
		/// The paragraphs are written in this order: connector capacities, then beam side, then
		/// support side.
		/// </summary>
		void IDesignReport.ReportCapacities()
		{
			ReportConnectorBeamSideCapacities();
			this.ReportBeamSideCapacities();
			this.ReportSupportSideCapacities();
		}

		void IDesignReport.CollectWarnings()
		{
		}

		void IDesignReport.CollectNotes()
		{
		}

		int IDesignReport.Location
		{
			// The location comes from the connector and is the same value that every
			// ReportCapacity call passes.
			get { return ((TConnector)this.m_connector).Location; }
		}
		#endregion
	}
}
