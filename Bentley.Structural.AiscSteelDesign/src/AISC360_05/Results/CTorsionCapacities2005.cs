/*
 * Exposes seven torsion capacity results for the AISC360_05 design as named CCapacityList
 * properties, each reading one fixed slot of the base class indexer; the constructor hands the
 * base the caller's ForceCount together with TORSION_COUNT, so the index constants and that count
 * must stay in step.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Results
{
   internal class CTorsionCapacities2005 : CCapacities, ITorsionCapacities2005
   {
      /// <summary>
      /// Slot indices run contiguously from 0 to 6 and each property below reads exactly one of
      /// them; adding a slot means a new index here and raising TORSION_COUNT, which equals the
      /// number of slots and is one past the last index.
      /// </summary>
      private const int TORSION_PHITN = 0;
      private const int DESIGN_SHEAR_STRESS_LOC_A = 1;
      private const int DESIGN_SHEAR_STRESS_LOC_B = 2;
      private const int DESIGN_SHEAR_STRESS_LOC_C = 3;
      private const int DESIGN_SHEAR_STRESS_LOC_D = 4;
      /// <summary>
      /// Normal-stress slots have their own letter sequence: going by the property names, LOC_A
      /// here is the flange edge, not the point LOC_A names among the shear slots.
      /// </summary>
      private const int DESIGN_NORMAL_STRESS_LOC_A = 5;
      private const int DESIGN_NORMAL_STRESS_LOC_B = 6;
      private const int TORSION_COUNT = 7;

      /// <summary>
      /// ForceCount goes to the base unchanged; the class keeps no state of its own beyond its
      /// fixed slot count.
      /// </summary>
      public CTorsionCapacities2005(int ForceCount)
         : base(ForceCount, TORSION_COUNT)
      {
      }

      public CCapacityList PhiTn { get { return this[TORSION_PHITN]; } }

      public CCapacityList DesignShearStressForFlangeMidITeeBoxOrWebEdgeOfChannelOrFlangeWebJunctionOfAngleOrAnyPointOnPipe
      {
         get { return this[DESIGN_SHEAR_STRESS_LOC_A]; }
      }

      public CCapacityList DesignShearStressForFlangeWebJunctionOfITeeBoxChannel
      {
         get { return this[DESIGN_SHEAR_STRESS_LOC_B]; }
      }

      public CCapacityList DesignShearStressForMidWebITeeBoxChannel
      {
         get { return this[DESIGN_SHEAR_STRESS_LOC_C]; }
      }

      public CCapacityList DesignShearStressForFlangeCentroidOfChannel
      {
         get { return this[DESIGN_SHEAR_STRESS_LOC_D]; }
      }

      public CCapacityList DesignNormalStressForFlangeEdge
      {
         get { return this[DESIGN_NORMAL_STRESS_LOC_A]; }
      }

      public CCapacityList DesignNormalStressForFlangeWebJunctionOfChannel
      {
         get { return this[DESIGN_NORMAL_STRESS_LOC_B]; }
      }
   }
}
