/*
 * Int32 warning codes held as const members of a static class, so C# copies their values into
 * calling code at compile time and a change needs that code rebuilt.
 */
using System;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14
{
  public static class WarningsConstants14
  {
    /// <summary>
    /// Tension slenderness stands alone at 100. Every other code falls between 200 and 210, and
    /// each value is distinct.
    /// </summary>
    public const Int32 WNG_TENSION_MEMBERS_SLENDERNESS_EXCEED_MAXIMUM_VALUE      = 100;

    public const Int32 WNG_COMPRESSION_FIXED_FREE_END_CONDITION_IN_BRACED_FRAME_MEMBERS      = 200;
    public const Int32 WNG_COMPRESSION_PIN_PIN_END_RESTRAINT_IN_MOMENT_FRAME_MEMBER      = 201;
    public const Int32 WNG_COMPRESSION_MEMBERS_SLENDERNESS_MAJOR_AXIS_EXCEED_MAXIMUM_VALUE      = 202;
    public const Int32 WNG_COMPRESSION_MEMBERS_SLENDERNESS_MINOR_AXIS_EXCEED_MAXIMUM_VALUE      = 203;
    public const Int32 WNG_COMPRESSION_MEMBERS_INTEMEDIATE_CONNECTORS_SPACING_EXCEED_MAXIMUM_VALUE      = 204;

    /// <summary>
    /// The seismic-related codes 205 to 208 continue the same 200 series as the compression
    /// warnings rather than starting a new block.
    /// </summary>
    public const Int32 WNG_COLUMNS_LIMITED_DUCTILITY_MUST_BE_I_SHAPED      = 205;

    public const Int32 WNG_BRACE_SLENDERNESS_EXCEED_MAXIMUM_VALUE      = 206;
    public const Int32 WNG_BRACE_INDIVIDUAL_PART_SLENDERNESS_EXCEED_MAXIMUM_VALUE      = 207;

    public const Int32 WNG_U2_EXCEED_MAXIMUM_VALUE      = 208;

    /// <summary>
    /// The two service-load yield codes are split into major and minor axis.
    /// </summary>
    public const Int32 WNG_SECTION_YIELD_UNDER_SERVICE_LOAD_ABOUT_MAJOR_AXIS     = 209;
    public const Int32 WNG_SECTION_YIELD_UNDER_SERVICE_LOAD_ABOUT_MINOR_AXIS     = 210;
  }
}
