using System;
using System.Linq;
using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.ConcreteDesignCore{
	/// <summary>
	/// THIS IS NOT THE CLASS THAT YOU WANT.
	///
	/// It is an abstract class that does almost all of the work in creating the IConcreteSectionProperties object for the 
	/// IConcreteSectionDimensionData object that you need.
	///
	/// In order to create IConcreteSectionProperties, you should search for a specific class that subclasses this abstract class.
	///
	/// </summary>
	public abstract class ConcreteSectionProperties : IConcreteSectionProperties{

		private readonly double m_maxX;
		private readonly double m_minX;
		private readonly double m_maxY;
		private readonly double m_minY;
		private readonly double m_Ac; /// gross area
		private readonly double m_Ixx; /// gross inertia wrt x
		private readonly double m_Iyy; /// gross inertia wrt y
		private readonly double m_Ixy; /// gross ir = int{x*y*d(area)}
		private readonly double m_FcMin;
		private readonly double m_FcMax;
		private readonly double m_FcAve;
		private readonly double m_WcMin;
		private readonly double m_WcMax;
		private readonly double m_WcAve;
		private readonly double m_maxAggregateSize;
		private readonly IPoint2D m_centroid; /// transformed centroid
		private readonly double m_AcE; /// transformed area
		private readonly double m_IxxE; /// transformed ixx
		private readonly double m_IyyE; /// transformed iyy
		private readonly double m_IxyE; /// transformed ir

		/// <summary>
		/// Leaves every value 0 and Centroid null.
		/// </summary>
		protected ConcreteSectionProperties()
		{
		}

		/// <summary>
		/// Builds bounds, gross area, area-weighted strength and density, and the Ec-weighted
		/// (transformed) area, centroid and moments. It takes two passes because the centroid must
		/// be known before moments can be shifted to it.
		/// </summary>
		protected ConcreteSectionProperties(IConcreteSection concreteSection)
		{

			/// return empty ConcreteSectionProperties object if there are no concrete section components
			if (concreteSection.Components.Count < 1)
			{
				// With no components every field keeps its default: values are 0 rather than the
				// infinities below, and Centroid is null.
				return;
			}

			/// variables relating to range of entire concrete 
			double maxX = double.NegativeInfinity;
			double minX = double.PositiveInfinity;
			double maxY = double.NegativeInfinity;
			double minY = double.PositiveInfinity;
			double Ac = 0.0; /// gross area
			double Ixx = 0.0; /// gross inertia wrt x
			double Iyy = 0.0; /// gross inertia wrt y
			double Ixy = 0.0; /// gross ir = int{x*y*d(area)}
			// Infinite seeds let the first fragment set min and max; the early return above
			// guarantees at least one fragment.
			double fcMin = Double.PositiveInfinity;
			double fcMax = Double.NegativeInfinity;
			double fcAve = 0.0;
			double wcMin = Double.PositiveInfinity;
			double wcMax = Double.NegativeInfinity;
			double wcAve = 0.0;
			double maxAggregateSize = 0.0;
			double AcE = 0.0; /// transformed area
			double IxxE = 0.0; /// transformed ixx
			double IyyE = 0.0; /// transformed iyy
			double IxyE = 0.0; /// transformed ir
			double sumOfEcTimesLeverArmX = 0.0;
			double sumOfEcTimesLeverArmY = 0.0;
			double sumOfAreaTimesLeverArmX = 0.0;
			double sumOfAreaTimesLeverArmY = 0.0;

			/// loop through all concrete fragments
			for (int j = 0; j < concreteSection.Components.Count; j++)
			{

				IConcreteSectionComponent fragment = concreteSection.Components[j];
				IShape2D shape = fragment.Shape;
				IBoundingBox2D boundingBox = ((IGeometric2D) fragment.Shape).BoundingBox();

				/// make the total concrete section range as big as it can get
				maxX = System.Math.Max(maxX, boundingBox.MaxPoint.X);
				maxY = System.Math.Max(maxY, boundingBox.MaxPoint.Y);
				minX = System.Math.Min(minX, boundingBox.MinPoint.X);
				minY = System.Math.Min(minY, boundingBox.MinPoint.Y);

				Ac += shape.Area();

				IConcreteMaterial fragmentConcrete = fragment.Concrete;

				fcMin = System.Math.Min(fcMin, fragmentConcrete.Fc);
				fcMax = System.Math.Max(fcMax, fragmentConcrete.Fc);
				fcAve += shape.Area() * fragmentConcrete.Fc;

				wcMin = System.Math.Min(wcMin, fragmentConcrete.Wc);
				wcMax = System.Math.Max(wcMax, fragmentConcrete.Wc);
				wcAve += shape.Area() * fragmentConcrete.Wc;

				maxAggregateSize = System.Math.Max(maxAggregateSize, fragmentConcrete.MaxAggregateSize);
				
				// Transformed area and centroid sums use each surface's own area and centroid,
				// weighted by the fragment's Ec. Example: area 1 at x = 0 with Ec 30000 and area 1
				// at x = 2 with Ec 20000 give centroid x = 40000 / 50000 = 0.8.
				for (int i = 0; i < shape.SurfaceCount; i++)
				{
					ISurface2D surface = shape.Surface(i);
					IShapeProperties2D surfaceProperties = ((IShape2D) surface).Properties();
					

					AcE += ((IShape2D) surface).Area() * fragmentConcrete.Ec;

					sumOfEcTimesLeverArmX += ((IShape2D) surface).Area() * fragmentConcrete.Ec * surfaceProperties.Centroid.X;
					sumOfEcTimesLeverArmY += ((IShape2D) surface).Area() * fragmentConcrete.Ec * surfaceProperties.Centroid.Y;
					sumOfAreaTimesLeverArmX += ((IShape2D) surface).Area() * surfaceProperties.Centroid.X;
					sumOfAreaTimesLeverArmY += ((IShape2D) surface).Area() * surfaceProperties.Centroid.Y;
					
					
				}



			}

			// If AcE is zero, as when every Ec is zero, these double divisions give NaN or
			// infinity rather than throwing.
			var centroidX = sumOfEcTimesLeverArmX / AcE;
			var centroidY = sumOfEcTimesLeverArmY / AcE;
			var grossCentroidX = sumOfAreaTimesLeverArmX / Ac;
			var grossCentroidY = sumOfAreaTimesLeverArmY / Ac;
			var centroid = Create.Point2D(centroidX,
				centroidY);
			
			// These are area-weighted means. Example: area 0.2 at Fc 30 and area 0.1 at Fc 40 give
			// (6 + 4) / 0.3 = 33.3. A zero Ac gives NaN.
			fcAve = fcAve / Ac;
			wcAve = wcAve / Ac;

			// new calc - centroid weighted by Ec, inertia wrt transformed centroid

			for(int i = 0; i < concreteSection.Components.Count; i++){

				IConcreteSectionComponent fragment = concreteSection.Components[i];
				IShapeProperties2D fragmentProperties = fragment.Shape.Properties();
				IConcreteMaterial fragmentConcrete = fragment.Concrete;

				var xNA = centroidX;
				var yNA = centroidY;

				Ixx = Ixx + fragmentProperties.Ixx - fragmentProperties.Area * System.Math.Pow(grossCentroidY, 2);
				Iyy = Iyy + fragmentProperties.Iyy - fragmentProperties.Area * System.Math.Pow(grossCentroidX, 2);
				Ixy = Ixy + fragmentProperties.Ixy - fragmentProperties.Area * grossCentroidX * grossCentroidY;

				// Summed over fragments this is Σ(Ec·I) − AcE·yNA². That is the parallel-axis
				// shift to the transformed centroid only when fragment moments are taken about the
				// origin.
				IxxE = IxxE + fragmentProperties.Ixx * fragmentConcrete.Ec -
				       fragmentProperties.Area * System.Math.Pow(yNA,2) * fragmentConcrete.Ec;
				IyyE = IyyE + fragmentProperties.Iyy * fragmentConcrete.Ec -
				       fragmentProperties.Area * System.Math.Pow(xNA,2) * fragmentConcrete.Ec;
				IxyE = IxyE + fragmentProperties.Ixy * fragmentConcrete.Ec - 
				       fragmentProperties.Area * xNA * yNA * fragmentConcrete.Ec;

			}

			m_maxX = maxX;
			m_minX = minX;
			m_maxY = maxY;
			m_minY = minY;
			m_Ac = Ac;
			m_Ixx = Ixx;
			m_Iyy = Iyy;
			m_Ixy = Ixy;
			m_FcMin = fcMin;
			m_FcMax = fcMax;
			m_FcAve = fcAve;
			m_WcMin = wcMin;
			m_WcMax = wcMax;
			m_WcAve = wcAve;
			m_maxAggregateSize = maxAggregateSize;
			m_centroid = centroid;
			m_AcE = AcE;
			m_IxxE = IxxE;
			m_IyyE = IyyE;
			m_IxyE = IxyE;
		}

		public double MaxX => m_maxX;
		
		public double MinX => m_minX;
		
		public double MaxY => m_maxY;
		
		public double MinY => m_minY;
		
		public double Ac => m_Ac;
		
		public double Ixx => m_Ixx;
		
		public double Iyy => m_Iyy;
		
		public double Ixy => m_Ixy;
		
		public double FcMin => m_FcMin;
		
		public double FcMax => m_FcMax;
		
		public double FcAve => m_FcAve;
		
		public double WcMin => m_WcMin;
		
		public double WcMax => m_WcMax;
		
		public double WcAve => m_WcAve;
		
		public double MaxAggregateSize => m_maxAggregateSize;
		
		public IPoint2D Centroid => m_centroid;

		public double AcE => m_AcE;
		public double IxxE => m_IxxE;
		public double IxyE => m_IxyE;
		public double IyyE => m_IyyE;
	}
}
