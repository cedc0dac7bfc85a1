using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.ConcreteDesignCore;
using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.Aci318_14
{
	/// <summary>
	/// ACI wrapper over the closed-curve spec. Unlike the circular spec, it takes no start or end
	/// skip flags and uses a lateral offset.
	/// </summary>
	internal class AciClosedCurveRebarDesignSpec : ClosedCurveRebarDesignSpec, IInternalAciRebarDesignSpec
	{
		/// <summary>
		/// default constructor, should not be called
		/// </summary>
		private AciClosedCurveRebarDesignSpec()
		{
		}

		/// <summary>
		/// Design options are turned into a list before the cast to the core option type.
		/// </summary>
		public AciClosedCurveRebarDesignSpec(ICurve2D closedGeometric, IEnumerable<double> fixedBarLocationRatios,
				LateralOffset lateralOffset, BarPosition barPosition, IEnumerable<AciIndividualRebarSection> rebarTypes, IEnumerable<double> minCenterSpacings, IEnumerable<double> maxCenterSpacings,
				int minNumBars, IEnumerable<DesignOption> designOptions, int designGroup) : 
			base(closedGeometric, fixedBarLocationRatios, lateralOffset.Cast(), barPosition.Cast(), rebarTypes, minCenterSpacings, maxCenterSpacings, 
				minNumBars, designOptions.ToList().Cast(), designGroup)
		{

		}

		/// <summary>
		/// RebarType for the i-th bar.
		/// This Type is allowed to be used for bars at both ends of the bar spacing. The major
		/// and minor bars can also be distinguished.
		/// </summary>
		/// <param name="barIndex"></param>
		/// <returns></returns>
		public AciIndividualRebarSection BarType(int barIndex)
		{
			// The cast relies on the bar types handed to the constructor being
			// AciIndividualRebarSection instances.
			return base.BarType(barIndex).Cast();
		}
		/// <summary>
		/// The new criteria will be *uninitialized* and *not valid* until PositiveMomentNormalForce is called to initialize
		/// the criteria or an exception will be thrown if criteria is accessed.
		/// </summary>
		/// <param name="criterion"></param>
		/// <returns></returns>
		public override ICriteria CreateNewCriteria(int criterion)
		{
			// The integer criterion is mapped to the ACI criterion enum.
			return new AciCriteria(criterion.CastToAciCriterion());
		}

		/// <summary>
		/// Creates a RebarSectionComponent based on the design state and additional parameters.
		/// This is used to *initialize* the RebarSectionComponent after a design
		/// </summary>
		/// <returns></returns>
		public override IRebarSectionComponent CreateRebarSectionComponent(ICurve2D reinforcedGeometric, double AsDevTension, ICriteria criteriaDevTension,
		                                                                      double AsRaw, ICriteria criteriaRaw, IIndividualRebarSection barType, ConcreteDesignCore.BarPosition barPosition,
		                                                                      int minNumBars, double maxCenterSpacing, bool skipStartBar, bool skipEndBar, List<double> fixedBarLocationRatios, bool designable)
		{
			// The criteria and bar type arguments must already be ACI objects, or the casts fail.
			return new AciRebarSectionComponent(reinforcedGeometric, AsDevTension, criteriaDevTension.Cast(), AsRaw, criteriaRaw.Cast(), barType.Cast(),
				barPosition.Cast(), this, minNumBars, maxCenterSpacing, skipStartBar, skipEndBar, fixedBarLocationRatios, designable);
		}

	}
}
