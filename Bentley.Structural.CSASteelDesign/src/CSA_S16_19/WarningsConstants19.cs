/*
 * Assigns an integer code to each CSA S16-19 design warning. Tension uses 100; compression, brace
 * and U2 warnings use 200 to 208 plus 211; and yielding under service load uses 209 and 210. Every
 * value is unique. As const fields, the codes are compiled into each assembly that uses them, so
 * renumbering requires rebuilding those assemblies.
 */
using Bentley.Structural.SteelDesign;


namespace Bentley.Structural.CSASteelDesign.CSA_S16_19
{
  /// <summary>
  /// WarningsCSA_S16_19
  /// </summary>
  public static class WarningsConstants19
  {
    #region Warnings Codiditions


    #region Tension Warnings

    /// <summary>
    /// <see cref="WarningsLocalization.TENSION_MEMBERS_SLENDERNESS_EXCEED_MAXIMUM_VALUE_Warning"/>
    /// </summary>
    public const int WNG_TENSION_MEMBERS_SLENDERNESS_EXCEED_MAXIMUM_VALUE = 100;
    #endregion


    #region Compression Warnings, 200 to 299

    /// <summary>
    /// <see cref="WarningsLocalization.COMPRESSION_FIXED_FREE_END_CONDITION_IN_BRACED_FRAME_MEMBERS_Warning"/>
    /// </summary>
    public const int WNG_COMPRESSION_FIXED_FREE_END_CONDITION_IN_BRACED_FRAME_MEMBERS = 200;
    public const int WNG_COMPRESSION_PIN_PIN_END_RESTRAINT_IN_MOMENT_FRAME_MEMBER = 201;
    public const int WNG_COMPRESSION_MEMBERS_SLENDERNESS_MAJOR_AXIS_EXCEED_MAXIMUM_VALUE = 202;
    public const int WNG_COMPRESSION_MEMBERS_SLENDERNESS_MINOR_AXIS_EXCEED_MAXIMUM_VALUE = 203;
    public const int WNG_COMPRESSION_MEMBERS_INTEMEDIATE_CONNECTORS_SPACING_EXCEED_MAXIMUM_VALUE = 204;
    public const int WNG_COMPRESSIVE_RESISTANCE_PARAMETER_N_VALUE_NEEDS_TO_CHANGE = 205;
    /// <summary>
    /// This entry takes 211, after the bending codes 209 and 210, so the lowest free code in the
    /// 200s is 212.
    /// </summary>
    public const int WNG_COLUMNS_LIMITED_DUCTILITY_MUST_BE_I_SHAPED = 211;
    public const int WNG_BRACE_SLENDERNESS_EXCEED_MAXIMUM_VALUE = 206;
    public const int WNG_BRACE_INDIVIDUAL_PART_SLENDERNESS_EXCEED_MAXIMUM_VALUE = 207;
    public const int WNG_U2_EXCEED_MAXIMUM_VALUE = 208;
    #endregion


    #region Bending Warnings
    public const int WNG_SECTION_YIELD_UNDER_SERVICE_LOAD_ABOUT_MAJOR_AXIS = 209;
    public const int WNG_SECTION_YIELD_UNDER_SERVICE_LOAD_ABOUT_MINOR_AXIS = 210;
    #endregion

    #endregion
  }
}
