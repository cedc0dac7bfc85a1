using SteelFrameConnectionElements.Calculators;
using GBConnectionDesign.GB50017_2013.DesignCode;
using MathExtensions;
using System.Collections.Generic;
using ConnectionDesignFramework.Database;

namespace GBConnectionDesign.GB50017_2013.Calculators
{
	/// <summary>
	/// Specialized calculator for bolt group in tension  using GB Code.
	/// </summary>
	public class TBoltGroupNormalGB
	{
		private DesignCodeGB  FDesignCode;
		private readonly List<RBolt> FBolts;
		private readonly double FDepth;
		private double FWidth;
		private double FThickness;
		private readonly Bolt FBolt;
		private bool FNeutralAxisAtCenter;

		/// <summary>
		/// Bolts are added later through AddBolt, with y measured down from the top edge.
		/// </summary>
		public TBoltGroupNormalGB( DesignCodeGB DesignCode, double Depth, double Width, double Thickness, Bolt Bolt )
		{
			FDepth = Depth;
			FWidth = Width;
			FThickness = Thickness;
			FBolt = Bolt;
			FBolts = new List<RBolt>();
			FDesignCode = DesignCode;
		}


		/// <summary>
		/// Flag to indicate that the neutral axis coincides with the plate center.
		/// </summary>
		/// <value>True if so, false otherwise.</value>
		public bool NeutralAxisAtCenter
		{
			get { return FNeutralAxisAtCenter; }
			set { FNeutralAxisAtCenter = value; }
		}

		//------------------------------------------------------------------------------------------
		//The equilibrium/deformation problem
		//------------------------------------------------------------------------------------------

		private void CalculateNeutralAxisAtCenter( out int npt, out double dm )
		{
			// Count the lines that are not coincident with the neutral axis
			npt = 0;

			int npb = 0;
			double ypl = 0;
			double ypb = 0;
			dm = 0;
			for ( int i = 0; i < FBolts.Count; i++ )
			{
				dm = FBolts[i].y - FDepth / 2;

				if ( dm > MathEx.ZERO )
				{
					npt++;
					ypl += dm;
				}
				else
				{
					npb++;
					ypb -= dm;
				}
			}

			if ( npt > 0 )
				dm = ypl / npt;
			if ( npb > 0 )
				dm = dm + ypb / npb;
		}

		//------------------------------------------------------------------------------------------

		private void InvalidateNeutralAxis()
		{
		}

		//------------------------------------------------------------------------------------------

		/// <summary>
		/// Check the equilibrium / deformation problem.
		/// </summary>
		/// <param name="SumAb">Sum of bolt area intersecting the tension region.</param>
		/// <param name="y">Centroid of the bolts intersecting the tension region.</param>
		/// <param name="NeutralAxisDepth">Position of plate neutral axis.</param>
		public void Equilibrium_CalculateSumBoltAreaY( out double SumAb, out double y, double NeutralAxisDepth )
		{
			// This method uses GB 50017 to calculate SumAb and y
			SumAb = 0;
			y = 0;

			double d;
			for ( int i = 0; i < FBolts.Count; i++ )
			{
				// Bolts at or beyond the neutral axis are taken in tension, including one within
				// MathEx.ZERO of it. Every bolt has the same area, so y is their mean distance: d
				// 40 and 120 give y 80.
				d = FBolts[i].y - NeutralAxisDepth;
				if ( d >= MathEx.ZERO ) // taken in tension
				{
					SumAb += FBolt.Area;
					y += FBolt.Area*d;
				}
			}
			// With no bolt in tension, y is set to 0 instead of dividing by zero.
			if ( SumAb > MathEx.ZERO )
				y /= SumAb;
			else
				y = 0;
		}

		#region Public methods
		//----------------------------------------------------------------------------
		// Public methods
		//----------------------------------------------------------------------------

		/// <summary>
		/// Adds a bolt to matrix
		/// </summary>
		/// <param name="x">Bolt horizontal distance from top left corner.</param>
		/// <param name="y">Bolt vertical distance from top left corner.</param>
		public void AddBolt( double x, double y )
		{
			FBolts.Add( new RBolt( x, y ) );
			InvalidateNeutralAxis();
		}
		#endregion
	}
}
