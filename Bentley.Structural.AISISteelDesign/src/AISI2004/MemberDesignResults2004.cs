/*
 * Holds the results of one member design across a set of forces. Six capacity sets are each
 * registered in a numbered slot of the base class's Capacities array. Eight intermediate-result
 * sets are kept only in fields. Each set is created with the same forces.Count. The public
 * properties return the very objects stored in the fields, cast to their interfaces.
 */
using Bentley.Structural.AISISteelDesign.AISI2004.Results;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2004
{
  internal class MemberDesignResults2004 : 
    CMemberDesignResults<Force, Forces>, IMemberDesignResults2004,
    IMemberDesignResults<Force, Forces>
  {
    /// <summary>
    /// These are slot indices into Capacities, and the constructor fills slots 0 to 5 in this
    /// order. CAPACITIES_COUNT, 6, matches the size passed to the base constructor.
    /// </summary>
    private const int AXIAL_TENSION_CAPACITIES = 0;
    private const int AXIAL_COMPRESSION_CAPACITIES = 1;
    private const int BENDING_CAPACITIES = 2;
    private const int SHEAR_CAPACITIES = 3;
    private const int CRIPPLING_CAPACITIES = 4;
    private const int COMBINED_FORCES_CAPACITIES = 5;
    private const int CAPACITIES_COUNT = 6;
    /// <summary>
    /// Each capacity field also sits in one Capacities slot, so for example Capacities[2] and
    /// m_bendingCapacities refer to one object.
    /// </summary>
    private readonly AxialTensionCapacities2004 m_axialTensionCapacities;
    private readonly AxialCompressionCapacities2004
      m_axialCompressionCapacities;
    private readonly BendingCapacities2004 m_bendingCapacities;
    private readonly ShearCapacities2004 m_shearCapacities;
    private readonly CripplingCapacities2004 m_cripplingCapacities;
    private readonly CombinedForcesCapacities2004 m_combinedForcesCapacities;
    /// <summary>
    /// Stability and dimensional limits have intermediate results but no capacity slot, so they are
    /// reached only through their properties.
    /// </summary>
    private readonly StabilityIntermediateResults2004
      m_stabilityIntermediateResults;
    private readonly AxialTensionIntermediateResults2004
      m_axialTensionIntermediateResults;
    private readonly AxialCompressionIntermediateResults2004
      m_axialCompressionIntermediateResults;
    private readonly BendingIntermediateResults2004
      m_bendingIntermediateResults;
    private readonly ShearIntermediateResults2004
      m_shearIntermediateResults;
    private readonly CripplingIntermediateResults2004
      m_cripplingIntermediateResults;
    private readonly CombinedForcesIntermediateResults2004
      m_combinedForcesIntermediateResults;
    private readonly DimensionalLimitsIntermediateResults2004
      m_dimensionalLimitsIntermediateResults;

    public MemberDesignResults2004(Forces forces)
      : base(forces, 6)
    {
      // Stability results come first but get no slot; slot assignment starts with axial tension at
      // 0.
      this.m_stabilityIntermediateResults = new
        StabilityIntermediateResults2004(forces.Count);
      this.m_axialTensionCapacities = new
        AxialTensionCapacities2004(forces.Count);
      // The field and the slot hold one object, so a change made through either is seen through
      // the other.
      this.Capacities[0] = (CCapacities)this.m_axialTensionCapacities;
      this.m_axialTensionIntermediateResults = new
        AxialTensionIntermediateResults2004(forces.Count);
      this.m_axialCompressionCapacities = new
        AxialCompressionCapacities2004(forces.Count);
      this.Capacities[1] = (CCapacities)this.m_axialCompressionCapacities;
      this.m_axialCompressionIntermediateResults = new
        AxialCompressionIntermediateResults2004(forces.Count);
      this.m_bendingCapacities = new BendingCapacities2004(forces.Count);
      this.Capacities[2] = (CCapacities)this.m_bendingCapacities;
      this.m_bendingIntermediateResults = new
        BendingIntermediateResults2004(forces.Count);
      this.m_shearCapacities = new ShearCapacities2004(forces.Count);
      this.Capacities[3] = (CCapacities)this.m_shearCapacities;
      this.m_shearIntermediateResults = new
        ShearIntermediateResults2004(forces.Count);
      this.m_cripplingCapacities = new CripplingCapacities2004(forces.Count);
      this.Capacities[4] = (CCapacities)this.m_cripplingCapacities;
      this.m_cripplingIntermediateResults = new
        CripplingIntermediateResults2004(forces.Count);
      this.m_combinedForcesCapacities = new
        CombinedForcesCapacities2004(forces.Count);
      // Combined forces takes the last slot, 5. A new capacity kind would need a new index and a
      // larger count passed to the base.
      this.Capacities[5] = (CCapacities)this.m_combinedForcesCapacities;
      this.m_combinedForcesIntermediateResults = new
        CombinedForcesIntermediateResults2004(forces.Count);
      this.m_dimensionalLimitsIntermediateResults = new
        DimensionalLimitsIntermediateResults2004(forces.Count);
    }

    /// <summary>
    /// The only accessor for stability results, which likewise have no Capacities slot.
    /// </summary>
    public IStabilityIntermediateResults2004 StabilityIntermediateResults =>
      (IStabilityIntermediateResults2004)
      this.m_stabilityIntermediateResults;

    public IAxialTensionCapacities2004 AxialTensionCapacities =>
      (IAxialTensionCapacities2004)this.m_axialTensionCapacities;

    public IAxialTensionIntermediateResults2004
      AxialTensionIntermediateResults =>
      (IAxialTensionIntermediateResults2004)
      this.m_axialTensionIntermediateResults;

    /// <summary>
    /// Named WebCrippling here while the fields say crippling; both names refer to the same
    /// objects.
    /// </summary>
    public ICripplingCapacities2004 WebCripplingCapacities =>
      (ICripplingCapacities2004)this.m_cripplingCapacities;

    public ICripplingIntermediateResults2004
      WebCripplingIntermediateResults =>
      (ICripplingIntermediateResults2004)
      this.m_cripplingIntermediateResults;

    public IShearCapacities2004 ShearCapacities =>
      (IShearCapacities2004)this.m_shearCapacities;

    public IShearIntermediateResults2004 ShearIntermediateResults =>
      (IShearIntermediateResults2004)this.m_shearIntermediateResults;

    public IBendingIntermediateResults2004
      BendingIntermediateResults =>
      (IBendingIntermediateResults2004)
      this.m_bendingIntermediateResults;

    public IBendingCapacities2004 BendingCapacities =>
      (IBendingCapacities2004)this.m_bendingCapacities;

    public IAxialCompressionCapacities2004 AxialCompressionCapacities =>
      (IAxialCompressionCapacities2004)this.m_axialCompressionCapacities;

    public IAxialCompressionIntermediateResults2004
      AxialCompressionIntermediateResults =>
      (IAxialCompressionIntermediateResults2004)
      this.m_axialCompressionIntermediateResults;

    public ICombinedForcesCapacities2004 CombinedForcesCapacities =>
      (ICombinedForcesCapacities2004)this.m_combinedForcesCapacities;

    public ICombinedForcesIntermediateResults2004
      CombinedForcesIntermediateResults =>
      (ICombinedForcesIntermediateResults2004)
      this.m_combinedForcesIntermediateResults;

    /// <summary>
    /// The only accessor for the dimensional-limits results, since they have no Capacities slot.
    /// </summary>
    public IDimensionalLimitsIntermediateResults2004
      DimensionalLimitsIntermediateResults =>
      (IDimensionalLimitsIntermediateResults2004)
      this.m_dimensionalLimitsIntermediateResults;
  }
}
