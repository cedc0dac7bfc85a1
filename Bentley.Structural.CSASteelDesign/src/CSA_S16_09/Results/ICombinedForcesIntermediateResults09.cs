using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Results
{
  /// <summary>
  /// Values behind the combined-forces checks, grouped by the check that produces them. Several
  /// entries carry the same equation tags and part numbers, so a tag alone does not identify one
  /// list.
  /// </summary>
  public interface ICombinedForcesIntermediateResults09
  {
    #region Common
    /// <summary>
    /// [13-29] [13-33]
    /// </summary>
    CIntermediateResultList Beta { get; }
    /// <summary>
    /// Kept separate from Beta for the cross-section check.
    /// </summary>
    CIntermediateResultList BetaCrossSection { get; }
    #endregion
    #region ForAxialCompressionAndBending09 ==================================================
    /// <summary>
    /// [13-27] [13-28] 1st Part
    /// </summary>
    CIntermediateResultList CrCrossSection { get; }
    /// <summary>
    /// [13-27] [13-28] 2nd Part
    /// </summary>
    CIntermediateResultList MrrCrossSection { get; }
    /// <summary>
    /// [13-27] [13-28] 3rd Part
    /// </summary>
    CIntermediateResultList MrtCrossSection { get; }
    /// <summary>
    /// [13-29] [13-32] 1st Part
    /// </summary>
    CIntermediateResultList Omega1r { get; }
    /// <summary>
    /// [13-29] [13-32] 2nd Part
    /// </summary>
    CIntermediateResultList Omega1t { get; }
    /// <summary>
    /// [13-33]
    /// </summary>
    CIntermediateResultList kr { get; }
    /// <summary>
    /// [13-33]
    /// </summary>
    CIntermediateResultList kt { get; }
    /// <summary>
    /// [13-29] [13-32] 1st Part
    /// </summary>
    CIntermediateResultList Cer { get; }
    /// <summary>
    /// [13-29] [13-32] 2nd Part
    /// </summary>
    CIntermediateResultList Cet { get; }
    /// <summary>
    /// [13-29] [13-32] 1st Part
    /// </summary>
    CIntermediateResultList U1rCrossSection { get; }
    /// <summary>
    /// [13-29] [13-32] 2nd Part
    /// </summary>
    CIntermediateResultList U1tCrossSection { get; }
    /// <summary>
    /// [13-25] [13-28] 1st Part
    /// </summary>
    CIntermediateResultList U1rMember { get; }
    /// <summary>
    /// [13-25] [13-28] 2nd Part
    /// </summary>
    CIntermediateResultList U1tMember { get; }
    /// <summary>
    /// [13-25] [13-28] 3rd Part
    /// </summary>
    CIntermediateResultList U1rLTB { get; }
    /// <summary>
    /// [13-25] [13-28] 4th Part
    /// </summary>
    CIntermediateResultList U1tLTB { get; }
    /// <summary>
    /// [13-27] [13-28] 1st Part
    /// </summary>
    CIntermediateResultList CrMember { get; }
    /// <summary>
    /// [13-27] [13-28] 2nd Part
    /// </summary>
    CIntermediateResultList CrLTB { get; }
    /// <summary>
    /// [13-27] [13-28] 3rd Part
    /// </summary>
    CIntermediateResultList MrrLTB { get; }
    /// <summary>
    /// [13-27] [13-28] 3rd Part
    /// </summary>
    CIntermediateResultList MrrBiaxial { get; }
    #endregion
    #region AxialTension09

    /// <summary>
    /// [13-30]
    /// </summary>
    CIntermediateResultList Tr { get; }

    #endregion
    #region ForShear09 ==================================================
    /// <summary>
    /// [13-31]
    /// </summary>
    CIntermediateResultList Vrt { get; }

    #endregion
    #region IForBending09 ==================================================

    /// <summary>
    /// (Eq:13-37)
    /// </summary>
    CIntermediateResultList Cf { get; }

    /// <summary>
    /// (Eq:13-38)
    /// </summary>
    CIntermediateResultList Mfr { get; }

    /// <summary>
    /// (Eq:13-39)
    /// </summary>
    CIntermediateResultList Mft { get; }

    /// <summary>
    /// (Eq:13-40)
    /// </summary>
    CIntermediateResultList Tf { get; }

    /// <summary>
    /// (Eq:13-41)
    /// </summary>
    CIntermediateResultList Vft { get; }
    #endregion
    #region AxialCompressionAndBending2010 ==================================================
    /// <summary>
    /// Clause 13.8.5 [13-36]
    /// </summary>
    CIntermediateResultList BendingAndTorsionNormalStress { get; }

    /// <summary>
    /// Clause 13.8.5
    /// </summary>
    CIntermediateResultList a { get; }


    /// <summary>
    /// Clause 13.8.5
    /// </summary>
    CIntermediateResultList u { get; }

    /// <summary>
    /// Clause 13.8.5
    /// </summary>
    CIntermediateResultList uL { get; }

    /// <summary>
    /// Clause 13.8.5
    /// </summary>
    CIntermediateResultList TorsionCorrectionFactorBeta { get; }

    /// <summary>
    /// Clause 13.8.5 [13-36]
    /// </summary>
    CIntermediateResultList Mfl { get; }

    /// <summary>
    /// Clause 13.8.5
    /// </summary>
    CIntermediateResultList SyFlange { get; }
    #endregion   
  }
}
