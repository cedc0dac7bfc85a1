using System.Runtime.InteropServices;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Results
{
    /// <summary>
    /// The stability intermediate results for ASIC 360-05.
    /// </summary>
    [ComVisible(true)]
    [Guid("8FC9ECFC-5437-4db9-B8C1-4E698ED47040")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IStabilityIntermediateResults2005
    {
        #region First-order
        /// <summary>
        /// The Euler buckling load in the plane of bending in the major axis result list.
        /// </summary>
        CIntermediateResultList Pe1r { get; }
        /// <summary>
        /// The Euler buckling load in the plane of bending in the minor axis result list.
        /// </summary>
        CIntermediateResultList Pe1t { get; }
        #endregion
        #region Amplified first-order
        /// <summary>
        /// The magnification factors for nonsway moment in the major axis result list.
        /// </summary>
        CIntermediateResultList B1r { get; }
        /// <summary>
        /// The magnification factors for nonsway moment in the minor axis result list.
        /// </summary>
        CIntermediateResultList B1t { get; }

        /// <summary>
        /// The magnification factors for sway moment in the major axis result list.
        /// </summary>
        CIntermediateResultList B2r { get; }
        /// <summary>
        /// The magnification factors for sway moment in the minor axis result list.
        /// </summary>
        CIntermediateResultList B2t { get; }

        #endregion

        #region The factor for different second-order effects
        /// <summary>
        /// The factor for accounting different second-order effects in the major axis result list.
        /// </summary>
        CIntermediateResultList Rmr { get; }
        /// <summary>
        /// The factor for accounting different second-order effects in the minor axis result list.
        /// </summary>
        CIntermediateResultList Rmt { get; }
        #endregion

        #region Summation of Pe2
        /// <summary>
        /// The D2-2 summation of elastic buckling strength of all columns in a story which are part of the sidesway-inhibiting system in the major axis result list.
        /// </summary>
        CIntermediateResultList SumPe2r { get; }
        /// <summary>
        /// The D2-2 summation of elastic buckling strength of all columns in a story which are part of the sidesway-inhibiting system in the minor axis result list.
        /// </summary>
        CIntermediateResultList SumPe2t { get; }

        #endregion

        #region Nominal drift

        /// <summary>
        /// The notional load Pnt result list.
        /// </summary>
        CIntermediateResultList Pnt { get; }
        /// <summary>
        /// The load Plt result list.
        /// </summary>
        CIntermediateResultList Plt { get; }

        /// <summary>
        /// The nonsway moment caused by gravity loads in the major axis result list.
        /// </summary>
        CIntermediateResultList Mntr { get; }
        /// <summary>
        /// The sway moment caused by gravity loads in the major axis result list.
        /// </summary>
        CIntermediateResultList Mltr { get; }
        /// <summary>
        /// The nonsway moment caused by gravity loads in the minor axis result list.
        /// </summary>
        CIntermediateResultList Mntt { get; }
        /// <summary>
        /// The sway moment caused by gravity loads in the minor axis result list.
        /// </summary>
        CIntermediateResultList Mltt { get; }
        /// <summary>
        /// The RHS moment magnified results in the major axis result list.
        /// </summary>
        CIntermediateResultList Mrr { get; }
        /// <summary>
        /// The RHS moment magnified results in the minor axis result list.
        /// </summary>
        CIntermediateResultList Mrt { get; }

        /// <summary>
        /// The compression force result list.
        /// </summary>
        CIntermediateResultList PrCompression { get; }
        /// <summary>
        /// The tension force result list.
        /// </summary>
        CIntermediateResultList PrTension { get; }

        /// <summary>
        /// The RHS moment magnified results in the major axis result list.
        /// </summary>
        CIntermediateResultList MrrLocal { get; }
        /// <summary>
        /// The RHS moment magnified results in the minor axis result list.
        /// </summary>
        CIntermediateResultList MrtLocal { get; }

        #endregion

        #region D2-2 summation of required axial strength of all columns in a story
        /// <summary>
        /// The D2-2 summation of required axial strength of all columns in a story.
        /// </summary>
        CIntermediateResultList SumPnt { get; }
        #endregion
    }
}
