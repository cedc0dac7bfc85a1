namespace Bentley.Structural.AISISteelDesign.AISI2004
{
  /// <summary>
  /// Contains the properties defining the attributes in the AISI design code.
  /// </summary>
  public static class AtributesAISI_2004
  {
    /// <summary>
    /// These strings are the effect IDs attached to result properties, so editing one changes which
    /// effect a tagged property reports under.
    /// </summary>
    public const string EFFECT_AXIAL_TENSION = "Axial Tension";
    public const string EFFECT_AXIAL_COMPRESSION = "Axial Compression";
    public const string EFFECT_BENDING = "Bending";
    public const string EFFECT_SHEAR = "Shear";
    public const string EFFECT_WEB_CRIPPLING = "Web Crippling";
    public const string EFFECT_COMBINED = "Combined";
    public const string EFFECT_DIMENSIONAL_LIMITS = "Dimensional Limits";
  }
}
