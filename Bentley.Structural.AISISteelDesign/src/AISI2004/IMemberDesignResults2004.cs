/*
 * Declares the results an AISI 2004 member design exposes, extending the generic member results
 * with a capacities object and an intermediate-results object for each effect. Each
 * effect-specific property carries an EffectIDAttribute whose string comes from
 * AtributesAISI_2004, which links that property to the effect's label. Every property is
 * read-only.
 */
namespace Bentley.Structural.AISISteelDesign.AISI2004
{
  using Bentley.Structural.AISISteelDesign.AISI2004.Results;
  using Bentley.Structural.SteelDesign;
  using Bentley.Structural.SteelDesign.Attributes;

  /// <summary>
  /// Results interface specific to AISI 2004.
  /// </summary>
  public interface IMemberDesignResults2004 : IMemberDesignResults<Force, Forces>
  {
    #region Axial Tension Results

    /// <summary>
    /// Both the capacities and the intermediate results of an effect carry the same label, so the
    /// two properties form a pair under that one effect.
    /// </summary>
    [EffectIDAttribute(AtributesAISI_2004.EFFECT_AXIAL_TENSION)]
    IAxialTensionCapacities2004 AxialTensionCapacities { get; }

    [EffectIDAttribute(AtributesAISI_2004.EFFECT_AXIAL_TENSION)]
    IAxialTensionIntermediateResults2004 AxialTensionIntermediateResults { get; }

    #endregion Axial Tension Results

    #region Web Crippling Results

    [EffectIDAttribute(AtributesAISI_2004.EFFECT_WEB_CRIPPLING)]
    ICripplingCapacities2004 WebCripplingCapacities { get; }

    [EffectIDAttribute(AtributesAISI_2004.EFFECT_WEB_CRIPPLING)]
    ICripplingIntermediateResults2004 WebCripplingIntermediateResults { get; }

    #endregion Web Crippling Results

    #region Shear Results

    [EffectIDAttribute(AtributesAISI_2004.EFFECT_SHEAR)]
    IShearCapacities2004 ShearCapacities { get; }

    [EffectIDAttribute(AtributesAISI_2004.EFFECT_SHEAR)]
    IShearIntermediateResults2004 ShearIntermediateResults { get; }

    #endregion Shear Results

    #region Bending Results

    [EffectIDAttribute(AtributesAISI_2004.EFFECT_BENDING)]
    IBendingIntermediateResults2004 BendingIntermediateResults { get; }

    [EffectIDAttribute(AtributesAISI_2004.EFFECT_BENDING)]
    IBendingCapacities2004 BendingCapacities { get; }

    #endregion Bending Results

    #region Axial Compression Results

    [EffectIDAttribute(AtributesAISI_2004.EFFECT_AXIAL_COMPRESSION)]
    IAxialCompressionCapacities2004 AxialCompressionCapacities { get; }

    [EffectIDAttribute(AtributesAISI_2004.EFFECT_AXIAL_COMPRESSION)]
    IAxialCompressionIntermediateResults2004 AxialCompressionIntermediateResults { get; }

    #endregion Axial Compression Results

    #region Combined Force Results

    [EffectIDAttribute(AtributesAISI_2004.EFFECT_COMBINED)]
    ICombinedForcesCapacities2004 CombinedForcesCapacities { get; }

    [EffectIDAttribute(AtributesAISI_2004.EFFECT_COMBINED)]
    ICombinedForcesIntermediateResults2004 CombinedForcesIntermediateResults { get; }

    #endregion Combined Force Results

    #region Dimensional Limit Results

    /// <summary>
    /// Dimensional limits expose only intermediate results; this effect has no capacities property.
    /// </summary>
    [EffectIDAttribute(AtributesAISI_2004.EFFECT_DIMENSIONAL_LIMITS)]
    IDimensionalLimitsIntermediateResults2004 DimensionalLimitsIntermediateResults { get; }

    #endregion Dimensional Limit Results

    #region Stability Results

    /// <summary>
    /// Stability results carry no EffectIDAttribute, so they are not linked to any effect label.
    /// </summary>
    IStabilityIntermediateResults2004 StabilityIntermediateResults { get; }

    #endregion Stability Results
  }
}
