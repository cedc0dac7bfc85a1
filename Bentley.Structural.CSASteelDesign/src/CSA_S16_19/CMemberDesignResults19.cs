/*
 * Assembles the per-member result containers for a steel design check: five capacity groups (axial
 * tension, axial compression, shear, bending, combined forces), each paired with its own
 * intermediate-results object, plus separate stability and seismic intermediate results. Every
 * container is sized by the number of forces passed in, so the entry for each force lines up
 * across all of them. The capacity groups are placed in fixed slots of the base class's Capacities
 * collection and are also linked to their intermediate results. The stability and seismic results
 * are only held here. Read-only properties hand each container out through its interface.
 */
using System;
using System.Runtime.InteropServices;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.Results;
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;
using MathExtensions;
 
namespace Bentley.Structural.CSASteelDesign.CSA_S16_19
{
  /// <summary>
  /// ClassInterfaceType.None means COM clients get no generated class interface and reach these
  /// results only through IMemberDesignResults19 and the other implemented interfaces.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  internal class CMemberDesignResults19 : CMemberDesignResults<CForce, CForces>, IMemberDesignResults19
  { 
    //To keep track of the index of elements of the base class.
    private const int AXIAL_TENSION_CAPACITIES = 0;
    /// <summary>
    /// Slot indices must stay distinct and run 0 to 4, because the constructor writes exactly one
    /// capacity group into each slot.
    /// </summary>
    private const int AXIAL_COMPRESSION_CAPACITIES = 1;
    private const int SHEAR_CAPACITIES = 2;
    private const int BENDING_CAPACITIES = 3;
    private const int COMBINED_FORCES_CAPACITIES = 4;
    /// <summary>
    /// Passed to the base constructor as the number of slots; it must match the five groups
    /// assigned below, or a slot is left unfilled or an index falls out of range.
    /// </summary>
    private const int CAPACITIES_COUNT = 5;
    /// <summary>
    /// Each capacity field holds the same instance as its Capacities slot, so reading through the
    /// typed property or through the base collection reaches one object.
    /// </summary>
    private readonly CAxialTensionCapacities19 mAxialTensionCapacities;
    private readonly CAxialCompressionCapacities19 mAxialCompressionCapacities;
    private readonly CShearCapacities19 mShearCapacities;
    private readonly CBendingCapacities19 mBendingCapacities;
    private readonly CCombinedForcesCapacities19 mCombinedForcesCapacities;
    private readonly CStabilityIntermediateResults19 mStabilityIntermediateResults;
    private readonly CAxialTensionIntermediateResults19 mAxialTensionIntermediateResults;
    private readonly CAxialCompressionIntermediateResults19 mAxialCompressionIntermediateResults;
    private readonly CShearIntermediateResults19 mShearIntermediateResults;
    private readonly CBendingIntermediateResults19 mBendingIntermediateResults;
    private readonly CCombinedForcesIntermediateResults19 mCombinedForcesIntermediateResults;
    private readonly CSeismicDesignIntermediateResults19 mSeismicDesignIntermediateResults;

    /// <summary>
    /// Forces must not be null, because its Count is read for every container built here.
    /// </summary>
    public CMemberDesignResults19(CForces Forces) :
      base(Forces, CAPACITIES_COUNT)
    {

      // Not stored in Capacities and not linked to any capacity group; it is reachable only
      // through StabilityIntermediateResults.
      mStabilityIntermediateResults = new CStabilityIntermediateResults19(Forces.Count);

      //Axial Tension Capacity
      mAxialTensionCapacities = new CAxialTensionCapacities19(Forces.Count);
      // The group is stored in its slot before it is linked, and both steps use the same
      // reference.
      Capacities[AXIAL_TENSION_CAPACITIES] = mAxialTensionCapacities;
      mAxialTensionIntermediateResults = new CAxialTensionIntermediateResults19(Forces.Count);
      // The linked instance is also the one returned by AxialTensionIntermediateResults, so both
      // paths refer to the same results.
      mAxialTensionCapacities.AddLinkedIntermediateResults(mAxialTensionIntermediateResults);
      
      //Axial Compression Capacity
      mAxialCompressionCapacities = new CAxialCompressionCapacities19(Forces.Count);
      Capacities[AXIAL_COMPRESSION_CAPACITIES] = mAxialCompressionCapacities;
      mAxialCompressionIntermediateResults = new CAxialCompressionIntermediateResults19(Forces.Count);
      mAxialCompressionCapacities.AddLinkedIntermediateResults(mAxialCompressionIntermediateResults);

      //Shear Capacity
      mShearCapacities = new CShearCapacities19(Forces.Count);
      Capacities[SHEAR_CAPACITIES] = mShearCapacities;
      mShearIntermediateResults = new CShearIntermediateResults19(Forces.Count);
      mShearCapacities.AddLinkedIntermediateResults(mShearIntermediateResults);

      //Bending Capacity
      mBendingCapacities = new CBendingCapacities19(Forces.Count);
      Capacities[BENDING_CAPACITIES] = mBendingCapacities;
      mBendingIntermediateResults = new CBendingIntermediateResults19(Forces.Count);
      mBendingCapacities.AddLinkedIntermediateResults(mBendingIntermediateResults);

      //Combined Force Capacity
      mCombinedForcesCapacities = new CCombinedForcesCapacities19(Forces.Count);
      Capacities[COMBINED_FORCES_CAPACITIES] = mCombinedForcesCapacities;
      mCombinedForcesIntermediateResults = new CCombinedForcesIntermediateResults19(Forces.Count);
      mCombinedForcesCapacities.AddLinkedIntermediateResults(mCombinedForcesIntermediateResults);

      // Like the stability results, this container is neither placed in Capacities nor linked to a
      // capacity group.
      mSeismicDesignIntermediateResults = new CSeismicDesignIntermediateResults19(Forces.Count);
    }

    /// <summary>
    /// Each property returns the constructor-built instance typed as its interface, so no setter
    /// can swap it out.
    /// </summary>
    public IAxialTensionCapacities19 AxialTensionCapacities
    {
      get { return mAxialTensionCapacities; }
    }

    public IAxialTensionIntermediateResults19 AxialTensionIntermediateResults
    {
      get { return mAxialTensionIntermediateResults; }
    }

    public IAxialCompressionCapacities19 AxialCompressionCapacities
    {
      get { return mAxialCompressionCapacities; }
    }

    public IAxialCompressionIntermediateResults19 AxialCompressionIntermediateResults
    {
      get { return mAxialCompressionIntermediateResults; }
    }

    public IShearCapacities19 ShearCapacities
    {
      get { return mShearCapacities; }
    }

    public IShearIntermediateResults19 ShearIntermediateResults
    {
      get { return mShearIntermediateResults; }
    }

    public IBendingCapacities19 BendingCapacities
    {
      get { return mBendingCapacities; }
    }

    public IBendingIntermediateResults19 BendingIntermediateResults
    {
      get { return mBendingIntermediateResults; }
    }

    public ICombinedForcesCapacities19 CombinedForcesCapacities
    {
      get { return mCombinedForcesCapacities; }
    }

    public ICombinedForcesIntermediateResults19 CombinedForcesIntermediateResults
    {
      get { return mCombinedForcesIntermediateResults; }
    }

    public IStabilityIntermediateResults19 StabilityIntermediateResults
    {
      get { return mStabilityIntermediateResults; }
    }

    public ISeismicDesignIntermediateResults19 SeismicDesignIntermediateResults
    {
      get { return mSeismicDesignIntermediateResults; }
    }
  }
}
