/*
 * Defines the integer codes for warnings raised by AISI 2004 checks, grouped by effect: web
 * crippling 300 to 309, axial compression 400, bending 401 and 402, and dimensional limits 500 to
 * 502.
 */
namespace Bentley.Structural.AISISteelDesign.AISI2004
{
  /// <summary>
  /// Constants defining the warnings for AISI 2004 design code.
  /// </summary>
  public static class WarningsConstants2004
  {

    // WEB Crippling Warnings

    public const int WNG_HbyT_RATIO_EXCEEDS_PERMISSIBLE_LIMIT = 300;
    /// <summary>
    /// These are plain int constants, so the compiler will not stop two names from sharing a
    /// number. Each new code must be kept distinct within its range by hand.
    /// </summary>
    public const int WNG_NbyT_RATIO_EXCEEDS_PERMISSIBLE_LIMIT = 301;
    public const int WNG_NbyH_RATIO_EXCEEDS_PERMISSIBLE_LIMIT = 302;
    public const int WNG_WEB_CRIPPLING_NOT_APPLICABLE_FOR_BUILT_UP_SECTIONS_WITH_STIFFENED_FLANGES_FASTENED_TO_SUPPORT_AND_TWO_END_LOADING_CONDITION = 303;
    public const int WNG_WEB_CRIPPLING_NOT_APPLICABLE_FOR_BUILT_UP_SECTIONS_WITH_UNSTIFFENED_FLANGES_FASTENED_TO_SUPPORT = 304;
    public const int WNG_WEB_CRIPPLING_NOT_APPLICABLE_FOR_BUILT_UP_SECTIONS_WITH_UNSTIFFENED_FLANGES_NOT_FASTENED_TO_SUPPORT_AND_TWO_END_LOADING_CONDITION = 305;
    public const int WNG_WEB_CRIPPLING_NOT_APPLICABLE_FOR_CHANNEL_SECTIONS_WITH_UNSTIFFENED_FLANGES_FASTENED_TO_SUPPORT = 306;
    public const int WNG_WEB_CRIPPLING_NOT_APPLICABLE_FOR_SINGLE_WEB_Z_SECTIONS_WITH_UNSTIFFENED_FLANGES_FASTENED_TO_SUPPORT = 307;
    public const int WNG_WEB_CRIPPLING_NOT_APPLICABLE_FOR_SINGLE_HAT_SECTIONS_WITH_FLANGES_NOT_FASTENED_TO_SUPPORT_AND_TWO_END_LOADING_CONDITION = 308;
    public const int WNG_R_By_t_RATIO_EXCEEDS_PERMISSIBLE_LIMIT = 309;

    // Compression Warnings

    public const int WNG_ASSYMETRIC_SECTION_NOT_SUPPORTED_FOR_AXIAL_COMPRESSION_LIMIT_STATE = 400;

    // Bending Warnings

    public const int WNG_BENDING_REDUCTION_LIMIT_CONDITIONS_NOT_COMPLIED = 401;
    /// <summary>
    /// Compression and bending share the 400 range, so the hundreds digit alone does not tell which
    /// effect a warning belongs to.
    /// </summary>
    public const int WNG_BENDING_REDUCTION_FACTOR_IS_GREATER_THAN_UNITY = 402;

    // Dimensional Limits Warnings

    public const int WNG_DIM_LIMIT_NOT_CALCULATED = 500;
    public const int WNG_DIM_LIMIT_W_By_T_RATIO_EXCEEDS_LIMIT = 501;
    public const int WNG_DIM_LIMIT_H_By_T_RATIO_EXCEEDS_LIMIT = 502;
  }
}
