/*
 * Holds twenty-five torsion intermediate results for the AISC360_05 design, each exposed as a
 * CIntermediateResultList property that reads one fixed slot of the base class indexer. The groups
 * run from Tn and FcrTor, through axial-bending and warping normal stress, warping and
 * pure-torsion shear, then pure shear, total shear and total normal stress at the section's check
 * points, to warping statical moments and normalized warping function values. The pure-shear and
 * total-shear groups use the same four location names as the design shear stresses in
 * CTorsionCapacities2005, and total normal stress the same two as its design normal stresses.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Results
{
   internal class CTorsionIntermediateResults2005 : CIntermediateResults, ITorsionIntermediateResults2005
   {
      /// <summary>
      /// Indices run contiguously from 0 to 24 with no gaps or repeats; TORSION_COUNT equals the
      /// slot count and is one past the last index, so a new result needs its own index below it
      /// and the count raised by one, or the count no longer matches the slots the properties read.
      /// </summary>
      private const int TORSION_TN = 0;
      private const int TORSION_FCRTOR = 1;
      private const int TORSION_NORMAL_STRESS_AXIAL_BEND = 2;
      private const int TORSION_NORMAL_STRESS_WARP_LOC_A = 3;
      private const int TORSION_NORMAL_STRESS_WARP_LOC_B = 4;
      private const int SHEAR_STRESS_WARP_LOC_A = 5;
      private const int SHEAR_STRESS_WARP_LOC_B = 6;
      private const int SHEAR_STRESS_WARP_LOC_C = 7;
      private const int SHEAR_STRESS_PURE_TOR_LOC_A = 8;
      private const int SHEAR_STRESS_PURE_TOR_LOC_B = 9;
      /// <summary>
      /// Locations A to D in this group and in the total-shear group line up with
      /// DESIGN_SHEAR_STRESS_LOC_A to D in CTorsionCapacities2005, as the shared property name
      /// suffixes show.
      /// </summary>
      private const int PURE_SHEAR_STRESS_LOC_A = 10;
      private const int PURE_SHEAR_STRESS_LOC_B = 11;
      private const int PURE_SHEAR_STRESS_LOC_C = 12;
      private const int PURE_SHEAR_STRESS_LOC_D = 13;
      private const int TOTAL_SHEAR_STRESS_LOC_A = 14;
      private const int TOTAL_SHEAR_STRESS_LOC_B = 15;
      private const int TOTAL_SHEAR_STRESS_LOC_C = 16;
      private const int TOTAL_SHEAR_STRESS_LOC_D = 17;
      private const int TOTAL_NORMAL_STRESS_LOC_A = 18;
      private const int TOTAL_NORMAL_STRESS_LOC_B = 19;
      /// <summary>
      /// Warping statical moments have points A to C, and the normalized warping function only A
      /// and B; these properties name their points by letter alone, with no section location in the
      /// name.
      /// </summary>
      private const int WARPING_STATICAL_MOMENT_A = 20;
      private const int WARPING_STATICAL_MOMENT_B = 21;
      private const int WARPING_STATICAL_MOMENT_C = 22;
      private const int NORMALIZED_WARPING_FUNCTION_A = 23;
      private const int NORMALIZED_WARPING_FUNCTION_B = 24;
      private const int TORSION_COUNT = 25;

      /// <summary>
      /// ForceCount is forwarded unchanged, with TORSION_COUNT, 25, as the second base argument.
      /// </summary>
      public CTorsionIntermediateResults2005(int ForceCount)
         : base(ForceCount, TORSION_COUNT)
      {
      }

      public CIntermediateResultList Tn { get { return this[TORSION_TN]; } }

      public CIntermediateResultList FcrTor { get { return this[TORSION_FCRTOR]; } }

      public CIntermediateResultList AxialBending { get { return this[TORSION_NORMAL_STRESS_AXIAL_BEND]; } }

      public CIntermediateResultList WarpNormalFlangeEdgeOfIOrChannel
      {
         get { return this[TORSION_NORMAL_STRESS_WARP_LOC_A]; }
      }

      public CIntermediateResultList WarpNormalFlangeWebJunctionOfChannel
      {
         get { return this[TORSION_NORMAL_STRESS_WARP_LOC_B]; }
      }

      public CIntermediateResultList WarpShearMidFlangeOfIOrChannel
      {
         get { return this[SHEAR_STRESS_WARP_LOC_A]; }
      }

      public CIntermediateResultList WarpShearFlangeWebJunctionOfChannel
      {
         get { return this[SHEAR_STRESS_WARP_LOC_B]; }
      }

      public CIntermediateResultList WarpShearMidWebOfChannel
      {
         get { return this[SHEAR_STRESS_WARP_LOC_C]; }
      }

      public CIntermediateResultList PureTorsionShearForFlange
      {
         get { return this[SHEAR_STRESS_PURE_TOR_LOC_A]; }
      }

      public CIntermediateResultList PureTorsionShearForWeb
      {
         get { return this[SHEAR_STRESS_PURE_TOR_LOC_B]; }
      }

      public CIntermediateResultList PureShearForFlangeMidITeeBoxOrWebEdgeOfChannelOrFlangeWebJunctionOfAngleOrAnyPointOnPipe
      {
         get { return this[PURE_SHEAR_STRESS_LOC_A]; }
      }

      public CIntermediateResultList PureShearForFlangeWebJunctionOfITeeBoxChannel
      {
         get { return this[PURE_SHEAR_STRESS_LOC_B]; }
      }

      public CIntermediateResultList PureShearForMidWebITeeBoxChannel
      {
         get { return this[PURE_SHEAR_STRESS_LOC_C]; }
      }

      public CIntermediateResultList PureShearForFlangeCentroidOfChannel
      {
         get { return this[PURE_SHEAR_STRESS_LOC_D]; }
      }

      public CIntermediateResultList TotalShearStressForFlangeMidITeeBoxOrWebEdgeOfChannelOrFlangeWebJunctionOfAngleOrAnyPointOnPipe
      {
         get { return this[TOTAL_SHEAR_STRESS_LOC_A]; }
      }

      public CIntermediateResultList TotalShearStressForFlangeWebJunctionOfITeeBoxChannel
      {
         get { return this[TOTAL_SHEAR_STRESS_LOC_B]; }
      }

      public CIntermediateResultList TotalShearStressForMidWebITeeBoxChannel
      {
         get { return this[TOTAL_SHEAR_STRESS_LOC_C]; }
      }

      public CIntermediateResultList TotalShearStressForFlangeCentroidOfChannel
      {
         get { return this[TOTAL_SHEAR_STRESS_LOC_D]; }
      }

      public CIntermediateResultList TotalNormalStressForFlangeEdge
      {
         get { return this[TOTAL_NORMAL_STRESS_LOC_A]; }
      }

      public CIntermediateResultList TotalNormalStressForFlangeWebJunctionOfChannel
      {
         get { return this[TOTAL_NORMAL_STRESS_LOC_B]; }
      }

      public CIntermediateResultList WarpingStacticalMomentPointA
      {
         get { return this[WARPING_STATICAL_MOMENT_A]; }
      }

      public CIntermediateResultList WarpingStacticalMomentPointB
      {
         get { return this[WARPING_STATICAL_MOMENT_B]; }
      }

      public CIntermediateResultList WarpingStacticalMomentPointC
      {
         get { return this[WARPING_STATICAL_MOMENT_C]; }
      }

      public CIntermediateResultList NormalizedWarpingFunctionPointA
      {
         get { return this[NORMALIZED_WARPING_FUNCTION_A]; }
      }

      public CIntermediateResultList NormalizedWarpingFunctionPointB
      {
         get { return this[NORMALIZED_WARPING_FUNCTION_B]; }
      }
   }
}
