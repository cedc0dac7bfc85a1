/*
 * Represents one mutable coordinate pair as a GeometryObject whose extent overrides return its own
 * x or y, so GeometryObject's min and max over its points work.
 */
namespace Bentley.Structural.YieldingLines
{
	internal class Point : GeometryObject
	{
		private double Fx;
		private double Fy;

		public Point(Tolerances tolerances) : base(tolerances)
		{
		}

		public double x
		{
			get { return this.Fx; }
			set { this.Fx = value; }
		}

		public double y
		{
			get { return this.Fy; }
			set { this.Fy = value; }
		}

		public override double minX()
		{
			return x;
		}
		public override double maxX()
		{
			return x;
		}
		public override double minY()
		{
			return y;
		}
		public override double maxY()
		{
			return y;
		}
	}
}
