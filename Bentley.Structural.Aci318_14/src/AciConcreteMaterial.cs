using Bentley.Structural.ConcreteDesignCore;
using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.Aci318_14
{
	/// <summary>
	/// Stores the aggregate type and an optional lambda override alongside the core concrete
	/// properties.
	/// </summary>
	internal class AciConcreteMaterial : ConcreteMaterial, IAciConcreteMaterial
	{
		/// <summary>
		/// Need this class so that an AciConcrete can be stored onto ConcreteMaterial base class - since AciConcreteMaterial derives from
		/// ConcreteMaterial and AciConcreteMaterial needs an overriden Type property.
		/// </summary>
		/// <param name="Wc"></param>
		/// <param name="fc"></param>
		/// <param name="Ec"></param>
		/// <param name="maxAggregateSize"></param>
		/// <param name="Type"></param>
		private readonly AggregateComposition m_type;
		/// <summary>
		/// When set, this replaces the lambda from the aggregate type.
		/// </summary>
		private readonly double? m_overrideLambdaFactor;

		private AciConcreteMaterial() { }

		protected void AddStressStrainCurve(StressStrainCurveType type, IStressStrainCurve curve)
		{
			base.AddStressStrainCurve(type.Cast(), curve);
		}

		public IStressStrainCurve GetStressStrainCurve(StressStrainCurveType curveType)
		{
			return base.GetStressStrainCurve(curveType.Cast());
		}


		/// <summary>
		/// All curves must be added before FinishedBuilding is called.
		/// </summary>
		public AciConcreteMaterial(double Wc, double fc, double Ec, double maxAggregateSize, AggregateComposition Type, double? overrideLambdaFactor) : base(Wc, fc, Ec, maxAggregateSize)
		{
			m_type = Type;
			m_overrideLambdaFactor = overrideLambdaFactor;

			// This should be high compared to the effect it has on structural response, but
			// the concrete spec says 0.85Fc' for strength; it does not say safe limit.
			// Right now it is a redundant tol since we use .ToleranceGreaterThanOrEqualTo when evaluating section convergence.
			var confiningFactor = 0.85;

			// Development of spec p45,46-- do not account for action of lateral reinforcement 
			AddStressStrainCurve(StressStrainCurveType.Service, new PCAConcreteStressStrainCurve(fc, Ec, confiningFactor));
			// Service and strength use the same PCA curve with the 0.85 factor, so both return
			// equal stresses.
			AddStressStrainCurve(StressStrainCurveType.Strength, new PCAConcreteStressStrainCurve(fc, Ec, confiningFactor));

			//No Principal Stress Stuff.
			AddStressStrainCurve(StressStrainCurveType.TorsionTensionStrengthLinearElasticRebar, new ZeroStressStressStrainCurve());
			// Zero-stress curves mean the concrete carries no tension in either torsion case.
			AddStressStrainCurve(StressStrainCurveType.TorsionTensionStrengthElastoPlasticRebar, new ZeroStressStressStrainCurve());

			FinishedBuilding();
		}

		// Only needed for service stress
		public double Stress(double strain, StressStrainCurveType stressStrainCurveType)
		{
			return GetStressStrainCurve(stressStrainCurveType).Stress(strain);
		}

		public double Stress(double strain)
		{
			// The default uses the strength curve.
			return GetStressStrainCurve(StressStrainCurveType.Strength).Stress(strain);
		}

		public AggregateComposition Type
		{
			get
			{
				return m_type;
			}
		}


		public double LambdaFactor
		{
			get
			{
				// Any non-null override wins, zero included.
				if (m_overrideLambdaFactor != null)
					return m_overrideLambdaFactor.Value;

				switch (Type)
				{
					case AggregateComposition.Normalweight:
						return 1.00;
					case AggregateComposition.SandLightweight:
						return 0.85;
					case AggregateComposition.AllLightweight:
						return 0.75;
					// Aggregate types not listed here get 1.0.
					default:
						return 1;
				}
			}
		}
	}
}
