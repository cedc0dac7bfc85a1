/*
 * Bundles three immutable thresholds. LengthTolerance bounds per-axis coordinate differences when
 * points are compared, and AreaTolerance is the smallest area for which Line.AreaWithSign computes
 * a centroid. Being a struct, each holder keeps its own copy.
 */
namespace Bentley.Structural.YieldingLines
{
	public struct Tolerances
	{
		private readonly double m_lengthTolerance;
		private readonly double m_adimensionalTolerance;
		private readonly double m_areaTolerance;

		public Tolerances(double lengthTolerance, double adimensionalTolerance, double areaTolerance)
		{
			m_lengthTolerance = lengthTolerance;
			m_adimensionalTolerance = adimensionalTolerance;
			m_areaTolerance = areaTolerance;
		}

		public double LengthTolerance
		{
			get { return this.m_lengthTolerance; }
		}
		public double AdimensionalTolerance
		{
			get { return this.m_adimensionalTolerance; }
		}
		public double AreaTolerance
		{
			get { return this.m_areaTolerance; }
		}
	}
}
