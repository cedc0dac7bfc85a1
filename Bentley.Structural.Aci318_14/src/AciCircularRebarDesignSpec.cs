using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.ConcreteDesignCore;
using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.Aci318_14
{
	/// <summary>
	/// ACI wrapper over the circular spec. It converts ACI enums, options and bar types to the core
	/// types on the way in and casts them back on the way out.
	/// </summary>
	internal class AciCircularRebarDesignSpec : CircularRebarDesignSpec, IInternalAciRebarDesignSpec
	{
		/// <summary>
		/// Only the full constructor below can build a usable spec, since the base needs geometry
		/// and bar data.
		/// </summary>
		private AciCircularRebarDesignSpec()
		{
		}


		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="center"></param>
		/// <param name="radius"></param>
		/// <param name="startAngle"></param>
		/// <param name="sweepAngle"></param>
		/// <param name="fixedBarLocationRatios"></param>
		/// <param name="offset"></param>
		/// <param name="skipStartBar"></param>
		/// <param name="skipEndBar"></param>
		/// <param name="barPosition"></param>
		/// <param name="rebarTypes"></param>
		/// <param name="minCenterSpacings"></param>
		/// <param name="maxCenterSpacings"></param>
		/// <param name="minNumBars"></param>
		/// <param name="designOptions"></param>
		/// <param name="designGroup"></param>
		public AciCircularRebarDesignSpec(IPoint2D center, double radius, double startAngle, double sweepAngle, IEnumerable<double> fixedBarLocationRatios,
				Offset offset, bool skipStartBar, bool skipEndBar, BarPosition barPosition, IEnumerable<AciIndividualRebarSection> rebarTypes, IEnumerable<double> minCenterSpacings, IEnumerable<double> maxCenterSpacings,
				int minNumBars, IEnumerable<DesignOption> designOptions, int designGroup) :
			base(center, radius, startAngle, sweepAngle, fixedBarLocationRatios, offset.Cast(), skipStartBar, skipEndBar, barPosition.Cast(),
				rebarTypes, minCenterSpacings, maxCenterSpacings,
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
			// The integer criterion is mapped to the ACI criterion enum, so only values that the
			// ACI enum defines can be used here.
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
			// Passing this spec in links the component back to the ACI spec it was designed from.
			// The criteria and bar type must already be ACI objects for the casts to succeed.
			return new AciRebarSectionComponent(reinforcedGeometric, AsDevTension, criteriaDevTension.Cast(), AsRaw, criteriaRaw.Cast(), barType.Cast(),
				barPosition.Cast(), this, minNumBars, maxCenterSpacing, skipStartBar, skipEndBar, fixedBarLocationRatios, designable);
		}
	}
}
