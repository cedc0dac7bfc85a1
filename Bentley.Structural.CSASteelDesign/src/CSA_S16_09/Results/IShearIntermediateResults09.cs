using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Results
{
  /// <summary>
  /// Shear check values, each given with its equation number.
  /// </summary>
  public interface IShearIntermediateResults09
  {
    #region New 2017
    /// <summary>
    /// [13-64]
    /// </summary>
    CIntermediateResultList Fst { get; }
    #endregion

    #region NotUsed
    /// <summary>
    /// (Eq:13-45)
    /// </summary>
    CIntermediateResultList kvt { get; }

    /// <summary>
    /// (Eq:13-47)
    /// </summary>
    CIntermediateResultList kat { get; }

    /// <summary>
    /// (Eq:13-51)
    /// </summary>
    CIntermediateResultList Fcrit { get; }

    /// <summary>
    /// (Eq:13-52)
    /// </summary>
    CIntermediateResultList Fcret { get; }
    #endregion

  }
}
