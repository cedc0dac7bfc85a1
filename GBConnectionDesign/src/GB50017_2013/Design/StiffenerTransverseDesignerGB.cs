/*
 * Holds the geometry inputs for one transverse stiffener on a support member and reports its
 * thickness check. The constructor only stores references. Callers then supply the connector size,
 * the support I-section dimensions and the opposite-connector data through the Assign methods.
 * Those calls must come before the length helpers run, because the helpers read
 * FSupportSectionInfo and FIsFlangeForcesCoincide. ReportGeometryTransverseStiffener hands the
 * designer a delegate that compares the plate thickness with a minimum. The Unreinforced
 * properties only store values that outside code writes and reads.
 */
namespace GBConnectionDesign.GB50017_2013.Design
{
	using Bentley.Structural.Units;
	using General.Core;
	using global::GBConnectionDesign.GB50017_2013.DesignCode;
	using global::GBConnectionDesign.Loads;
	using ConnectionDesignFramework.Design;
	using ConnectionDesignFramework.Joint;
	using global::GBConnectionDesign.LanguageStrings;
	using SteelFrameConnectionElements.Definitions.Connectors;
	using SteelFrameConnectionElements.Optimization;

	public class StiffenerTransverseDesignerGB
	{
		private readonly DesignCodeGB mDesignCode;
		private readonly SupportBeamDesignLoadsMomentConnectionsGB mLoads;
		private readonly RStiffenerTransverseInfo mTransverseStiffenerInfo;
		private readonly double mMemberSkewAngle;

		private double FConnectorWidth;
		private double FConnectorThickness;
		private double FOppositeConnectorThickness;
		private bool FIsFlangeForcesCoincide;
		/// <summary>
		/// Set only by AssignSupportSectionInfo. The compressive and weld length helpers read it
		/// only when there is an opposite connection whose flange forces coincide.
		/// </summary>
		private RBasicISectionInfo FSupportSectionInfo;

		private double FUnreinforcedRightLocalWebYielding;
		//Flexure
		private double FUnreinforcedTopFlangeLocalBending;
		private double FUnreinforcedBottomFlangeLocalBending;
		private double FUnreinforcedWebCompressionBuckling;
		private bool FIsWebCompressionBucklingApplies;
		private readonly ConnectionDesigner mDesigner;
		private readonly DesignParametersGB mDesignParameters;

		private RStiffenerBasicPlateInfo GetStiffenerBasicInfo()
		{
			return this.mTransverseStiffenerInfo.BasicPlateInfo;
		}

		/// <summary>
		/// The corner clip takes away bearing width. For example, a 100 mm wide plate with a 20 mm
		/// clip gives 80 mm.
		/// </summary>
		private double GetStiffenerEffectiveWidth()
		{
			return this.GetStiffenerBasicInfo().Width - this.GetStiffenerBasicInfo().CornerClipLength;
		}

		/// <summary>
		/// When an opposite connection exists and its flange forces line up, the stiffener runs the
		/// whole clear web depth between the flanges, Depth - 2·Tf. For example, 400 - 2·16 = 368
		/// mm. If either condition is false, the plate's own length is used.
		/// </summary>
		private double GetStiffenerLengthForCompressiveCalcs()
		{
			if (this.mDesignParameters.HasOppositeConnection)
			{
				if (this.FIsFlangeForcesCoincide)
				{
					return this.FSupportSectionInfo.Depth - 2.0 * this.FSupportSectionInfo.Tf;
				}
			}

			return this.GetStiffenerBasicInfo().Length;
		}

		/// <summary>
		/// Uses the same condition as the compressive length, but takes half the clear depth. For
		/// example, (400 - 2·16) / 2 = 184 mm. Otherwise it falls back to the full plate length.
		/// </summary>
		private double GetStiffenerLengthForWeldCalcs()
		{
			if (this.mDesignParameters.HasOppositeConnection)
			{
				if (this.FIsFlangeForcesCoincide)
				{
					return (this.FSupportSectionInfo.Depth - 2.0 * this.FSupportSectionInfo.Tf) / 2.0;
				}
			}

			return this.GetStiffenerBasicInfo().Length;
		}

		/// <summary>
		/// Pairs the actual plate thickness with the minimum from the virtual
		/// GetMinTransverseStiffenerThickness, so a derived class changes the limit without
		/// touching this check.
		/// </summary>
		private SmallDimensionCheckConstrains CheckTransverseStiffenerThickness()
		{
			return new SmallDimensionCheckConstrains(this.GetStiffenerBasicInfo().Thickness, this.GetMinTransverseStiffenerThickness());
		}

		protected int GetLocation()
		{
			return 0;
		}

		/// <summary>
		/// Multiplying by GlobalUnitSystem.Length.mm expresses 4 mm in whatever length unit is
		/// active, so the comparison with the plate thickness stays consistent.
		/// </summary>
		protected virtual double GetMinTransverseStiffenerThickness()
		{
			return 4.0 * GlobalUnitSystem.Length.mm;
		}

		/// <summary>
		/// Only stores references. Connector, section and opposite-connector data are supplied
		/// afterwards through the Assign methods.
		/// </summary>
		public StiffenerTransverseDesignerGB(
			SupportBeamDesignLoadsMomentConnectionsGB columnPanelZoneLoads,
			ConnectionDesigner designer,
			SteelFrameConnectionOptimizer Optimizer,
			DesignCodeGB designCodeGB,
			DesignParametersGB designParameters,
			double memberSkewAngle,
			RStiffenerTransverseInfo transverseStiffenerInfo)
		{
			this.mLoads = columnPanelZoneLoads;
			this.mDesignCode = designCodeGB;
			mDesigner = designer;
			mDesignParameters = designParameters;
			this.mMemberSkewAngle = memberSkewAngle;
			this.mTransverseStiffenerInfo = transverseStiffenerInfo;
		}

		/// <summary>
		/// The parameter order is thickness first, then width. A call that swaps them would compile
		/// without error.
		/// </summary>
		public void AssignConnectorInfo(double Thickness, double Width)
		{
			this.FConnectorThickness = Thickness;
			this.FConnectorWidth = Width;
		}

		/// <summary>
		/// Builds a fresh section record each call, replacing any earlier one.
		/// </summary>
		public void AssignSupportSectionInfo(double Depth, double Bf, double Tf, double Tw)
		{
			FSupportSectionInfo = new RBasicISectionInfo(Depth: Depth, Bf: Bf, Tf: Tf, Tw: Tw);
		}

		/// <summary>
		/// The coincidence flag decides whether both length helpers use the clear web depth or the
		/// plate length.
		/// </summary>
		public virtual void AssignOppositeConnectorData(double OppositeConnectorThickness, bool IsFlangeForcesCoincide)
		{
			FIsFlangeForcesCoincide = IsFlangeForcesCoincide;
			FOppositeConnectorThickness = OppositeConnectorThickness;
		}

		/// <summary>
		/// The check runs when the designer invokes the delegate, and its values are reported as
		/// lengths.
		/// </summary>
		public virtual void ReportGeometryTransverseStiffener()
		{
			this.mDesigner.ReportCheck(LanguageReport.Thickness, new DoubleCheckDelegate(this.CheckTransverseStiffenerThickness), DataType.Length);
		}

		public double UnreinforcedRightLocalWebYielding
		{
			get
			{
				return this.FUnreinforcedRightLocalWebYielding;
			}

			set
			{
				this.FUnreinforcedRightLocalWebYielding = value;
			}
		}

		public double UnreinforcedTopFlangeLocalBending
		{
			get
			{
				return this.FUnreinforcedTopFlangeLocalBending;
			}

			set
			{
				this.FUnreinforcedTopFlangeLocalBending = value;
			}
		}

		public double UnreinforcedBottomFlangeLocalBending
		{
			get
			{
				return this.FUnreinforcedBottomFlangeLocalBending;
			}

			set
			{
				this.FUnreinforcedBottomFlangeLocalBending = value;
			}
		}

		public double UnreinforcedWebCompressionBuckling
		{
			get
			{
				return this.FUnreinforcedWebCompressionBuckling;
			}

			set
			{
				this.FUnreinforcedWebCompressionBuckling = value;
			}
		}

		public bool IsWebCompressionBucklingApplies
		{
			get
			{
				return this.FIsWebCompressionBucklingApplies;
			}

			set
			{
				this.FIsWebCompressionBucklingApplies = value;
			}
		}

		/// <summary>
		/// Read-only, taken straight from the stiffener info passed to the constructor.
		/// </summary>
		public bool AreFullDepth
		{
			get
			{
				return this.mTransverseStiffenerInfo.IsFullDepth;
			}
		}
	}
}
