using System;
namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.DesignCode
{
  /// <summary>
  /// Enum for bending axis check.
  /// </summary>
  public enum EAxisFlexure
  {
    /// <summary>
    /// R Axis for major axis bending.
    /// </summary>
    R_R,

    /// <summary>
    /// T Axis for minor axis bending.
    /// </summary>
    T_T,

    ///<summary>
    ///Undefined.
    ///</summary>
    Undefined,
  }
}
