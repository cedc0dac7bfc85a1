using System.Runtime.InteropServices;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Results
{
    /// <summary>
    /// The shear intermediate results for ASIC 360-05.
    /// </summary>
    [ComVisible(true)]
    [Guid("4F70EAF9-5671-4B9D-9FEC-4FD82E9B8F29")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IShearIntermediateResults2005
    {
        #region Nominal shear strength

        /// <summary>
        /// The nominal shear strength parallel to the weak axis result list.
        /// </summary>
        CIntermediateResultList Vnt { get; }
        /// <summary>
        /// The nominal shear strength parallel to the strong axis result list.
        /// </summary>
        CIntermediateResultList Vnr { get; }

        #endregion

        #region Shear area

        /// <summary>
        /// The shear area in weak axis result list.
        /// </summary>
        CIntermediateResultList Awt { get; }
        /// <summary>
        /// The shear area in strong axis result list.
        /// </summary>
        CIntermediateResultList Awr { get; }

        #endregion

        #region Web shear coefficient
        /// <summary>
        /// The web shear coefficient parallel to the weak axis result list.
        /// </summary>
        CIntermediateResultList Cvt { get; }
        /// <summary>
        /// The web shear coefficient parallel to the strong axis result list.
        /// </summary>
        CIntermediateResultList Cvr { get; }

        #endregion

        #region Shear buckling coefficient

        /// <summary>
        /// The shear buckling coefficient parallel to the weak axis result list.
        /// </summary>
        CIntermediateResultList kvt { get; }
        /// <summary>
        /// The shear buckling coefficient parallel to the strong axis result list.
        /// </summary>
        CIntermediateResultList kvr { get; }

        #endregion

        #region Web slenderness

        /// <summary>
        /// The web slenderness area coefficient for weak axis result list.
        /// </summary>
        CIntermediateResultList WebSlendernesst { get; }
        /// <summary>
        /// The web slenderness area coefficient for strong axis result list.
        /// </summary>
        CIntermediateResultList WebSlendernessr { get; }

        #endregion

        #region Nominal shear strength in HSSRound

        /// <summary>
        /// The critical stress result list.
        /// </summary>
        CIntermediateResultList FcrRoundHSS { get; }

        #endregion
    }
}
