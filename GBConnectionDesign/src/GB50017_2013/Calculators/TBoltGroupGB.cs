using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Calculators;
using SteelFrameConnectionElements.Plates;
using GBConnectionDesign.GB50017_2013.DesignCode;
using MathExtensions;
using MathExtensions.Solvers;
using System;

namespace GBConnectionDesign.GB50017_2013.Calculators
{
	/// <summary>
	/// Generic bolt group calculator using GB Code.
	/// </summary>
	public class TBoltGroupGB
	{
		public const double TOLERANCE = 0.0001;
		public const int MAXITERATIONS = 100;

		private DesignCodeGB  FDesignCode;
		private readonly TGenericPlate FPlate;
        private double FDistXCgP;
        private ECalculusMethod FMethod;
		private double FDistOutOfPlane;
		private double FPryingb;
		private double FPryingp;
		private double FForceAngle;
		private HoleTypes FHoleType;
		private bool FBoltLineVertical;

		/// <summary>
		/// Holds the bolt coordinates and a unit force. UpdateEngineData rebuilds it lazily, only
		/// when FEngineDataValid is false.
		/// </summary>
		private readonly TBoltGroupEngine FBoltGroupEngine;
		private CNewton FSolver;
		private bool FEngineDataValid;

		#region Creation & Destruction
		//========================================================================
		// Creation/Destruction
		//========================================================================

		public TBoltGroupGB( TGenericPlate Plate, DesignCodeGB DesignCode )
		{
			FSolver = new CNewton();
			FBoltGroupEngine = new TBoltGroupEngine();

			FPlate = Plate;
			FDesignCode = DesignCode;

			FPryingb = 0;
			FPryingp = 0;
		}
		#endregion

		#region Private auxiliary methods
		//========================================================================
		// Private auxiliary methods
		//========================================================================

		private void AssignBoltsToEngine()
		{
			// Clearing first stops a rebuild from adding a second copy of the bolts.
			FBoltGroupEngine.Clear();

			// Bolts sit on a grid with the first bolt at the origin: ncol 3 and SpaH 75 put the
			// columns at x 0, 75 and 150.
			for ( int widthIndex = 0; widthIndex < FPlate.ncol; widthIndex++ )
				for ( int lengthIndex = 0; lengthIndex < FPlate.nrow; lengthIndex++ )
					FBoltGroupEngine.AddBolt( widthIndex * FPlate.SpaH, lengthIndex * FPlate.SpaV );

		}

		//------------------------------------------------------------------------

		private void UpdateEngineData()
		{
			if ( FEngineDataValid )
		   		return;

			AssignBoltsToEngine();

			// A force of magnitude 1 at FForceAngle acts at mid-height and at the horizontal
			// center less DistXCgP. With ncol 3, SpaH 75, DistXCgP 20, nrow 4 and SpaV 80, it acts
			// at x 55 and y 120.
			FBoltGroupEngine.AddForce( (FPlate.ncol - 1) * FPlate.SpaH/ 2 - FDistXCgP, ( FPlate.nrow - 1) * FPlate.SpaV * 0.5, 1.0, FForceAngle );

			FEngineDataValid = true;
		}

		//------------------------------------------------------------------------

		private void SetDistXCgP( double Value )
		{
			// Changes below MathEx.ZERO are ignored, so setting the same value again does not
			// force a rebuild.
			if( Math.Abs( FDistXCgP - Value ) < MathEx.ZERO )
				return;

			FDistXCgP = Value;
			InvalidateEngineData();
		}

		//------------------------------------------------------------------------

		private void SetForceAngle( double Value )
		{
			if( Math.Abs( FForceAngle - Value ) < MathEx.ZERO )
				return;

			FForceAngle = Value;
			InvalidateEngineData();
		}
		#endregion

		#region Public Properties
		//========================================================================
		// Public Properties
		//========================================================================

		/// <summary>
		/// Distance from bolt group gravity center to plate.
		/// </summary>
		/// <value>Distance from bolt group gravity center to plate.</value>
		public double DistXCgP
		{
            get { return FDistXCgP; }
			set { SetDistXCgP( value ); }
		}

		//------------------------------------------------------------------------

		/// <summary>
		/// Force angle.
		/// </summary>
		public double ForceAngle
		{
            get { return FForceAngle; }
			set { SetForceAngle( value ); }
		}

		//------------------------------------------------------------------------

		/// <summary>
		/// Calculation method.
		/// </summary>
		/// <value>Elastic or plastic.</value>
		public ECalculusMethod Method
		{
			get { return FMethod; }
			// Only GetBoltFt reads the method, so changing it needs no engine rebuild.
			set { FMethod = value; }
		}

		//------------------------------------------------------------------------

		/// <summary>
		/// Out-of-plane distance of the load from the bolt group.
		/// </summary>
		public double DistOutOfPlane
		{
			get { return FDistOutOfPlane; }
			set { FDistOutOfPlane = value; }
		}

		//------------------------------------------------------------------------

		/// <summary>
		/// Prying parameter b.
		/// </summary>
		public double Pryingb
		{
			get { return FPryingb; }
			set { FPryingb = value; }
		}

		//------------------------------------------------------------------------

		/// <summary>
		/// Prying parameter p.
		/// </summary>
		public double Pryingp
		{
			get { return FPryingp; }
			set { FPryingp = value; }
		}

		//------------------------------------------------------------------------

		/// <summary>
		/// Hole specification for the different bolt locations in the matrix.
		/// </summary>
		/// <value>One of the HoleTypes enumerator values.</value>
		public HoleTypes HoleType
		{
			get { return FHoleType; }
			set { FHoleType = value; }
		}

		//------------------------------------------------------------------------

		/// <summary>
		/// Indicates if the bolt matrix is aligned in vertical or horizontal.
		/// </summary>
		/// <value>True for vertical, false for horizontal.</value>
		public bool BoltLineVertical
		{
			get { return FBoltLineVertical; }
			set { FBoltLineVertical = value; }
		}
		#endregion

		#region Public Methods
		//========================================================================
		// Public Methods
		//========================================================================

		/// <summary>
		/// Calculates the maximum tension force in bolt.
		/// </summary>
		/// <param name="P">Design load.</param>
		/// <returns>Maximum tension force in bolt.</returns>
		public double GetBoltFt( double P )
		{
			int n;
			double b;
			double Isum;
			double ImaxBolt;
			double ft;

			// Calculate some terms
			UpdateEngineData();
			FBoltGroupEngine.GetBoltGroupProperties( out n, out b, out ImaxBolt, out Isum  );

			// Elastic uses the group inertia: P 100, DistOutOfPlane 60, b 150 and Isum 90000 give
			// 10 before dividing by the bolt area. Plastic divides P times DistOutOfPlane by n and
			// ImaxBolt: P 100, distance 60, n 4 and ImaxBolt 150 also give 10 before the area. Any
			// other method gives 0.
			switch ( FMethod )
			{
				case ECalculusMethod.Elastic:
					// Tensile stress
					ft = P * FDistOutOfPlane * b / Isum / FPlate.Bolt.Area;
					break;
				case ECalculusMethod.Plastic:
					// Perform simplified plastic calculations
					ft = P * FDistOutOfPlane / n / ImaxBolt / FPlate.Bolt.Area;
					break;
				default:
					ft = 0;
					break;
			}
			return ft;
		}

		//------------------------------------------------------------------------

		/// <summary>
		/// Calculates the bolt group inertia.
		/// </summary>
		public double GetInertia()
		{
			// Rebuilds the bolts and force first if a setter has invalidated the engine.
			UpdateEngineData();
			return FBoltGroupEngine.GetInertia();
		}

		//------------------------------------------------------------------------

		/// <summary>
		/// Invalidates the inner calculation engine data.
		/// </summary>
		public void InvalidateEngineData()
		{
			FEngineDataValid = false;
		}
		#endregion
	}
}
