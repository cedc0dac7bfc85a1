namespace GBConnectionDesign.GB50017_2013.Design
{
	using System;
	using SteelFrameConnectionElements.Definitions.Elements;
	using SteelFrameConnectionElements.Definitions.Connectors;
	using MathExtensions;
	using global::GBConnectionDesign.Loads;
	using SteelFrameConnectionElements;
	using global::GBConnectionDesign.GB50017_2013.DesignCode;
	using ConnectionDesignFramework.Joint;
	using ConnectionDesignFramework.Design;

    /// <summary>
    /// Column panel zone design.
    /// </summary>
    public class ColumnPanelZoneDesignerGB
	{
		#region private fields

		private DesignCodeGB mDesignCode;

		private readonly DesignParametersGB mDesignParameters;

		private SupportBeamDesignLoadsMomentConnectionsGB mLoads;
		
		private StiffenerWebDoublerPlateDesignerGB FDoublerStiffenerDesignerGB;

		/// <summary>
		/// The stiffener designers are null until assigned through their properties. The Report*
		/// methods skip a null designer.
		/// </summary>
		private StiffenerTransverseDesignerGB FTransverseStiffenerDesignerGB;

		private DiagonalStiffenersDesignerGB FDiagonalStiffenersDesignerGB;

		private RBeamIInfo mBeamMemberInfo;

		private RSupportInfo mSupportMemberInfo;

		private RColumnPanelZoneInfo mColumnPanelZoneInfo;

		/// <summary>
		/// The opposite beam and connector data are set only by AssignOppositeData. They stay null
		/// until it is called.
		/// </summary>
		private RBeamIInfo FOppositeBeamMemberInfo;

		private RBeamToColumnConnectorInfo FOppositeConnectorInfo;

		private MomentConnectorTypes mConnectorType;

		/// <summary>
		/// This is set only through AssignMomentConnectorInfo.
		/// </summary>
		private double FPlateThickness;

		private double FBearingLengthTop;

		private double FBearingLengthBottom;

		/// <summary>
		/// These flexural yielding values are only stored here. They are assigned from outside
		/// through the properties.
		/// </summary>
		private double FUnreinforcedBoltedSupportTopFlangeFlexuralYielding;

		private double FUnreinforcedBoltedSupportBottomFlangeFlexuralYielding;

		private readonly ConnectionDesigner mDesigner;

		#endregion
		#region private methods

		private double GetMaxBeamDepth()
		{
			// When HasOppositeConnection is set, the opposite beam data must already be assigned,
			// or reading d fails.
			if(this.mDesignParameters.HasOppositeConnection)
			{
				return Math.Max(this.FOppositeBeamMemberInfo.d, this.mBeamMemberInfo.d);
			}
			else
			{
				return this.mBeamMemberInfo.d;
			}
		}

		/// <summary>
		/// The support web thickness is the column web, plus the doubler thickness when a doubler
		/// is used. For example, tw 10 with a doubler giving 8 yields 18. A doubler type requires
		/// DoublerStiffenerDesignerGB to be assigned.
		/// </summary>
		private double GetSupportWebDesignThickness()
		{
			//two-sided unless panel zone doublers are used
			double result = this.mSupportMemberInfo.SectionTw;

			if (this.mColumnPanelZoneInfo.WebStiffenerType == WebStiffenerType.Doubler)
			{
				result += this.FDoublerStiffenerDesignerGB.DoublerThicknessForSupportWebDesign;
			}

			return result;
		}

		/// <summary>
		/// Get the bearing length for the opposite connection
		/// </summary>
		/// <remarks>For flush, directly welded connections, returns the beam’s flange thickness.
		/// For extended, unstiffened connections, returns the extended plate thickness plus two times the fillet
		/// weld thickness.
		/// For extended, stiffened connections, returns twice the end plate thickness.</remarks>
		/// <returns>The bearing length</returns>
		private double GetBearingLengthLeft()
		{
			double result = 0;

			// Requires AssignOppositeData first. Worked values: extended unstiffened with a 20
			// plate and an 8 weld gives 20 + 2*8 = 36. Extended stiffened with a 20 plate gives
			// 40. Any other connector type returns 0.
			switch (this.FOppositeConnectorInfo.ConnectorType)
			{
				case MomentConnectorTypes.FlushStiffened:
				case MomentConnectorTypes.FlushUnstiffened:
					// Both flush types use only the top flange thickness of the opposite beam.
					result = this.FOppositeBeamMemberInfo.tftop;
					break;
				case MomentConnectorTypes.ExtendedUnstiffened:
					result = this.FOppositeConnectorInfo.BasicPlateInfo.Thickness + 2.0 * this.FOppositeConnectorInfo.WeldSize;
					break;
				case MomentConnectorTypes.ExtendedStiffened:
					result = 2.0 * this.FOppositeConnectorInfo.BasicPlateInfo.Thickness;
					break;
			}

			return result;
		}

		#endregion

		#region protected methods

		/// <summary>
		/// Report on the support side geometry.
		/// </summary>
		protected virtual void ReportGeometrySupportSide()
		{
		}

		/// <summary>
		/// Reports the web doubler or continuity plate geometry.
		/// </summary>
		protected virtual void ReportGeometryWebDoublerStiffener()
		{
			// With no doubler designer assigned, no doubler geometry is reported.
			if (this.FDoublerStiffenerDesignerGB != null)
				this.FDoublerStiffenerDesignerGB.ReportGeometryDoubler();
		}

		/// <summary>
		/// Reports the transverse stiffener geometry.
		/// </summary>
		protected virtual void ReportGeometryTransverseStiffener()
		{
			// With no transverse stiffener designer assigned, no transverse stiffener geometry is
			// reported.
			if (this.FTransverseStiffenerDesignerGB != null)
				this.FTransverseStiffenerDesignerGB.ReportGeometryTransverseStiffener();
		}

		#endregion

		#region public methods

		/// <summary>
		/// Initializes a new instance of the <see cref="ColumnPanelZoneDesignerGB" /> class.
		/// </summary>
		/// <param name="Loads">Design loads.</param>
		/// <param name="Designer">Connection designer.</param>
		/// <param name="Optimizer">Optimializer design.</param>
		/// <param name="DesignCodeGB">The design code GB.</param>
		/// <param name="DesignParameters">Design parameters.</param>
		/// <param name="BeamMemberInfo">Beam member information.</param>
		/// <param name="SupportMemberInfo">Support member information.</param>
		/// <param name="ColumnPanelZoneInfo">Column panel zone information.</param>
		/// <param name="MomentConnectorType">Type of the moment connector.</param>
		public ColumnPanelZoneDesignerGB(SupportBeamDesignLoadsMomentConnectionsGB Loads,
			ConnectionDesigner Designer, SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer Optimizer,
			DesignCodeGB DesignCodeGB,
			DesignParametersGB DesignParameters,
			RBeamIInfo BeamMemberInfo,
			RSupportInfo SupportMemberInfo,
			RColumnPanelZoneInfo ColumnPanelZoneInfo,
			MomentConnectorTypes MomentConnectorType)
		{
			mLoads = Loads;

			mDesigner = Designer;
			
			mDesignCode = DesignCodeGB;

			this.mDesignParameters = DesignParameters;

			this.mBeamMemberInfo = BeamMemberInfo;

			this.mSupportMemberInfo = SupportMemberInfo;

			this.mColumnPanelZoneInfo = ColumnPanelZoneInfo;

			this.mConnectorType = MomentConnectorType;
		}

		/// <summary>
		/// Assigns the opposite information.
		/// </summary>
		/// <param name="OppositeBeamMemberInfo">Opposite beam member information.</param>
		/// <param name="OppositeConnectorInfo">Opposite connector information.</param>
		public virtual void AssignOppositeData(RBeamIInfo OppositeBeamMemberInfo, RBeamToColumnConnectorInfo OppositeConnectorInfo)
		{
			this.FOppositeBeamMemberInfo = OppositeBeamMemberInfo;
			this.FOppositeConnectorInfo = OppositeConnectorInfo;
		}

		/// <summary>
		/// Assigns the moment connector information.
		/// </summary>
		/// <param name="PlateThickness">Plate thickness.</param>
		public void AssignMomentConnectorInfo(double PlateThickness)
		{
			this.FPlateThickness = PlateThickness;
		}

		/// <summary>
		/// Reports the column panel zone geometry.
		/// </summary>
		public virtual void ReportGeometryColumnPanelZone()
		{
			//Report the geometry of the support side
			this.ReportGeometrySupportSide();

			//Report the geometry of the transverse stiffener
			this.ReportGeometryTransverseStiffener();

			//Report the geometry of the doubler
			this.ReportGeometryWebDoublerStiffener();
		}

		/// <summary>
		/// Reports the panel zone capacities for opposite side bearing.
		/// </summary>
		public virtual void ReportColumnPanelZoneCapacities()
		{
		}


		/// <summary>
		/// Gets or sets the bearing length top.
		/// </summary>
		/// <value>
		/// The bearing length top.
		/// </value>
		public double BearingLengthTop
		{
			get { return this.FBearingLengthTop; }
			set { this.FBearingLengthTop = value; }
		}

		/// <summary>
		/// Gets or sets the bearing length bottom.
		/// </summary>
		/// <value>
		/// The bearing length bottom.
		/// </value>
		public double BearingLengthBottom
		{
			get { return this.FBearingLengthBottom; }
			set { this.FBearingLengthBottom = value; }
		}

		/// <summary>
		/// Gets or sets the top flange flexure.
		/// </summary>
		/// <value>
		/// The top flange flexure.
		/// </value>
		public double UnreinforcedBoltedSupportTopFlangeFlexuralYielding
		{
			get { return this.FUnreinforcedBoltedSupportTopFlangeFlexuralYielding; }
			set { this.FUnreinforcedBoltedSupportTopFlangeFlexuralYielding = value; }
		}

		/// <summary>
		/// Gets or sets the bottom flange flexure.
		/// </summary>
		/// <value>
		/// The bottom flange flexure.
		/// </value>
		public double UnreinforcedBoltedSupportBottomFlangeFlexuralYielding
		{
			get { return this.FUnreinforcedBoltedSupportBottomFlangeFlexuralYielding; }
			set { this.FUnreinforcedBoltedSupportBottomFlangeFlexuralYielding = value; }
		}

		/// <summary>
		/// Gets or sets the transverse stiffener designer GB.
		/// </summary>
		/// <value>
		/// The transverse stiffener designer GB.
		/// </value>
		public StiffenerTransverseDesignerGB TransverseStiffenerDesignerGB
		{
			get { return this.FTransverseStiffenerDesignerGB; }
			set { this.FTransverseStiffenerDesignerGB = value; }
		}

		/// <summary>
		/// Gets or sets the doubler stiffener designer GB.
		/// </summary>
		/// <value>
		/// The doubler stiffener designer GB.
		/// </value>
		public StiffenerWebDoublerPlateDesignerGB DoublerStiffenerDesignerGB
		{
			get { return this.FDoublerStiffenerDesignerGB; }
			set { this.FDoublerStiffenerDesignerGB = value; }
		}

		/// <summary>
		/// Gets or sets the diagonal stiffeners designer GB.
		/// </summary>
		/// <value>
		/// The diagonal stiffeners designer GB.
		/// </value>
		public DiagonalStiffenersDesignerGB DiagonalStiffenersDesignerGB
		{
			get { return this.FDiagonalStiffenersDesignerGB; }
			set { this.FDiagonalStiffenersDesignerGB = value; }
		}

		#endregion
	}
}
