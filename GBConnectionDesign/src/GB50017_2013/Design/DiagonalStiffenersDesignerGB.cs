namespace GBConnectionDesign.GB50017_2013.Design
{
	using SteelFrameConnectionElements.Definitions.Connectors;
	using SteelFrameConnectionElements.Optimization;
	using MathExtensions;
	using global::GBConnectionDesign.Loads;
	using ConnectionDesignFramework.Design;
	using global::GBConnectionDesign.GB50017_2013.DesignCode;
	using ConnectionDesignFramework.Joint;

    /// <summary>
    /// Diagonal stiffeners design.
    /// </summary>
    public class DiagonalStiffenersDesignerGB
	{
		#region private fields

		private readonly DesignCodeGB mDesignCode;

		private readonly SupportBeamDesignLoadsMomentConnectionsGB mLoads;

            private readonly double mMemberSkewAngle;

		private readonly RDiagonalStiffenersInfo mDiagonalStiffenerInfo;

		private readonly double mCosSlopeAngle;

			/// <summary>
			/// This is not computed here. It keeps whatever value was last assigned and defaults to
			/// 0.
			/// </summary>
			private double FUnreinforcedPanelZoneWebShearCapacity;

			private readonly ConnectionDesigner mDesigner;

			private readonly DesignParametersGB mDesignParameters;
		//service methods

		private double GetEffectiveWidth()
		{
			// The width is reduced by the corner clip. For example, 150 wide with a 25 clip gives
			// 125.
			return this.mDiagonalStiffenerInfo.Width - this.mDiagonalStiffenerInfo.CornerClipWidth;
		}

		#endregion

		#region constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="DiagonalStiffenersDesignerGB"/> class.
		/// </summary>
		/// <param name="loads">Design loads.</param>
		/// <param name="designer">Connection designer.</param>
		/// <param name="Optimizer">Optimizer.</param>
		/// <param name="designCodeGB">The design code.</param>
		/// <param name="DesignParameters">Design parameters.</param>
		/// <param name="memberSkewAngle">The member skew angle.</param>
		/// <param name="diagonalStiffenerInfo">The diagonal stiffener information.</param>
		public DiagonalStiffenersDesignerGB(SupportBeamDesignLoadsMomentConnectionsGB loads, 
			ConnectionDesigner designer, 
			SteelFrameConnectionOptimizer Optimizer,			
			DesignCodeGB designCodeGB,
			DesignParametersGB DesignParameters,
			double memberSkewAngle,
			RDiagonalStiffenersInfo diagonalStiffenerInfo)
		{
			this.mDesignCode = designCodeGB;

			this.mLoads = loads;

			this.mDesigner = designer;

			this.mDesignParameters = DesignParameters;

				this.mMemberSkewAngle = memberSkewAngle;

			this.mDiagonalStiffenerInfo = diagonalStiffenerInfo;

			// SlopeAngle is taken in degrees and converted with pi/180. For example, 45 degrees
			// gives a cosine of about 0.707. The cosine is computed once here, so a later change
			// to SlopeAngle is not seen. The stiffener info must be non-null when the object is
			// constructed.
			this.mCosSlopeAngle = System.Math.Cos(this.mDiagonalStiffenerInfo.SlopeAngle * 0.017453292519943295);
		}

		#endregion

		#region public methods

		/// <summary>
		/// Report the geometry of the diagonal stiffener plates
		/// </summary>
		public virtual void ReportDiagonalStiffenerGeometry()
		{
		}

		/// <summary>
		/// Reports the capacities of the diagonal stiffeners.
		/// </summary>
		public virtual void ReportDiagonalStiffenerCapacities()
		{
		}

		/// <summary>
		/// Gets cosine of the slope angle.
		/// </summary>
		/// <value>
		/// The cosine of the slope angle.
		/// </value>
		public double CosSlopeAngle
		{
			get { return this.mCosSlopeAngle; }
		}

			/// <summary>
			///Gets or sets the shear capacity of the adjacent panel zone web as if it has no bracing.
			/// </summary>
			/// <value>
			///The unreinforced panel zone web shear capacity.
			/// </value>
			public double UnreinforcedPanelZoneWebShearCapacity
			{
				get { return this.FUnreinforcedPanelZoneWebShearCapacity; }
				set { this.FUnreinforcedPanelZoneWebShearCapacity = value; }
			}

		#endregion
	}
}
