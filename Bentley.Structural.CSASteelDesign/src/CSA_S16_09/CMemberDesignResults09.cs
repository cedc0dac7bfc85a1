/*
 * Builds the per-force result containers for one member design check from a list of forces. Five
 * capacity groups (axial tension, axial compression, shear, bending and combined forces) are each
 * stored in a fixed slot of the base class's Capacities. Each group is then linked to its matching
 * intermediate-results object. Stability and seismic intermediate results are created as well, but
 * they get no capacity slot and no link. Every container is built from Forces.Count, so entry i in
 * each one belongs to force i. The typed properties return these same instances through the
 * code-specific interfaces.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Results;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09
{
   internal class CMemberDesignResults09 : CMemberDesignResults<CForce, CForces>, IMemberDesignResults09
   {
      /// <summary>
      /// Slot indices into the base Capacities collection. CAPACITIES_COUNT is passed to the base
      /// and must stay one more than the largest index, so adding a group means adding an index and
      /// raising the count.
      /// </summary>
      private const int AXIAL_TENSION_CAPACITIES = 0;
      private const int AXIAL_COMPRESSION_CAPACITIES = 1;
      private const int SHEAR_CAPACITIES = 2;
      private const int BENDING_CAPACITIES = 3;
      private const int COMBINED_FORCES_CAPACITIES = 4;
      private const int CAPACITIES_COUNT = 5;

      /// <summary>
      /// Each group is created, stored in its slot and then linked to its intermediate results.
      /// That storing step is what lets base-class code reach the group by index.
      /// </summary>
      public CMemberDesignResults09(CForces Forces) : base(Forces, CAPACITIES_COUNT)
      {
         // Stability results have no capacity group, so callers can reach them only through
         // StabilityIntermediateResults.
         mStabilityIntermediateResults = new CStabilityIntermediateResults09(Forces.Count);

         mAxialTensionCapacities = new CAxialTensionCapacities09(Forces.Count);
         Capacities[AXIAL_TENSION_CAPACITIES] = mAxialTensionCapacities;
         mAxialTensionIntermediateResults = new CAxialTensionIntermediateResults09(Forces.Count);
         // Links the intermediate results to their capacity group through the base API, so the
         // group holds both together. The same step is repeated for each of the five groups.
         mAxialTensionCapacities.AddLinkedIntermediateResults(mAxialTensionIntermediateResults);

         mAxialCompressionCapacities = new CAxialCompressionCapacities09(Forces.Count);
         Capacities[AXIAL_COMPRESSION_CAPACITIES] = mAxialCompressionCapacities;
         mAxialCompressionIntermediateResults = new CAxialCompressionIntermediateResults09(Forces.Count);
         mAxialCompressionCapacities.AddLinkedIntermediateResults(mAxialCompressionIntermediateResults);

         mShearCapacities = new CShearCapacities09(Forces.Count);
         Capacities[SHEAR_CAPACITIES] = mShearCapacities;
         mShearIntermediateResults = new CShearIntermediateResults09(Forces.Count);
         mShearCapacities.AddLinkedIntermediateResults(mShearIntermediateResults);

         mBendingCapacities = new CBendingCapacities09(Forces.Count);
         Capacities[BENDING_CAPACITIES] = mBendingCapacities;
         mBendingIntermediateResults = new CBendingIntermediateResults09(Forces.Count);
         mBendingCapacities.AddLinkedIntermediateResults(mBendingIntermediateResults);

         mCombinedForcesCapacities = new CCombinedForcesCapacities09(Forces.Count);
         Capacities[COMBINED_FORCES_CAPACITIES] = mCombinedForcesCapacities;
         mCombinedForcesIntermediateResults = new CCombinedForcesIntermediateResults09(Forces.Count);
         mCombinedForcesCapacities.AddLinkedIntermediateResults(mCombinedForcesIntermediateResults);

         // Like stability, the seismic results are not placed in Capacities and are not linked to
         // any capacity group.
         mSeismicDesignIntermediateResults = new CSeismicDesignIntermediateResults09(Forces.Count);
      }

      /// <summary>
      /// These properties return the same objects that sit in the Capacities slots, so a result
      /// written through either path is visible through the other.
      /// </summary>
      public IAxialTensionCapacities09 AxialTensionCapacities { get { return mAxialTensionCapacities; } }
      public IAxialTensionIntermediateResults09 AxialTensionIntermediateResults { get { return mAxialTensionIntermediateResults; } }
      public IAxialCompressionCapacities09 AxialCompressionCapacities { get { return mAxialCompressionCapacities; } }
      public IAxialCompressionIntermediateResults09 AxialCompressionIntermediateResults { get { return mAxialCompressionIntermediateResults; } }
      public IShearCapacities09 ShearCapacities { get { return mShearCapacities; } }
      public IShearIntermediateResults09 ShearIntermediateResults { get { return mShearIntermediateResults; } }
      public IBendingCapacities09 BendingCapacities { get { return mBendingCapacities; } }
      public IBendingIntermediateResults09 BendingIntermediateResults { get { return mBendingIntermediateResults; } }
      public ICombinedForcesCapacities09 CombinedForcesCapacities { get { return mCombinedForcesCapacities; } }
      public ICombinedForcesIntermediateResults09 CombinedForcesIntermediateResults { get { return mCombinedForcesIntermediateResults; } }
      public IStabilityIntermediateResults09 StabilityIntermediateResults { get { return mStabilityIntermediateResults; } }
      public ISeismicDesignIntermediateResults09 SeismicDesignIntermediateResults { get { return mSeismicDesignIntermediateResults; } }

      /// <summary>
      /// These fields are readonly and are set only in the constructor, so the slot contents and
      /// the properties always refer to the same objects.
      /// </summary>
      private readonly CAxialTensionCapacities09 mAxialTensionCapacities;
      private readonly CAxialCompressionCapacities09 mAxialCompressionCapacities;
      private readonly CShearCapacities09 mShearCapacities;
      private readonly CBendingCapacities09 mBendingCapacities;
      private readonly CCombinedForcesCapacities09 mCombinedForcesCapacities;
      private readonly CStabilityIntermediateResults09 mStabilityIntermediateResults;
      private readonly CAxialTensionIntermediateResults09 mAxialTensionIntermediateResults;
      private readonly CAxialCompressionIntermediateResults09 mAxialCompressionIntermediateResults;
      private readonly CShearIntermediateResults09 mShearIntermediateResults;
      private readonly CBendingIntermediateResults09 mBendingIntermediateResults;
      private readonly CCombinedForcesIntermediateResults09 mCombinedForcesIntermediateResults;
      private readonly CSeismicDesignIntermediateResults09 mSeismicDesignIntermediateResults;
   }
}
